namespace MassageC
{
    partial class UnitRow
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

        public System.Windows.Forms.CheckBox chbSelected;
        public System.Windows.Forms.ComboBox cboType;

        #region Component Designer generated code

        private void InitializeComponent()
        {
            this.more = new System.Windows.Forms.Button();
            this.cboAction = new System.Windows.Forms.ComboBox();
            this.chbSelected = new System.Windows.Forms.CheckBox();
            this.nudMins = new System.Windows.Forms.NumericUpDown();
            this.cboPart = new System.Windows.Forms.ComboBox();
            this.nudSecs = new System.Windows.Forms.NumericUpDown();
            this.cboType = new System.Windows.Forms.ComboBox();
            this.nudRepeat = new System.Windows.Forms.NumericUpDown();
            this.cboStyle = new System.Windows.Forms.ComboBox();
            this.label1 = new System.Windows.Forms.Label();
            this.txtInstruction = new System.Windows.Forms.TextBox();
            this.txtComment = new System.Windows.Forms.TextBox();
            this.label2 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            ((System.ComponentModel.ISupportInitialize)(this.nudMins)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudSecs)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudRepeat)).BeginInit();
            this.SuspendLayout();
            // 
            // more
            // 
            this.more.Location = new System.Drawing.Point(516, 0);
            this.more.Name = "more";
            this.more.Size = new System.Drawing.Size(49, 24);
            this.more.TabIndex = 0;
            this.more.Text = "More";
            this.more.UseVisualStyleBackColor = true;
            this.more.Click += new System.EventHandler(this.more_Click);
            // 
            // cboAction
            // 
            this.cboAction.FormattingEnabled = true;
            this.cboAction.Location = new System.Drawing.Point(22, 1);
            this.cboAction.Name = "cboAction";
            this.cboAction.Size = new System.Drawing.Size(125, 21);
            this.cboAction.TabIndex = 1;
            this.cboAction.SelectedIndexChanged += new System.EventHandler(this.cboAction_SelectedIndexChanged);
            this.cboAction.TextUpdate += new System.EventHandler(this.cboAction_TextUpdate);
            this.cboAction.MouseLeave += new System.EventHandler(this.cboAction_MouseLeave);
            // 
            // chbSelected
            // 
            this.chbSelected.AutoSize = true;
            this.chbSelected.Location = new System.Drawing.Point(3, 4);
            this.chbSelected.Name = "chbSelected";
            this.chbSelected.Size = new System.Drawing.Size(15, 14);
            this.chbSelected.TabIndex = 2;
            this.chbSelected.UseVisualStyleBackColor = true;
            // 
            // nudMins
            // 
            this.nudMins.Location = new System.Drawing.Point(271, 1);
            this.nudMins.Name = "nudMins";
            this.nudMins.Size = new System.Drawing.Size(40, 20);
            this.nudMins.TabIndex = 4;
            this.nudMins.ValueChanged += new System.EventHandler(this.nudMins_ValueChanged);
            // 
            // cboPart
            // 
            this.cboPart.FormattingEnabled = true;
            this.cboPart.Location = new System.Drawing.Point(146, 1);
            this.cboPart.Name = "cboPart";
            this.cboPart.Size = new System.Drawing.Size(125, 21);
            this.cboPart.TabIndex = 5;
            this.cboPart.SelectedIndexChanged += new System.EventHandler(this.cboPart_SelectedIndexChanged);
            this.cboPart.TextUpdate += new System.EventHandler(this.cboPart_TextUpdate);
            this.cboPart.MouseLeave += new System.EventHandler(this.cboPart_MouseLeave);
            // 
            // nudSecs
            // 
            this.nudSecs.Location = new System.Drawing.Point(311, 1);
            this.nudSecs.Name = "nudSecs";
            this.nudSecs.Size = new System.Drawing.Size(40, 20);
            this.nudSecs.TabIndex = 6;
            this.nudSecs.ValueChanged += new System.EventHandler(this.nudSecs_ValueChanged);
            // 
            // cboType
            // 
            this.cboType.FormattingEnabled = true;
            this.cboType.Location = new System.Drawing.Point(351, 1);
            this.cboType.Name = "cboType";
            this.cboType.Size = new System.Drawing.Size(125, 21);
            this.cboType.TabIndex = 7;
            this.cboType.SelectedIndexChanged += new System.EventHandler(this.cboType_SelectedIndexChanged);
            this.cboType.TextUpdate += new System.EventHandler(this.cboType_TextUpdate);
            this.cboType.MouseLeave += new System.EventHandler(this.cboType_MouseLeave);
            // 
            // nudRepeat
            // 
            this.nudRepeat.Location = new System.Drawing.Point(476, 1);
            this.nudRepeat.Name = "nudRepeat";
            this.nudRepeat.Size = new System.Drawing.Size(40, 20);
            this.nudRepeat.TabIndex = 8;
            this.nudRepeat.ValueChanged += new System.EventHandler(this.nudRepeat_ValueChanged);
            // 
            // cboStyle
            // 
            this.cboStyle.FormattingEnabled = true;
            this.cboStyle.Location = new System.Drawing.Point(22, 66);
            this.cboStyle.Name = "cboStyle";
            this.cboStyle.Size = new System.Drawing.Size(124, 21);
            this.cboStyle.TabIndex = 9;
            this.cboStyle.TextUpdate += new System.EventHandler(this.cboStyle_TextUpdate);
            this.cboStyle.SelectedValueChanged += new System.EventHandler(this.cboStyle_SelectedValueChanged);
            this.cboStyle.MouseLeave += new System.EventHandler(this.cboStyle_MouseLeave);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(226, 31);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(61, 13);
            this.label1.TabIndex = 10;
            this.label1.Text = "Instructions";
            // 
            // txtInstruction
            // 
            this.txtInstruction.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.txtInstruction.Location = new System.Drawing.Point(154, 51);
            this.txtInstruction.Multiline = true;
            this.txtInstruction.Name = "txtInstruction";
            this.txtInstruction.ReadOnly = true;
            this.txtInstruction.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.txtInstruction.Size = new System.Drawing.Size(200, 46);
            this.txtInstruction.TabIndex = 11;
            // 
            // txtComment
            // 
            this.txtComment.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtComment.Location = new System.Drawing.Point(362, 51);
            this.txtComment.MaxLength = 327670;
            this.txtComment.Multiline = true;
            this.txtComment.Name = "txtComment";
            this.txtComment.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.txtComment.Size = new System.Drawing.Size(200, 46);
            this.txtComment.TabIndex = 12;
            this.txtComment.TextChanged += new System.EventHandler(this.txtComment_TextChanged);
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(445, 31);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(56, 13);
            this.label2.TabIndex = 13;
            this.label2.Text = "Comments";
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(67, 31);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(30, 13);
            this.label3.TabIndex = 14;
            this.label3.Text = "Style";
            // 
            // UnitRow
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.label3);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.txtComment);
            this.Controls.Add(this.txtInstruction);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.cboStyle);
            this.Controls.Add(this.nudRepeat);
            this.Controls.Add(this.cboType);
            this.Controls.Add(this.nudSecs);
            this.Controls.Add(this.cboPart);
            this.Controls.Add(this.nudMins);
            this.Controls.Add(this.chbSelected);
            this.Controls.Add(this.cboAction);
            this.Controls.Add(this.more);
            this.Name = "UnitRow";
            this.Size = new System.Drawing.Size(565, 24);
            ((System.ComponentModel.ISupportInitialize)(this.nudMins)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudSecs)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudRepeat)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.Button more;
        private System.Windows.Forms.ComboBox cboAction;
        private System.Windows.Forms.NumericUpDown nudMins;
        private System.Windows.Forms.ComboBox cboPart;
        private System.Windows.Forms.NumericUpDown nudSecs;
        private System.Windows.Forms.NumericUpDown nudRepeat;
        private System.Windows.Forms.ComboBox cboStyle;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.TextBox txtInstruction;
        private System.Windows.Forms.TextBox txtComment;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label label3;


    }
}
