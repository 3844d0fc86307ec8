namespace マリオ風アクションマップエディタβ
{
    partial class ShiftMapset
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

        private void InitializeComponent()
        {
            this.XgroupBox = new System.Windows.Forms.GroupBox();
            this.LeftradioButton = new System.Windows.Forms.RadioButton();
            this.RightradioButton = new System.Windows.Forms.RadioButton();
            this.YgroupBox = new System.Windows.Forms.GroupBox();
            this.TopradioButton = new System.Windows.Forms.RadioButton();
            this.BottomradioButton = new System.Windows.Forms.RadioButton();
            this.OKbutton = new System.Windows.Forms.Button();
            this.Cancelbutton = new System.Windows.Forms.Button();
            this.XgroupBox.SuspendLayout();
            this.YgroupBox.SuspendLayout();
            this.SuspendLayout();
            // 
            // XgroupBox
            // 
            this.XgroupBox.Controls.Add(this.LeftradioButton);
            this.XgroupBox.Controls.Add(this.RightradioButton);
            this.XgroupBox.Location = new System.Drawing.Point(12, 12);
            this.XgroupBox.Name = "XgroupBox";
            this.XgroupBox.Size = new System.Drawing.Size(236, 48);
            this.XgroupBox.TabIndex = 0;
            this.XgroupBox.TabStop = false;
            this.XgroupBox.Text = "増減する列";
            // 
            // LeftradioButton
            // 
            this.LeftradioButton.AutoSize = true;
            this.LeftradioButton.Location = new System.Drawing.Point(12, 20);
            this.LeftradioButton.Name = "LeftradioButton";
            this.LeftradioButton.TabIndex = 0;
            this.LeftradioButton.Text = "左側";
            this.LeftradioButton.UseVisualStyleBackColor = true;
            // 
            // RightradioButton
            // 
            this.RightradioButton.AutoSize = true;
            this.RightradioButton.Checked = true;
            this.RightradioButton.Location = new System.Drawing.Point(120, 20);
            this.RightradioButton.Name = "RightradioButton";
            this.RightradioButton.TabIndex = 1;
            this.RightradioButton.TabStop = true;
            this.RightradioButton.Text = "右側";
            this.RightradioButton.UseVisualStyleBackColor = true;
            // 
            // YgroupBox
            // 
            this.YgroupBox.Controls.Add(this.TopradioButton);
            this.YgroupBox.Controls.Add(this.BottomradioButton);
            this.YgroupBox.Location = new System.Drawing.Point(12, 66);
            this.YgroupBox.Name = "YgroupBox";
            this.YgroupBox.Size = new System.Drawing.Size(236, 48);
            this.YgroupBox.TabIndex = 1;
            this.YgroupBox.TabStop = false;
            this.YgroupBox.Text = "増減する行";
            // 
            // TopradioButton
            // 
            this.TopradioButton.AutoSize = true;
            this.TopradioButton.Location = new System.Drawing.Point(12, 20);
            this.TopradioButton.Name = "TopradioButton";
            this.TopradioButton.TabIndex = 0;
            this.TopradioButton.Text = "上側";
            this.TopradioButton.UseVisualStyleBackColor = true;
            // 
            // BottomradioButton
            // 
            this.BottomradioButton.AutoSize = true;
            this.BottomradioButton.Checked = true;
            this.BottomradioButton.Location = new System.Drawing.Point(120, 20);
            this.BottomradioButton.Name = "BottomradioButton";
            this.BottomradioButton.TabIndex = 1;
            this.BottomradioButton.TabStop = true;
            this.BottomradioButton.Text = "下側";
            this.BottomradioButton.UseVisualStyleBackColor = true;
            // 
            // OKbutton
            // 
            this.OKbutton.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.OKbutton.Location = new System.Drawing.Point(92, 124);
            this.OKbutton.Name = "OKbutton";
            this.OKbutton.Size = new System.Drawing.Size(75, 23);
            this.OKbutton.TabIndex = 2;
            this.OKbutton.Text = "OK";
            this.OKbutton.UseVisualStyleBackColor = true;
            this.OKbutton.Click += new System.EventHandler(this.OKbutton_Click);
            // 
            // Cancelbutton
            // 
            this.Cancelbutton.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.Cancelbutton.Location = new System.Drawing.Point(173, 124);
            this.Cancelbutton.Name = "Cancelbutton";
            this.Cancelbutton.Size = new System.Drawing.Size(75, 23);
            this.Cancelbutton.TabIndex = 3;
            this.Cancelbutton.Text = "キャンセル";
            this.Cancelbutton.UseVisualStyleBackColor = true;
            // 
            // ShiftMapset
            // 
            this.AcceptButton = this.OKbutton;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.Cancelbutton;
            this.ClientSize = new System.Drawing.Size(260, 159);
            this.Controls.Add(this.XgroupBox);
            this.Controls.Add(this.YgroupBox);
            this.Controls.Add(this.OKbutton);
            this.Controls.Add(this.Cancelbutton);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "ShiftMapset";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "マップの拡大・縮小";
            this.XgroupBox.ResumeLayout(false);
            this.XgroupBox.PerformLayout();
            this.YgroupBox.ResumeLayout(false);
            this.YgroupBox.PerformLayout();
            this.ResumeLayout(false);

        }

        private System.Windows.Forms.GroupBox XgroupBox;
        private System.Windows.Forms.RadioButton LeftradioButton;
        private System.Windows.Forms.RadioButton RightradioButton;
        private System.Windows.Forms.GroupBox YgroupBox;
        private System.Windows.Forms.RadioButton TopradioButton;
        private System.Windows.Forms.RadioButton BottomradioButton;
        private System.Windows.Forms.Button OKbutton;
        private System.Windows.Forms.Button Cancelbutton;
    }
}
