namespace MassageC
{
    partial class SettingsUI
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
            this.nick1 = new System.Windows.Forms.Label();
            this.nick2 = new System.Windows.Forms.Label();
            this.chbNonstop = new System.Windows.Forms.CheckBox();
            this.chbInstructions = new System.Windows.Forms.CheckBox();
            this.chbComments = new System.Windows.Forms.CheckBox();
            this.chbMusic = new System.Windows.Forms.CheckBox();
            this.chooseMusic = new System.Windows.Forms.Button();
            this.music = new System.Windows.Forms.Label();
            this.openMusic = new System.Windows.Forms.OpenFileDialog();
            this.SuspendLayout();
            // 
            // nick1
            // 
            this.nick1.Location = new System.Drawing.Point(5, 5);
            this.nick1.Name = "nick1";
            this.nick1.Size = new System.Drawing.Size(135, 20);
            this.nick1.TabIndex = 0;
            // 
            // nick2
            // 
            this.nick2.Location = new System.Drawing.Point(150, 5);
            this.nick2.Name = "nick2";
            this.nick2.Size = new System.Drawing.Size(135, 20);
            this.nick2.TabIndex = 1;
            this.nick2.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // chbNonstop
            // 
            this.chbNonstop.AutoSize = true;
            this.chbNonstop.Location = new System.Drawing.Point(5, 32);
            this.chbNonstop.Name = "chbNonstop";
            this.chbNonstop.TabIndex = 2;
            this.chbNonstop.Text = "Nonstop";
            this.chbNonstop.CheckedChanged += new System.EventHandler(this.chbNonstop_CheckedChanged);
            // 
            // chbInstructions
            // 
            this.chbInstructions.AutoSize = true;
            this.chbInstructions.Location = new System.Drawing.Point(5, 55);
            this.chbInstructions.Name = "chbInstructions";
            this.chbInstructions.TabIndex = 3;
            this.chbInstructions.Text = "Read instructions";
            this.chbInstructions.CheckedChanged += new System.EventHandler(this.chbInstructions_CheckedChanged);
            // 
            // chbComments
            // 
            this.chbComments.AutoSize = true;
            this.chbComments.Location = new System.Drawing.Point(5, 78);
            this.chbComments.Name = "chbComments";
            this.chbComments.TabIndex = 4;
            this.chbComments.Text = "Read comments";
            this.chbComments.CheckedChanged += new System.EventHandler(this.chbComments_CheckedChanged);
            // 
            // chbMusic
            // 
            this.chbMusic.AutoSize = true;
            this.chbMusic.Location = new System.Drawing.Point(5, 101);
            this.chbMusic.Name = "chbMusic";
            this.chbMusic.TabIndex = 5;
            this.chbMusic.Text = "Music";
            this.chbMusic.CheckedChanged += new System.EventHandler(this.chbMusic_CheckedChanged);
            // 
            // chooseMusic
            // 
            this.chooseMusic.Location = new System.Drawing.Point(150, 97);
            this.chooseMusic.Name = "chooseMusic";
            this.chooseMusic.Size = new System.Drawing.Size(135, 24);
            this.chooseMusic.TabIndex = 6;
            this.chooseMusic.Text = "Choose music...";
            this.chooseMusic.UseVisualStyleBackColor = true;
            this.chooseMusic.Click += new System.EventHandler(this.chooseMusic_Click);
            // 
            // music
            // 
            this.music.Location = new System.Drawing.Point(150, 125);
            this.music.Name = "music";
            this.music.Size = new System.Drawing.Size(135, 20);
            this.music.TabIndex = 7;
            // 
            // openMusic
            // 
            this.openMusic.Filter = "Music|*.mp3;*.wma;*.wav;*.ogg|All files|*.*";
            this.openMusic.Title = "Choose music";
            // 
            // SettingsUI
            // 
            this.Controls.Add(this.nick1);
            this.Controls.Add(this.nick2);
            this.Controls.Add(this.chbNonstop);
            this.Controls.Add(this.chbInstructions);
            this.Controls.Add(this.chbComments);
            this.Controls.Add(this.chbMusic);
            this.Controls.Add(this.chooseMusic);
            this.Controls.Add(this.music);
            this.Name = "SettingsUI";
            this.Size = new System.Drawing.Size(290, 150);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        private System.Windows.Forms.Label nick1;
        private System.Windows.Forms.Label nick2;
        public System.Windows.Forms.CheckBox chbNonstop;
        public System.Windows.Forms.CheckBox chbInstructions;
        public System.Windows.Forms.CheckBox chbComments;
        public System.Windows.Forms.CheckBox chbMusic;
        private System.Windows.Forms.Button chooseMusic;
        private System.Windows.Forms.Label music;
        private System.Windows.Forms.OpenFileDialog openMusic;
    }
}
