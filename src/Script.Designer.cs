namespace MassageC
{
    partial class Script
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
            // 
            // Script
            // 
            this.DoubleBuffered = true;
            this.Font = new System.Drawing.Font("Microsoft Sans Serif", 14F);
            this.Name = "Script";
            this.Size = new System.Drawing.Size(250, 60);
            this.Paint += new System.Windows.Forms.PaintEventHandler(this.Script_Paint);
            this.Resize += new System.EventHandler(this.Script_Resize);
            this.ResumeLayout(false);
        }

        #endregion
    }
}
