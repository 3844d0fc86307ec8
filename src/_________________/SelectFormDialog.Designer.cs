namespace マリオ風アクションマップエディタβ
{
    partial class SelectFormDialog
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
            this.label1 = new System.Windows.Forms.Label();
            this.CategorycomboBox = new System.Windows.Forms.ComboBox();
            this.ObjectlistBox = new System.Windows.Forms.ListBox();
            this.ObjectpictureBox = new System.Windows.Forms.PictureBox();
            this.OKbutton = new System.Windows.Forms.Button();
            this.Cancelbutton = new System.Windows.Forms.Button();
            ((System.ComponentModel.ISupportInitialize)(this.ObjectpictureBox)).BeginInit();
            this.SuspendLayout();
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(12, 9);
            this.label1.Name = "label1";
            this.label1.Text = "オブジェクトの種類";
            // 
            // CategorycomboBox
            // 
            this.CategorycomboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.CategorycomboBox.Location = new System.Drawing.Point(12, 26);
            this.CategorycomboBox.Name = "CategorycomboBox";
            this.CategorycomboBox.Size = new System.Drawing.Size(160, 20);
            this.CategorycomboBox.TabIndex = 0;
            this.CategorycomboBox.SelectedIndexChanged += new System.EventHandler(this.CategorycomboBox_SelectedIndexChanged);
            // 
            // ObjectlistBox
            // 
            this.ObjectlistBox.ItemHeight = 12;
            this.ObjectlistBox.Location = new System.Drawing.Point(12, 52);
            this.ObjectlistBox.Name = "ObjectlistBox";
            this.ObjectlistBox.Size = new System.Drawing.Size(160, 196);
            this.ObjectlistBox.TabIndex = 1;
            this.ObjectlistBox.SelectedIndexChanged += new System.EventHandler(this.ObjectlistBox_SelectedIndexChanged);
            // 
            // ObjectpictureBox
            // 
            this.ObjectpictureBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.ObjectpictureBox.Location = new System.Drawing.Point(184, 52);
            this.ObjectpictureBox.Name = "ObjectpictureBox";
            this.ObjectpictureBox.Size = new System.Drawing.Size(98, 98);
            this.ObjectpictureBox.TabIndex = 2;
            this.ObjectpictureBox.TabStop = false;
            this.ObjectpictureBox.Paint += new System.Windows.Forms.PaintEventHandler(this.ObjectpictureBox_Paint);
            // 
            // OKbutton
            // 
            this.OKbutton.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.OKbutton.Location = new System.Drawing.Point(126, 258);
            this.OKbutton.Name = "OKbutton";
            this.OKbutton.Size = new System.Drawing.Size(75, 23);
            this.OKbutton.TabIndex = 3;
            this.OKbutton.Text = "OK";
            this.OKbutton.UseVisualStyleBackColor = true;
            this.OKbutton.Click += new System.EventHandler(this.OKbutton_Click);
            // 
            // Cancelbutton
            // 
            this.Cancelbutton.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.Cancelbutton.Location = new System.Drawing.Point(207, 258);
            this.Cancelbutton.Name = "Cancelbutton";
            this.Cancelbutton.Size = new System.Drawing.Size(75, 23);
            this.Cancelbutton.TabIndex = 4;
            this.Cancelbutton.Text = "キャンセル";
            this.Cancelbutton.UseVisualStyleBackColor = true;
            // 
            // SelectFormDialog
            // 
            this.AcceptButton = this.OKbutton;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.Cancelbutton;
            this.ClientSize = new System.Drawing.Size(294, 293);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.CategorycomboBox);
            this.Controls.Add(this.ObjectlistBox);
            this.Controls.Add(this.ObjectpictureBox);
            this.Controls.Add(this.OKbutton);
            this.Controls.Add(this.Cancelbutton);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "SelectFormDialog";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "オブジェクトの選択";
            ((System.ComponentModel.ISupportInitialize)(this.ObjectpictureBox)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.ComboBox CategorycomboBox;
        private System.Windows.Forms.ListBox ObjectlistBox;
        private System.Windows.Forms.PictureBox ObjectpictureBox;
        private System.Windows.Forms.Button OKbutton;
        private System.Windows.Forms.Button Cancelbutton;
    }
}
