namespace MassageC
{
    partial class Massage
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

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            this.leftProfile = new MassageC.ProfileUI();
            this.rightProfile = new MassageC.ProfileUI();
            this.settingsUI = new MassageC.SettingsUI();
            this.start = new System.Windows.Forms.Button();
            this.stop = new System.Windows.Forms.Button();
            this.restoreDefaults = new System.Windows.Forms.Button();
            this.unitUI = new MassageC.UnitUI();
            this.SuspendLayout();
            // 
            // leftProfile
            // 
            this.leftProfile.leftHanded = true;
            this.leftProfile.Location = new System.Drawing.Point(0, 0);
            this.leftProfile.Name = "leftProfile";
            this.leftProfile.Size = new System.Drawing.Size(250, 150);
            this.leftProfile.TabIndex = 0;
            // 
            // rightProfile
            // 
            this.rightProfile.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.rightProfile.leftHanded = false;
            this.rightProfile.Location = new System.Drawing.Point(550, 0);
            this.rightProfile.Name = "rightProfile";
            this.rightProfile.Size = new System.Drawing.Size(250, 150);
            this.rightProfile.TabIndex = 2;
            // 
            // settingsUI
            // 
            this.settingsUI.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.settingsUI.Location = new System.Drawing.Point(255, 0);
            this.settingsUI.Name = "settingsUI";
            this.settingsUI.Size = new System.Drawing.Size(290, 150);
            this.settingsUI.TabIndex = 1;
            // 
            // start
            // 
            this.start.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.start.Location = new System.Drawing.Point(255, 158);
            this.start.Name = "start";
            this.start.Size = new System.Drawing.Size(90, 26);
            this.start.TabIndex = 3;
            this.start.Text = "Start";
            this.start.UseVisualStyleBackColor = true;
            this.start.Click += new System.EventHandler(this.start_Click);
            // 
            // stop
            // 
            this.stop.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.stop.Location = new System.Drawing.Point(350, 158);
            this.stop.Name = "stop";
            this.stop.Size = new System.Drawing.Size(90, 26);
            this.stop.TabIndex = 4;
            this.stop.Text = "Stop";
            this.stop.UseVisualStyleBackColor = true;
            this.stop.Click += new System.EventHandler(this.stop_Click);
            // 
            // restoreDefaults
            // 
            this.restoreDefaults.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.restoreDefaults.Location = new System.Drawing.Point(445, 158);
            this.restoreDefaults.Name = "restoreDefaults";
            this.restoreDefaults.Size = new System.Drawing.Size(100, 26);
            this.restoreDefaults.TabIndex = 5;
            this.restoreDefaults.Text = "Restore defaults";
            this.restoreDefaults.UseVisualStyleBackColor = true;
            this.restoreDefaults.Click += new System.EventHandler(this.restoreDefaults_Click);
            // 
            // unitUI
            // 
            this.unitUI.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.unitUI.Location = new System.Drawing.Point(105, 192);
            this.unitUI.Name = "unitUI";
            this.unitUI.Size = new System.Drawing.Size(590, 360);
            this.unitUI.TabIndex = 6;
            this.unitUI.Visible = false;
            this.unitUI.Done += new MassageC.UnitUI.DoneHandler(this.unitUI_Done);
            // 
            // Massage
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = MassageC.Massage.backColor;
            this.ClientSize = new System.Drawing.Size(800, 560);
            this.Controls.Add(this.leftProfile);
            this.Controls.Add(this.settingsUI);
            this.Controls.Add(this.rightProfile);
            this.Controls.Add(this.start);
            this.Controls.Add(this.stop);
            this.Controls.Add(this.restoreDefaults);
            this.Controls.Add(this.unitUI);
            this.Name = "Massage";
            this.Text = "MassageC";
            this.ResumeLayout(false);
        }

        #endregion

        public MassageC.ProfileUI leftProfile;
        public MassageC.ProfileUI rightProfile;
        public MassageC.SettingsUI settingsUI;
        public System.Windows.Forms.Button start;
        public System.Windows.Forms.Button stop;
        public System.Windows.Forms.Button restoreDefaults;
        public MassageC.UnitUI unitUI;
    }
}
