namespace MassageC
{
    partial class UnitUI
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
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(UnitUI));
            this.timer = new System.Windows.Forms.Timer(this.components);
            this.instruction = new System.Windows.Forms.TextBox();
            this.comment = new System.Windows.Forms.TextBox();
            this.label1 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.counter = new MassageC.Script();
            this.title = new MassageC.Script();
            this.skip = new MassageC.HighlightButton();
            this.start = new MassageC.HighlightButton();
            this.SuspendLayout();
            // 
            // timer
            // 
            this.timer.Interval = 1000;
            this.timer.Tick += new System.EventHandler(this.timer_Tick);
            // 
            // instruction
            // 
            this.instruction.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.instruction.Location = new System.Drawing.Point(15, 120);
            this.instruction.Multiline = true;
            this.instruction.Name = "instruction";
            this.instruction.ReadOnly = true;
            this.instruction.Size = new System.Drawing.Size(282, 150);
            this.instruction.TabIndex = 7;
            // 
            // comment
            // 
            this.comment.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this.comment.Location = new System.Drawing.Point(305, 120);
            this.comment.Multiline = true;
            this.comment.Name = "comment";
            this.comment.ReadOnly = true;
            this.comment.Size = new System.Drawing.Size(272, 150);
            this.comment.TabIndex = 8;
            // 
            // label1
            // 
            this.label1.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(119, 106);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(61, 13);
            this.label1.TabIndex = 9;
            this.label1.Text = "Instructions";
            // 
            // label2
            // 
            this.label2.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(416, 106);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(56, 13);
            this.label2.TabIndex = 10;
            this.label2.Text = "Comments";
            // 
            // counter
            // 
            this.counter.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.counter.LabelStencil = "00: 00: 00";
            this.counter.LabelText = "";
            this.counter.Location = new System.Drawing.Point(200, 280);
            this.counter.Name = "counter";
            this.counter.Size = new System.Drawing.Size(200, 30);
            this.counter.Stretchable = true;
            this.counter.TabIndex = 6;
            // 
            // title
            // 
            this.title.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.title.LabelStencil = "";
            this.title.LabelText = "";
            this.title.Location = new System.Drawing.Point(0, 0);
            this.title.Name = "title";
            this.title.Size = new System.Drawing.Size(590, 90);
            this.title.Stretchable = true;
            this.title.TabIndex = 5;
            // 
            // skip
            // 
            this.skip.Anchor = System.Windows.Forms.AnchorStyles.Bottom;
            this.skip.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("skip.BackgroundImage")));
            this.skip.Cursor = System.Windows.Forms.Cursors.Hand;
            this.skip.DisabledBackgroundImage = ((System.Drawing.Image)(resources.GetObject("skip.DisabledBackgroundImage")));
            this.skip.FlatAppearance.BorderSize = 0;
            this.skip.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.skip.Location = new System.Drawing.Point(303, 321);
            this.skip.MouseoverBackgroundImage = ((System.Drawing.Image)(resources.GetObject("skip.MouseoverBackgroundImage")));
            this.skip.Name = "skip";
            this.skip.Size = new System.Drawing.Size(61, 26);
            this.skip.TabIndex = 4;
            this.skip.UseVisualStyleBackColor = true;
            this.skip.Click += new System.EventHandler(this.skip_Click);
            // 
            // start
            // 
            this.start.Anchor = System.Windows.Forms.AnchorStyles.Bottom;
            this.start.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("start.BackgroundImage")));
            this.start.Cursor = System.Windows.Forms.Cursors.Hand;
            this.start.DisabledBackgroundImage = ((System.Drawing.Image)(resources.GetObject("start.DisabledBackgroundImage")));
            this.start.FlatAppearance.BorderSize = 0;
            this.start.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.start.Location = new System.Drawing.Point(236, 321);
            this.start.MouseoverBackgroundImage = ((System.Drawing.Image)(resources.GetObject("start.MouseoverBackgroundImage")));
            this.start.Name = "start";
            this.start.Size = new System.Drawing.Size(61, 26);
            this.start.TabIndex = 3;
            this.start.UseVisualStyleBackColor = true;
            this.start.Click += new System.EventHandler(this.start_Click);
            // 
            // UnitUI
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.label2);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.comment);
            this.Controls.Add(this.instruction);
            this.Controls.Add(this.counter);
            this.Controls.Add(this.title);
            this.Controls.Add(this.skip);
            this.Controls.Add(this.start);
            this.Name = "UnitUI";
            this.Size = new System.Drawing.Size(590, 360);
            this.Resize += new System.EventHandler(this.UnitUI_Resize);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        private System.Windows.Forms.Timer timer;
        private HighlightButton skip;
        private HighlightButton start;
        private Script title;
        private Script counter;
        private System.Windows.Forms.TextBox instruction;
        private System.Windows.Forms.TextBox comment;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label label2;
    }
}
