namespace DraraVik
{
	partial class FrmLogDetailDialog
	{
		private System.Windows.Forms.Button BtnClose;
		private System.Windows.Forms.RichTextBox RtbDetail;
		private System.Windows.Forms.WebBrowser wbsBrowser;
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
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmLogDetailDialog));
			this.BtnClose = new System.Windows.Forms.Button();
			this.RtbDetail = new System.Windows.Forms.RichTextBox();
			this.wbsBrowser = new System.Windows.Forms.WebBrowser();
			this.SuspendLayout();
			// 
			// BtnClose
			// 
			this.BtnClose.Location = new System.Drawing.Point(358, 10);
			this.BtnClose.Name = "BtnClose";
			this.BtnClose.Size = new System.Drawing.Size(96, 32);
			this.BtnClose.TabIndex = 0;
			this.BtnClose.Text = "閉じる";
			this.BtnClose.UseVisualStyleBackColor = true;
			this.BtnClose.Click += new System.EventHandler(this.BtnClose_Click);
			// 
			// RtbDetail
			// 
			this.RtbDetail.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left)));
			this.RtbDetail.Location = new System.Drawing.Point(12, 48);
			this.RtbDetail.Name = "RtbDetail";
			this.RtbDetail.Size = new System.Drawing.Size(442, 585);
			this.RtbDetail.TabIndex = 1;
			this.RtbDetail.Text = "";
			// 
			// wbsBrowser
			// 
			this.wbsBrowser.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
			this.wbsBrowser.Location = new System.Drawing.Point(474, 48);
			this.wbsBrowser.MinimumSize = new System.Drawing.Size(20, 20);
			this.wbsBrowser.Name = "wbsBrowser";
			this.wbsBrowser.ScriptErrorsSuppressed = true;
			this.wbsBrowser.Size = new System.Drawing.Size(458, 585);
			this.wbsBrowser.TabIndex = 2;
			// 
			// FrmLogDetailDialog
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.ClientSize = new System.Drawing.Size(944, 645);
			this.Controls.Add(this.wbsBrowser);
			this.Controls.Add(this.RtbDetail);
			this.Controls.Add(this.BtnClose);
			this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
			this.MaximizeBox = false;
			this.MaximumSize = new System.Drawing.Size(3000, 3000);
			this.MinimumSize = new System.Drawing.Size(482, 518);
			this.Name = "FrmLogDetailDialog";
			this.Text = "詳細";
			this.Load += new System.EventHandler(this.LogDetailDialog_Load);
			this.ResumeLayout(false);
		}
	}
}
