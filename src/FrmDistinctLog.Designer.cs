namespace DraraVik
{
	partial class FrmDistinctLog
	{
		private System.Windows.Forms.DataGridView DgvLogList;
		private System.Windows.Forms.Button BtnClose;
		private System.Windows.Forms.Button btnMakeErrorReport;
		private System.Windows.Forms.Button btnOutputCsv;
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
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmDistinctLog));
			this.DgvLogList = new System.Windows.Forms.DataGridView();
			this.BtnClose = new System.Windows.Forms.Button();
			this.btnMakeErrorReport = new System.Windows.Forms.Button();
			this.btnOutputCsv = new System.Windows.Forms.Button();
			((System.ComponentModel.ISupportInitialize)(this.DgvLogList)).BeginInit();
			this.SuspendLayout();
			// 
			// DgvLogList
			// 
			this.DgvLogList.AllowUserToAddRows = false;
			this.DgvLogList.AllowUserToResizeColumns = false;
			this.DgvLogList.AllowUserToResizeRows = false;
			this.DgvLogList.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
			this.DgvLogList.Location = new System.Drawing.Point(12, 50);
			this.DgvLogList.Name = "DgvLogList";
			this.DgvLogList.ReadOnly = true;
			this.DgvLogList.RowTemplate.Height = 21;
			this.DgvLogList.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
			this.DgvLogList.Size = new System.Drawing.Size(905, 401);
			this.DgvLogList.TabIndex = 3;
			this.DgvLogList.CellDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.DgvLogList_CellDoubleClick);
			// 
			// BtnClose
			// 
			this.BtnClose.Location = new System.Drawing.Point(821, 12);
			this.BtnClose.Name = "BtnClose";
			this.BtnClose.Size = new System.Drawing.Size(96, 32);
			this.BtnClose.TabIndex = 4;
			this.BtnClose.Text = "閉じる";
			this.BtnClose.UseVisualStyleBackColor = true;
			this.BtnClose.Click += new System.EventHandler(this.BtnClose_Click);
			// 
			// btnMakeErrorReport
			// 
			this.btnMakeErrorReport.Location = new System.Drawing.Point(715, 12);
			this.btnMakeErrorReport.Name = "btnMakeErrorReport";
			this.btnMakeErrorReport.Size = new System.Drawing.Size(96, 32);
			this.btnMakeErrorReport.TabIndex = 5;
			this.btnMakeErrorReport.Text = "エラー報告用\r\nメッセージ作成";
			this.btnMakeErrorReport.UseVisualStyleBackColor = true;
			this.btnMakeErrorReport.Click += new System.EventHandler(this.BtnMakeErrorReport_Click);
			// 
			// btnOutputCsv
			// 
			this.btnOutputCsv.Location = new System.Drawing.Point(609, 12);
			this.btnOutputCsv.Name = "btnOutputCsv";
			this.btnOutputCsv.Size = new System.Drawing.Size(96, 32);
			this.btnOutputCsv.TabIndex = 6;
			this.btnOutputCsv.Text = "CSV出力";
			this.btnOutputCsv.UseVisualStyleBackColor = true;
			this.btnOutputCsv.Click += new System.EventHandler(this.btnOutputCsv_Click);
			// 
			// FrmDistinctLog
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.ClientSize = new System.Drawing.Size(929, 462);
			this.Controls.Add(this.btnOutputCsv);
			this.Controls.Add(this.btnMakeErrorReport);
			this.Controls.Add(this.BtnClose);
			this.Controls.Add(this.DgvLogList);
			this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
			this.MaximizeBox = false;
			this.MaximumSize = new System.Drawing.Size(945, 501);
			this.MinimumSize = new System.Drawing.Size(945, 501);
			this.Name = "FrmDistinctLog";
			this.Text = "まとめ表示";
			this.Load += new System.EventHandler(this.FrmDistinctLog_Load);
			((System.ComponentModel.ISupportInitialize)(this.DgvLogList)).EndInit();
			this.ResumeLayout(false);
		}
	}
}
