namespace MassageC
{
    partial class HighlightButton
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Component Designer generated code

        private void InitializeComponent()
        {
            this.SuspendLayout();
            this.MouseEnter += new System.EventHandler(this.HighlightButton_MouseEnter);
            this.MouseLeave += new System.EventHandler(this.HighlightButton_MouseLeave);
            this.EnabledChanged += new System.EventHandler(this.HighlightButton_EnabledChanged);
            this.ResumeLayout(false);
        }

        #endregion
    }
}
