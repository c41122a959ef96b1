/*
 * A user control that draws LabelText centred and word-wrapped in its client area. When
 * Stretchable is set, the font is rescaled at each paint so that the measured text fills the
 * control. Setting the text or resizing the control repaints it.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace MassageC
{
    public partial class Script : UserControl
    {
        private string labelText = "";

        public Script()
        {
            InitializeComponent();
        }

        [Category("Appearance"),
        Description("The text shown.")]
        public string LabelText
        {
            get { return labelText; }
            set
            {
                // Null is stored as "" so that painting and measuring never see null.
                labelText = value ?? "";
                Invalidate();
            }
        }

        /// <summary>
        /// When not empty, a Stretchable font is sized on this text instead of LabelText, so a
        /// counter keeps one size while its digits change.
        /// </summary>
        [Category("Appearance"),
        Description("The text a stretched font is measured on.")]
        public string LabelStencil { get; set; }

        [Category("Appearance"),
        Description("Size the font to fill the control?")]
        public bool Stretchable { get; set; }

        private void Script_Paint(object sender, PaintEventArgs e)
        {
            Font font = Font;
            string measured = string.IsNullOrEmpty(LabelStencil) ? labelText : LabelStencil;
            if (Stretchable && measured != "")
            {
                SizeF size = e.Graphics.MeasureString(measured, Font);
                // The smaller ratio keeps both dimensions inside the control. Example: text
                // measuring 100×20 in a 250×60 control gives min(2.5, 3) = 2.5, so a 14-point font
                // becomes 14 × 2.5 × 0.9 = 31.5 points. Max keeps the size at least 1.
                float scale = Math.Min(Width / size.Width, Height / size.Height);
                font = new Font(Font.FontFamily, Math.Max(1, Font.Size * scale * 0.9f), Font.Style);
            }

            TextRenderer.DrawText(e.Graphics, labelText, font, ClientRectangle, ForeColor,
                TextFormatFlags.HorizontalCenter | TextFormatFlags.VerticalCenter | TextFormatFlags.WordBreak);

            // Disposes only the font made here, never the control's own Font.
            if (font != Font) font.Dispose();
        }

        private void Script_Resize(object sender, EventArgs e)
        {
            // A stretched font depends on Width and Height, so a resize repaints.
            Invalidate();
        }
    }
}
