namespace DraraVik
{
    partial class FrmErrorTable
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
            this.DgvErrorList = new System.Windows.Forms.DataGridView();
            this.BtnClose = new System.Windows.Forms.Button();
            ((System.ComponentModel.ISupportInitialize)(this.DgvErrorList)).BeginInit();
            this.SuspendLayout();
            // 
            // DgvErrorList
            // 
            this.DgvErrorList.AllowUserToAddRows = false;
            this.DgvErrorList.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.DgvErrorList.Location = new System.Drawing.Point(12, 50);
            this.DgvErrorList.Name = "DgvErrorList";
            this.DgvErrorList.ReadOnly = true;
            this.DgvErrorList.RowHeadersVisible = false;
            this.DgvErrorList.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.DgvErrorList.Size = new System.Drawing.Size(760, 400);
            this.DgvErrorList.TabIndex = 0;
            // 
            // BtnClose
            // 
            this.BtnClose.Location = new System.Drawing.Point(676, 12);
            this.BtnClose.Name = "BtnClose";
            this.BtnClose.Size = new System.Drawing.Size(96, 32);
            this.BtnClose.TabIndex = 1;
            this.BtnClose.Text = "閉じる";
            this.BtnClose.UseVisualStyleBackColor = true;
            this.BtnClose.Click += new System.EventHandler(this.BtnClose_Click);
            // 
            // FrmErrorTable
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(784, 462);
            this.Controls.Add(this.BtnClose);
            this.Controls.Add(this.DgvErrorList);
            this.MaximizeBox = false;
            this.Name = "FrmErrorTable";
            this.Text = "t_error";
            this.Load += new System.EventHandler(this.FrmErrorTable_Load);
            ((System.ComponentModel.ISupportInitialize)(this.DgvErrorList)).EndInit();
            this.ResumeLayout(false);
        }

        private System.Windows.Forms.DataGridView DgvErrorList;
        private System.Windows.Forms.Button BtnClose;
    }
}
