namespace マリオ風アクションマップエディタβ
{
    partial class MapSetNumDialog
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
            this.label2 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.mapset_x_numnumericUpDown = new System.Windows.Forms.NumericUpDown();
            this.mapset_y_numnumericUpDown = new System.Windows.Forms.NumericUpDown();
            this.OKbutton = new System.Windows.Forms.Button();
            this.Cancelbutton = new System.Windows.Forms.Button();
            ((System.ComponentModel.ISupportInitialize)(this.mapset_x_numnumericUpDown)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mapset_y_numnumericUpDown)).BeginInit();
            this.SuspendLayout();
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(12, 9);
            this.label1.Name = "label1";
            this.label1.Text = "マップチップセット数 (0 は 20 × 15 の一画面)";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(12, 36);
            this.label2.Name = "label2";
            this.label2.Text = "横";
            // 
            // mapset_x_numnumericUpDown
            // 
            this.mapset_x_numnumericUpDown.Location = new System.Drawing.Point(40, 34);
            this.mapset_x_numnumericUpDown.Maximum = new decimal(new int[] { 10, 0, 0, 0 });
            this.mapset_x_numnumericUpDown.Name = "mapset_x_numnumericUpDown";
            this.mapset_x_numnumericUpDown.Size = new System.Drawing.Size(60, 19);
            this.mapset_x_numnumericUpDown.TabIndex = 0;
            this.mapset_x_numnumericUpDown.Value = new decimal(new int[] { 6, 0, 0, 0 });
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(120, 36);
            this.label3.Name = "label3";
            this.label3.Text = "縦";
            // 
            // mapset_y_numnumericUpDown
            // 
            this.mapset_y_numnumericUpDown.Location = new System.Drawing.Point(148, 34);
            this.mapset_y_numnumericUpDown.Maximum = new decimal(new int[] { 10, 0, 0, 0 });
            this.mapset_y_numnumericUpDown.Name = "mapset_y_numnumericUpDown";
            this.mapset_y_numnumericUpDown.Size = new System.Drawing.Size(60, 19);
            this.mapset_y_numnumericUpDown.TabIndex = 1;
            this.mapset_y_numnumericUpDown.Value = new decimal(new int[] { 1, 0, 0, 0 });
            // 
            // OKbutton
            // 
            this.OKbutton.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.OKbutton.Location = new System.Drawing.Point(52, 66);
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
            this.Cancelbutton.Location = new System.Drawing.Point(133, 66);
            this.Cancelbutton.Name = "Cancelbutton";
            this.Cancelbutton.Size = new System.Drawing.Size(75, 23);
            this.Cancelbutton.TabIndex = 3;
            this.Cancelbutton.Text = "キャンセル";
            this.Cancelbutton.UseVisualStyleBackColor = true;
            // 
            // MapSetNumDialog
            // 
            this.AcceptButton = this.OKbutton;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.Cancelbutton;
            this.ClientSize = new System.Drawing.Size(260, 101);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.mapset_x_numnumericUpDown);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.mapset_y_numnumericUpDown);
            this.Controls.Add(this.OKbutton);
            this.Controls.Add(this.Cancelbutton);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "MapSetNumDialog";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "マップチップセット数の設定";
            ((System.ComponentModel.ISupportInitialize)(this.mapset_x_numnumericUpDown)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mapset_y_numnumericUpDown)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.NumericUpDown mapset_x_numnumericUpDown;
        private System.Windows.Forms.NumericUpDown mapset_y_numnumericUpDown;
        private System.Windows.Forms.Button OKbutton;
        private System.Windows.Forms.Button Cancelbutton;
    }
}
