namespace DraraVik
{
    partial class FrmTimeRankLogDialog
    {
        /// <summary>
        /// 必要なデザイナー変数です。
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// 使用中のリソースをすべてクリーンアップします。
        /// </summary>
        /// <param name="disposing">マネージド リソースを破棄する場合は true を指定し、その他の場合は false を指定します。</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows フォーム デザイナーで生成されたコード

        /// <summary>
        /// デザイナー サポートに必要なメソッドです。このメソッドの内容を
        /// コード エディターで変更しないでください。
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmTimeRankLogDialog));
            this.DgvLogList = new System.Windows.Forms.DataGridView();
            this.grpLogs = new System.Windows.Forms.GroupBox();
            this.RdoLog1 = new System.Windows.Forms.RadioButton();
            this.RdoLog2 = new System.Windows.Forms.RadioButton();
            this.RdoLog3 = new System.Windows.Forms.RadioButton();
            this.RdoLog4 = new System.Windows.Forms.RadioButton();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.RdoError = new System.Windows.Forms.RadioButton();
            this.RdoWhole = new System.Windows.Forms.RadioButton();
            this.BtnClose = new System.Windows.Forms.Button();
            this.BgwLoading = new System.ComponentModel.BackgroundWorker();
            this.PicLoading = new System.Windows.Forms.PictureBox();
            ((System.ComponentModel.ISupportInitialize)(this.DgvLogList)).BeginInit();
            this.grpLogs.SuspendLayout();
            this.groupBox2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.PicLoading)).BeginInit();
            this.SuspendLayout();
            // 
            // DgvLogList
            // 
            this.DgvLogList.AllowUserToAddRows = false;
            this.DgvLogList.AllowUserToResizeColumns = false;
            this.DgvLogList.AllowUserToResizeRows = false;
            this.DgvLogList.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.DgvLogList.Location = new System.Drawing.Point(12, 49);
            this.DgvLogList.MultiSelect = false;
            this.DgvLogList.Name = "DgvLogList";
            this.DgvLogList.ReadOnly = true;
            this.DgvLogList.RowTemplate.Height = 21;
            this.DgvLogList.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.DgvLogList.Size = new System.Drawing.Size(805, 530);
            this.DgvLogList.TabIndex = 2;
            this.DgvLogList.CellDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.DgvLogList_CellDoubleClick);
            this.DgvLogList.ColumnHeaderMouseClick += new System.Windows.Forms.DataGridViewCellMouseEventHandler(this.DgvLogList_ColumnHeaderMouseClick);
            this.DgvLogList.SelectionChanged += new System.EventHandler(this.DgvLogList_SelectionChanged);
            // 
            // grpLogs
            // 
            this.grpLogs.Controls.Add(this.RdoLog1);
            this.grpLogs.Controls.Add(this.RdoLog2);
            this.grpLogs.Controls.Add(this.RdoLog3);
            this.grpLogs.Controls.Add(this.RdoLog4);
            this.grpLogs.Location = new System.Drawing.Point(198, 14);
            this.grpLogs.Name = "grpLogs";
            this.grpLogs.Size = new System.Drawing.Size(292, 29);
            this.grpLogs.TabIndex = 1;
            this.grpLogs.TabStop = false;
            // 
            // RdoLog1
            // 
            this.RdoLog1.AutoSize = true;
            this.RdoLog1.Location = new System.Drawing.Point(5, 9);
            this.RdoLog1.Name = "RdoLog1";
            this.RdoLog1.Size = new System.Drawing.Size(47, 16);
            this.RdoLog1.TabIndex = 0;
            this.RdoLog1.Text = "ログ1";
            this.RdoLog1.UseVisualStyleBackColor = true;
            this.RdoLog1.CheckedChanged += new System.EventHandler(this.RdoLog1_CheckedChanged);
            // 
            // RdoLog2
            // 
            this.RdoLog2.AutoSize = true;
            this.RdoLog2.Location = new System.Drawing.Point(76, 9);
            this.RdoLog2.Name = "RdoLog2";
            this.RdoLog2.Size = new System.Drawing.Size(47, 16);
            this.RdoLog2.TabIndex = 1;
            this.RdoLog2.Text = "ログ2";
            this.RdoLog2.UseVisualStyleBackColor = true;
            this.RdoLog2.CheckedChanged += new System.EventHandler(this.RdoLog2_CheckedChanged);
            // 
            // RdoLog3
            // 
            this.RdoLog3.AutoSize = true;
            this.RdoLog3.Location = new System.Drawing.Point(149, 9);
            this.RdoLog3.Name = "RdoLog3";
            this.RdoLog3.Size = new System.Drawing.Size(47, 16);
            this.RdoLog3.TabIndex = 2;
            this.RdoLog3.Text = "ログ3";
            this.RdoLog3.UseVisualStyleBackColor = true;
            this.RdoLog3.CheckedChanged += new System.EventHandler(this.RdoLog3_CheckedChanged);
            // 
            // RdoLog4
            // 
            this.RdoLog4.AutoSize = true;
            this.RdoLog4.Location = new System.Drawing.Point(230, 9);
            this.RdoLog4.Name = "RdoLog4";
            this.RdoLog4.Size = new System.Drawing.Size(47, 16);
            this.RdoLog4.TabIndex = 3;
            this.RdoLog4.Text = "ログ4";
            this.RdoLog4.UseVisualStyleBackColor = true;
            this.RdoLog4.CheckedChanged += new System.EventHandler(this.RdoLog4_CheckedChanged);
            // 
            // groupBox2
            // 
            this.groupBox2.Controls.Add(this.RdoError);
            this.groupBox2.Controls.Add(this.RdoWhole);
            this.groupBox2.Location = new System.Drawing.Point(12, 14);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new System.Drawing.Size(180, 29);
            this.groupBox2.TabIndex = 0;
            this.groupBox2.TabStop = false;
            // 
            // RdoError
            // 
            this.RdoError.AutoSize = true;
            this.RdoError.Location = new System.Drawing.Point(5, 9);
            this.RdoError.Name = "RdoError";
            this.RdoError.Size = new System.Drawing.Size(89, 16);
            this.RdoError.TabIndex = 0;
            this.RdoError.Text = "エラーログのみ";
            this.RdoError.UseVisualStyleBackColor = true;
            this.RdoError.CheckedChanged += new System.EventHandler(this.RdoError_CheckedChanged);
            // 
            // RdoWhole
            // 
            this.RdoWhole.AutoSize = true;
            this.RdoWhole.Location = new System.Drawing.Point(112, 9);
            this.RdoWhole.Name = "RdoWhole";
            this.RdoWhole.Size = new System.Drawing.Size(53, 16);
            this.RdoWhole.TabIndex = 1;
            this.RdoWhole.Text = "全ログ";
            this.RdoWhole.UseVisualStyleBackColor = true;
            this.RdoWhole.CheckedChanged += new System.EventHandler(this.RdoWhole_CheckedChanged);
            // 
            // BtnClose
            // 
            this.BtnClose.Location = new System.Drawing.Point(721, 14);
            this.BtnClose.Name = "BtnClose";
            this.BtnClose.Size = new System.Drawing.Size(96, 32);
            this.BtnClose.TabIndex = 3;
            this.BtnClose.Text = "閉じる";
            this.BtnClose.UseVisualStyleBackColor = true;
            this.BtnClose.Click += new System.EventHandler(this.BtnClose_Click);
            // 
            // BgwLoading
            // 
            this.BgwLoading.WorkerReportsProgress = true;
            this.BgwLoading.DoWork += new System.ComponentModel.DoWorkEventHandler(this.BgwLoading_DoWork);
            this.BgwLoading.ProgressChanged += new System.ComponentModel.ProgressChangedEventHandler(this.BgwLoading_ProgressChanged);
            this.BgwLoading.RunWorkerCompleted += new System.ComponentModel.RunWorkerCompletedEventHandler(this.BgwLoading_RunWorkerCompleted);
            // 
            // PicLoading
            // 
            this.PicLoading.BackColor = System.Drawing.Color.White;
            this.PicLoading.Dock = System.Windows.Forms.DockStyle.Fill;
            this.PicLoading.Image = ((System.Drawing.Image)(resources.GetObject("PicLoading.Image")));
            this.PicLoading.Location = new System.Drawing.Point(0, 0);
            this.PicLoading.Name = "PicLoading";
            this.PicLoading.Size = new System.Drawing.Size(830, 591);
            this.PicLoading.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
            this.PicLoading.TabIndex = 156;
            this.PicLoading.TabStop = false;
            // 
            // FrmTimeRankLogDialog
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(830, 591);
            this.Controls.Add(this.PicLoading);
            this.Controls.Add(this.BtnClose);
            this.Controls.Add(this.groupBox2);
            this.Controls.Add(this.grpLogs);
            this.Controls.Add(this.DgvLogList);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.MaximumSize = new System.Drawing.Size(846, 629);
            this.MinimumSize = new System.Drawing.Size(846, 629);
            this.Name = "FrmTimeRankLogDialog";
            this.Text = "タイムランクログ";
            this.Load += new System.EventHandler(this.TimeRankLogDialog_Load);
            ((System.ComponentModel.ISupportInitialize)(this.DgvLogList)).EndInit();
            this.grpLogs.ResumeLayout(false);
            this.grpLogs.PerformLayout();
            this.groupBox2.ResumeLayout(false);
            this.groupBox2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.PicLoading)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.DataGridView DgvLogList;
        private System.Windows.Forms.GroupBox grpLogs;
        private System.Windows.Forms.RadioButton RdoLog1;
        private System.Windows.Forms.RadioButton RdoLog2;
        private System.Windows.Forms.RadioButton RdoLog3;
        private System.Windows.Forms.RadioButton RdoLog4;
        private System.Windows.Forms.GroupBox groupBox2;
        private System.Windows.Forms.RadioButton RdoError;
        private System.Windows.Forms.RadioButton RdoWhole;
        private System.Windows.Forms.Button BtnClose;
        private System.ComponentModel.BackgroundWorker BgwLoading;
        public System.Windows.Forms.PictureBox PicLoading;
    }
}
