using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace MassageC
{
    /// <summary>
    /// A button that shows MouseoverBackgroundImage while the pointer is over it and
    /// DisabledBackgroundImage while it is disabled, else its BackgroundImage. It is clicked with
    /// the mouse and never takes the focus, so keys go to the control that has it.
    /// </summary>
    public partial class HighlightButton : Button
    {
        private Image normalImage, mouseoverImage, disabledImage;

        private bool mouseOver;

        public HighlightButton()
        {
            InitializeComponent();
            SetStyle(ControlStyles.Selectable, false);
        }

        public override Image BackgroundImage
        {
            get { return base.BackgroundImage; }
            set
            {
                normalImage = value;
                ShowImage();
            }
        }

        [Category("Appearance")]
        public Image MouseoverBackgroundImage
        {
            get { return mouseoverImage; }
            set
            {
                mouseoverImage = value;
                ShowImage();
            }
        }

        [Category("Appearance")]
        public Image DisabledBackgroundImage
        {
            get { return disabledImage; }
            set
            {
                disabledImage = value;
                ShowImage();
            }
        }

        private void ShowImage()
        {
            Image image = normalImage;
            if (!Enabled && disabledImage != null)
            {
                image = disabledImage;
            }
            else if (Enabled && mouseOver && mouseoverImage != null)
            {
                image = mouseoverImage;
            }
            base.BackgroundImage = image;
        }

        private void HighlightButton_MouseEnter(object sender, EventArgs e)
        {
            mouseOver = true;
            ShowImage();
        }

        private void HighlightButton_MouseLeave(object sender, EventArgs e)
        {
            mouseOver = false;
            ShowImage();
        }

        private void HighlightButton_EnabledChanged(object sender, EventArgs e)
        {
            ShowImage();
        }
    }
}
