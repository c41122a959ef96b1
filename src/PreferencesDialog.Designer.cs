namespace MassageC
{
    partial class PreferencesDialog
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
            this.label1 = new System.Windows.Forms.Label();
            this.txtNick = new System.Windows.Forms.TextBox();
            this.label2 = new System.Windows.Forms.Label();
            this.cboSex = new System.Windows.Forms.ComboBox();
            this.chbRandom = new System.Windows.Forms.CheckBox();
            this.label3 = new System.Windows.Forms.Label();
            this.cboType = new System.Windows.Forms.ComboBox();
            this.label4 = new System.Windows.Forms.Label();
            this.units = new System.Windows.Forms.FlowLayoutPanel();
            this.addUnit = new System.Windows.Forms.Button();
            this.deleteUnits = new System.Windows.Forms.Button();
            this.enableUnits = new System.Windows.Forms.Button();
            this.disableUnits = new System.Windows.Forms.Button();
            this.save = new System.Windows.Forms.Button();
            this.cancel = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(10, 12);
            this.label1.Name = "label1";
            this.label1.Text = "Nick";
            // 
            // txtNick
            // 
            this.txtNick.Location = new System.Drawing.Point(60, 9);
            this.txtNick.Name = "txtNick";
            this.txtNick.Size = new System.Drawing.Size(150, 20);
            this.txtNick.TabIndex = 0;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(225, 12);
            this.label2.Name = "label2";
            this.label2.Text = "Sex";
            // 
            // cboSex
            // 
            this.cboSex.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboSex.Items.AddRange(new object[] {
            "Male",
            "Female"});
            this.cboSex.Location = new System.Drawing.Point(260, 9);
            this.cboSex.Name = "cboSex";
            this.cboSex.Size = new System.Drawing.Size(90, 21);
            this.cboSex.TabIndex = 1;
            // 
            // chbRandom
            // 
            this.chbRandom.AutoSize = true;
            this.chbRandom.Location = new System.Drawing.Point(365, 11);
            this.chbRandom.Name = "chbRandom";
            this.chbRandom.TabIndex = 2;
            this.chbRandom.Text = "Random order";
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(10, 40);
            this.label3.Name = "label3";
            this.label3.Text = "Type";
            // 
            // cboType
            // 
            this.cboType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboType.Location = new System.Drawing.Point(60, 37);
            this.cboType.Name = "cboType";
            this.cboType.Size = new System.Drawing.Size(150, 21);
            this.cboType.TabIndex = 3;
            this.cboType.DropDown += new System.EventHandler(this.cboType_DropDown);
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(22, 68);
            this.label4.Name = "label4";
            this.label4.Text = "Action                       Part                           Min     Sec     Type                     Repeat";
            // 
            // units
            // 
            this.units.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                        | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.units.AutoScroll = true;
            this.units.FlowDirection = System.Windows.Forms.FlowDirection.TopDown;
            this.units.Location = new System.Drawing.Point(0, 85);
            this.units.Name = "units";
            this.units.Size = new System.Drawing.Size(600, 300);
            this.units.TabIndex = 4;
            this.units.WrapContents = false;
            // 
            // addUnit
            // 
            this.addUnit.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.addUnit.Location = new System.Drawing.Point(10, 395);
            this.addUnit.Name = "addUnit";
            this.addUnit.Size = new System.Drawing.Size(90, 26);
            this.addUnit.TabIndex = 5;
            this.addUnit.Text = "Add unit";
            this.addUnit.Click += new System.EventHandler(this.addUnit_Click);
            // 
            // deleteUnits
            // 
            this.deleteUnits.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.deleteUnits.Location = new System.Drawing.Point(105, 395);
            this.deleteUnits.Name = "deleteUnits";
            this.deleteUnits.Size = new System.Drawing.Size(90, 26);
            this.deleteUnits.TabIndex = 6;
            this.deleteUnits.Text = "Delete ticked";
            this.deleteUnits.Click += new System.EventHandler(this.deleteUnits_Click);
            // 
            // enableUnits
            // 
            this.enableUnits.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.enableUnits.Location = new System.Drawing.Point(200, 395);
            this.enableUnits.Name = "enableUnits";
            this.enableUnits.Size = new System.Drawing.Size(90, 26);
            this.enableUnits.TabIndex = 7;
            this.enableUnits.Text = "Enable ticked";
            this.enableUnits.Click += new System.EventHandler(this.enableUnits_Click);
            // 
            // disableUnits
            // 
            this.disableUnits.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.disableUnits.Location = new System.Drawing.Point(295, 395);
            this.disableUnits.Name = "disableUnits";
            this.disableUnits.Size = new System.Drawing.Size(90, 26);
            this.disableUnits.TabIndex = 8;
            this.disableUnits.Text = "Disable ticked";
            this.disableUnits.Click += new System.EventHandler(this.disableUnits_Click);
            // 
            // save
            // 
            this.save.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.save.Location = new System.Drawing.Point(410, 395);
            this.save.Name = "save";
            this.save.Size = new System.Drawing.Size(90, 26);
            this.save.TabIndex = 9;
            this.save.Text = "Save";
            this.save.Click += new System.EventHandler(this.save_Click);
            // 
            // cancel
            // 
            this.cancel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.cancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.cancel.Location = new System.Drawing.Point(505, 395);
            this.cancel.Name = "cancel";
            this.cancel.Size = new System.Drawing.Size(90, 26);
            this.cancel.TabIndex = 10;
            this.cancel.Text = "Cancel";
            // 
            // PreferencesDialog
            // 
            this.AcceptButton = this.save;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.cancel;
            this.ClientSize = new System.Drawing.Size(600, 430);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.txtNick);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.cboSex);
            this.Controls.Add(this.chbRandom);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.cboType);
            this.Controls.Add(this.label4);
            this.Controls.Add(this.units);
            this.Controls.Add(this.addUnit);
            this.Controls.Add(this.deleteUnits);
            this.Controls.Add(this.enableUnits);
            this.Controls.Add(this.disableUnits);
            this.Controls.Add(this.save);
            this.Controls.Add(this.cancel);
            this.MinimizeBox = false;
            this.Name = "PreferencesDialog";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Preferences";
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        private System.Windows.Forms.Label label1;
        public System.Windows.Forms.TextBox txtNick;
        private System.Windows.Forms.Label label2;
        public System.Windows.Forms.ComboBox cboSex;
        public System.Windows.Forms.CheckBox chbRandom;
        private System.Windows.Forms.Label label3;
        public System.Windows.Forms.ComboBox cboType;
        private System.Windows.Forms.Label label4;
        public System.Windows.Forms.FlowLayoutPanel units;
        public System.Windows.Forms.Button addUnit;
        public System.Windows.Forms.Button deleteUnits;
        public System.Windows.Forms.Button enableUnits;
        public System.Windows.Forms.Button disableUnits;
        public System.Windows.Forms.Button save;
        public System.Windows.Forms.Button cancel;
    }
}
