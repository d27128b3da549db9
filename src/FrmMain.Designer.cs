namespace DraraVik
{
    partial class FrmMain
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
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmMain));
            this.BtnServerLog = new System.Windows.Forms.Button();
            this.LblServer = new System.Windows.Forms.Label();
            this.LblNoRegistShopNum = new System.Windows.Forms.Label();
            this.DgvServerList = new System.Windows.Forms.DataGridView();
            this.BtnServerManagerLog = new System.Windows.Forms.Button();
            this.BtnTimeRankLog = new System.Windows.Forms.Button();
            this.BtnPVLog = new System.Windows.Forms.Button();
            this.CmsServerRightClick = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.SmiShowShopList = new System.Windows.Forms.ToolStripMenuItem();
            this.SmiOpenRemoteDeskTop = new System.Windows.Forms.ToolStripMenuItem();
            this.SmiJumpToControlPanel = new System.Windows.Forms.ToolStripMenuItem();
            this.SmiConfirmIdPass = new System.Windows.Forms.ToolStripMenuItem();
            this.BtnShowAllShop = new System.Windows.Forms.Button();
            this.CmsShopRightClick = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.SmiTimeRankState = new System.Windows.Forms.ToolStripMenuItem();
            this.SmiTimerState = new System.Windows.Forms.ToolStripMenuItem();
            this.SmiTemplate = new System.Windows.Forms.ToolStripMenuItem();
            this.SmiTopics = new System.Windows.Forms.ToolStripMenuItem();
            this.SmiTokusyu1 = new System.Windows.Forms.ToolStripMenuItem();
            this.SmiTokusyu2 = new System.Windows.Forms.ToolStripMenuItem();
            this.SmiTokusyu3 = new System.Windows.Forms.ToolStripMenuItem();
            this.SmiTokusyu4 = new System.Windows.Forms.ToolStripMenuItem();
            this.SmiTokusyu5 = new System.Windows.Forms.ToolStripMenuItem();
            this.SmiSaishin = new System.Windows.Forms.ToolStripMenuItem();
            this.SmiBelmeniaIdPass = new System.Windows.Forms.ToolStripMenuItem();
            this.SmiGnaviIdPass = new System.Windows.Forms.ToolStripMenuItem();
            this.BgwLoadingShop = new System.ComponentModel.BackgroundWorker();
            this.PicLoading = new System.Windows.Forms.PictureBox();
            this.LblVersion = new System.Windows.Forms.Label();
            this.BgwLoadingServer = new System.ComponentModel.BackgroundWorker();
            this.BtnReloadServer = new System.Windows.Forms.Button();
            this.GrpAllServer = new System.Windows.Forms.GroupBox();
            this.BgwCheckUpdateShopRows = new System.ComponentModel.BackgroundWorker();
            this.BgwUpdateShopRows1 = new System.ComponentModel.BackgroundWorker();
            this.BgwUpdateShopRows2 = new System.ComponentModel.BackgroundWorker();
            this.BgwUpdateShopRows3 = new System.ComponentModel.BackgroundWorker();
            this.BgwUpdateShopRows4 = new System.ComponentModel.BackgroundWorker();
            this.BgwUpdateShopRows5 = new System.ComponentModel.BackgroundWorker();
            this.BgwUpdateShopDataTable = new System.ComponentModel.BackgroundWorker();
            this.PicLoading2 = new System.Windows.Forms.PictureBox();
            this.btnErrorTable = new System.Windows.Forms.Button();
            this.btnDeleteLog = new System.Windows.Forms.Button();
            this.DtpDeleteLogDate = new System.Windows.Forms.DateTimePicker();
            this.btnGetLog = new System.Windows.Forms.Button();
            this.dtpStart = new System.Windows.Forms.DateTimePicker();
            this.dtpEnd = new System.Windows.Forms.DateTimePicker();
            this.label1 = new System.Windows.Forms.Label();
            this.txtShopId = new System.Windows.Forms.TextBox();
            this.cmbContentId = new System.Windows.Forms.ComboBox();
            this.btnOpenAllRemote = new System.Windows.Forms.Button();
            ((System.ComponentModel.ISupportInitialize)(this.DgvServerList)).BeginInit();
            this.CmsServerRightClick.SuspendLayout();
            this.CmsShopRightClick.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.PicLoading)).BeginInit();
            this.GrpAllServer.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.PicLoading2)).BeginInit();
            this.SuspendLayout();
            // 
            // BtnServerLog
            // 
            this.BtnServerLog.Location = new System.Drawing.Point(6, 15);
            this.BtnServerLog.Name = "BtnServerLog";
            this.BtnServerLog.Size = new System.Drawing.Size(96, 32);
            this.BtnServerLog.TabIndex = 71;
            this.BtnServerLog.Text = "サーバログ";
            this.BtnServerLog.UseVisualStyleBackColor = true;
            this.BtnServerLog.Click += new System.EventHandler(this.BtnServerLog_Click);
            // 
            // LblServer
            // 
            this.LblServer.AutoSize = true;
            this.LblServer.Font = new System.Drawing.Font("MS UI Gothic", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.LblServer.Location = new System.Drawing.Point(12, 124);
            this.LblServer.Name = "LblServer";
            this.LblServer.Size = new System.Drawing.Size(47, 15);
            this.LblServer.TabIndex = 73;
            this.LblServer.Text = "サーバ";
            // 
            // LblNoRegistShopNum
            // 
            this.LblNoRegistShopNum.AutoSize = true;
            this.LblNoRegistShopNum.Font = new System.Drawing.Font("MS UI Gothic", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.LblNoRegistShopNum.ForeColor = System.Drawing.Color.Red;
            this.LblNoRegistShopNum.Location = new System.Drawing.Point(65, 124);
            this.LblNoRegistShopNum.Name = "LblNoRegistShopNum";
            this.LblNoRegistShopNum.Size = new System.Drawing.Size(110, 16);
            this.LblNoRegistShopNum.TabIndex = 74;
            this.LblNoRegistShopNum.Text = "未登録店舗数";
            // 
            // DgvServerList
            // 
            this.DgvServerList.AllowUserToAddRows = false;
            this.DgvServerList.AllowUserToResizeColumns = false;
            this.DgvServerList.AllowUserToResizeRows = false;
            this.DgvServerList.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left)));
            this.DgvServerList.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.DgvServerList.Location = new System.Drawing.Point(12, 152);
            this.DgvServerList.MultiSelect = false;
            this.DgvServerList.Name = "DgvServerList";
            this.DgvServerList.ReadOnly = true;
            this.DgvServerList.RowTemplate.Height = 21;
            this.DgvServerList.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.DgvServerList.Size = new System.Drawing.Size(683, 435);
            this.DgvServerList.TabIndex = 75;
            this.DgvServerList.CellMouseDown += new System.Windows.Forms.DataGridViewCellMouseEventHandler(this.DgvServerList_CellMouseDown);
            this.DgvServerList.ColumnHeaderMouseClick += new System.Windows.Forms.DataGridViewCellMouseEventHandler(this.DgvServerList_ColumnHeaderMouseClick);
            this.DgvServerList.RowContextMenuStripNeeded += new System.Windows.Forms.DataGridViewRowContextMenuStripNeededEventHandler(this.DgvServerList_RowContextMenuStripNeeded);
            this.DgvServerList.SelectionChanged += new System.EventHandler(this.DgvServerList_SelectionChanged);
            // 
            // BtnServerManagerLog
            // 
            this.BtnServerManagerLog.Location = new System.Drawing.Point(6, 53);
            this.BtnServerManagerLog.Name = "BtnServerManagerLog";
            this.BtnServerManagerLog.Size = new System.Drawing.Size(96, 32);
            this.BtnServerManagerLog.TabIndex = 77;
            this.BtnServerManagerLog.Text = "サーバ監視ログ";
            this.BtnServerManagerLog.UseVisualStyleBackColor = true;
            this.BtnServerManagerLog.Click += new System.EventHandler(this.BtnServerManager_Click);
            // 
            // BtnTimeRankLog
            // 
            this.BtnTimeRankLog.Location = new System.Drawing.Point(108, 15);
            this.BtnTimeRankLog.Name = "BtnTimeRankLog";
            this.BtnTimeRankLog.Size = new System.Drawing.Size(96, 32);
            this.BtnTimeRankLog.TabIndex = 78;
            this.BtnTimeRankLog.Text = "タイムランクログ";
            this.BtnTimeRankLog.UseVisualStyleBackColor = true;
            this.BtnTimeRankLog.Click += new System.EventHandler(this.BtnTimeRankLog_Click);
            // 
            // BtnPVLog
            // 
            this.BtnPVLog.Location = new System.Drawing.Point(108, 53);
            this.BtnPVLog.Name = "BtnPVLog";
            this.BtnPVLog.Size = new System.Drawing.Size(96, 32);
            this.BtnPVLog.TabIndex = 79;
            this.BtnPVLog.Text = "PVログ";
            this.BtnPVLog.UseVisualStyleBackColor = true;
            this.BtnPVLog.Click += new System.EventHandler(this.BtnPVLog_Click);
            // 
            // CmsServerRightClick
            // 
            this.CmsServerRightClick.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.SmiShowShopList,
            this.SmiOpenRemoteDeskTop,
            this.SmiJumpToControlPanel,
            this.SmiConfirmIdPass});
            this.CmsServerRightClick.Name = "CmsRightClick";
            this.CmsServerRightClick.Size = new System.Drawing.Size(184, 92);
            // 
            // SmiShowShopList
            // 
            this.SmiShowShopList.Name = "SmiShowShopList";
            this.SmiShowShopList.Size = new System.Drawing.Size(183, 22);
            this.SmiShowShopList.Text = "設定店舗一覧";
            this.SmiShowShopList.Click += new System.EventHandler(this.SmiShowShopList_Click);
            // 
            // SmiOpenRemoteDeskTop
            // 
            this.SmiOpenRemoteDeskTop.Name = "SmiOpenRemoteDeskTop";
            this.SmiOpenRemoteDeskTop.Size = new System.Drawing.Size(183, 22);
            this.SmiOpenRemoteDeskTop.Text = "リモートデスクトップ接続";
            this.SmiOpenRemoteDeskTop.Click += new System.EventHandler(this.SmiOpenRemoteDeskTop_Click);
            // 
            // SmiJumpToControlPanel
            // 
            this.SmiJumpToControlPanel.Name = "SmiJumpToControlPanel";
            this.SmiJumpToControlPanel.Size = new System.Drawing.Size(183, 22);
            this.SmiJumpToControlPanel.Text = "コントロールパネル";
            this.SmiJumpToControlPanel.Click += new System.EventHandler(this.SmiJumpToControlPanel_Click);
            // 
            // SmiConfirmIdPass
            // 
            this.SmiConfirmIdPass.Name = "SmiConfirmIdPass";
            this.SmiConfirmIdPass.Size = new System.Drawing.Size(183, 22);
            this.SmiConfirmIdPass.Text = "サーバID/PASS確認";
            this.SmiConfirmIdPass.Click += new System.EventHandler(this.SmiConfirmIdPass_Click);
            // 
            // BtnShowAllShop
            // 
            this.BtnShowAllShop.Location = new System.Drawing.Point(326, 117);
            this.BtnShowAllShop.Name = "BtnShowAllShop";
            this.BtnShowAllShop.Size = new System.Drawing.Size(96, 32);
            this.BtnShowAllShop.TabIndex = 80;
            this.BtnShowAllShop.Text = "全店舗表示";
            this.BtnShowAllShop.UseVisualStyleBackColor = true;
            // 
            // CmsShopRightClick
            // 
            this.CmsShopRightClick.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.SmiTimeRankState,
            this.SmiTimerState,
            this.SmiTemplate,
            this.SmiBelmeniaIdPass,
            this.SmiGnaviIdPass});
            this.CmsShopRightClick.Name = "cmsRowRightClick";
            this.CmsShopRightClick.Size = new System.Drawing.Size(185, 114);
            // 
            // SmiTimeRankState
            // 
            this.SmiTimeRankState.Name = "SmiTimeRankState";
            this.SmiTimeRankState.Size = new System.Drawing.Size(184, 22);
            this.SmiTimeRankState.Text = "タイムランク設定状態";
            // 
            // SmiTimerState
            // 
            this.SmiTimerState.Name = "SmiTimerState";
            this.SmiTimerState.Size = new System.Drawing.Size(184, 22);
            this.SmiTimerState.Text = "タイマー設定状況";
            // 
            // SmiTemplate
            // 
            this.SmiTemplate.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.SmiTopics,
            this.SmiTokusyu1,
            this.SmiTokusyu2,
            this.SmiTokusyu3,
            this.SmiTokusyu4,
            this.SmiTokusyu5,
            this.SmiSaishin});
            this.SmiTemplate.Name = "SmiTemplate";
            this.SmiTemplate.Size = new System.Drawing.Size(184, 22);
            this.SmiTemplate.Text = "テンプレート設定状況";
            // 
            // SmiTopics
            // 
            this.SmiTopics.Name = "SmiTopics";
            this.SmiTopics.Size = new System.Drawing.Size(122, 22);
            this.SmiTopics.Text = "TOPICS";
            // 
            // SmiTokusyu1
            // 
            this.SmiTokusyu1.Name = "SmiTokusyu1";
            this.SmiTokusyu1.Size = new System.Drawing.Size(122, 22);
            this.SmiTokusyu1.Text = "特集1番";
            // 
            // SmiTokusyu2
            // 
            this.SmiTokusyu2.Name = "SmiTokusyu2";
            this.SmiTokusyu2.Size = new System.Drawing.Size(122, 22);
            this.SmiTokusyu2.Text = "特集2番";
            // 
            // SmiTokusyu3
            // 
            this.SmiTokusyu3.Name = "SmiTokusyu3";
            this.SmiTokusyu3.Size = new System.Drawing.Size(122, 22);
            this.SmiTokusyu3.Text = "特集3番";
            // 
            // SmiTokusyu4
            // 
            this.SmiTokusyu4.Name = "SmiTokusyu4";
            this.SmiTokusyu4.Size = new System.Drawing.Size(122, 22);
            this.SmiTokusyu4.Text = "特集4番";
            // 
            // SmiTokusyu5
            // 
            this.SmiTokusyu5.Name = "SmiTokusyu5";
            this.SmiTokusyu5.Size = new System.Drawing.Size(122, 22);
            this.SmiTokusyu5.Text = "特集5番";
            // 
            // SmiSaishin
            // 
            this.SmiSaishin.Name = "SmiSaishin";
            this.SmiSaishin.Size = new System.Drawing.Size(122, 22);
            this.SmiSaishin.Text = "最新情報";
            // 
            // SmiBelmeniaIdPass
            // 
            this.SmiBelmeniaIdPass.Name = "SmiBelmeniaIdPass";
            this.SmiBelmeniaIdPass.Size = new System.Drawing.Size(184, 22);
            this.SmiBelmeniaIdPass.Text = "BELMENIA ID/PASS確認";
            // 
            // SmiGnaviIdPass
            // 
            this.SmiGnaviIdPass.Name = "SmiGnaviIdPass";
            this.SmiGnaviIdPass.Size = new System.Drawing.Size(184, 22);
            this.SmiGnaviIdPass.Text = "ぐるなび ID/PASS確認";
            // 
            // BgwLoadingShop
            // 
            this.BgwLoadingShop.WorkerReportsProgress = true;
            // 
            // PicLoading
            // 
            this.PicLoading.BackColor = System.Drawing.Color.White;
            this.PicLoading.Dock = System.Windows.Forms.DockStyle.Fill;
            this.PicLoading.Image = ((System.Drawing.Image)(resources.GetObject("PicLoading.Image")));
            this.PicLoading.Location = new System.Drawing.Point(0, 0);
            this.PicLoading.Name = "PicLoading";
            this.PicLoading.Size = new System.Drawing.Size(729, 599);
            this.PicLoading.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
            this.PicLoading.TabIndex = 150;
            this.PicLoading.TabStop = false;
            // 
            // LblVersion
            // 
            this.LblVersion.AutoSize = true;
            this.LblVersion.Font = new System.Drawing.Font("MS UI Gothic", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.LblVersion.Location = new System.Drawing.Point(626, 133);
            this.LblVersion.Name = "LblVersion";
            this.LblVersion.Size = new System.Drawing.Size(68, 16);
            this.LblVersion.TabIndex = 154;
            this.LblVersion.Text = "バージョン";
            this.LblVersion.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            // 
            // BgwLoadingServer
            // 
            this.BgwLoadingServer.WorkerReportsProgress = true;
            this.BgwLoadingServer.DoWork += new System.ComponentModel.DoWorkEventHandler(this.BgwLoadingServer_DoWork);
            this.BgwLoadingServer.ProgressChanged += new System.ComponentModel.ProgressChangedEventHandler(this.BgwLoadingServer_ProgressChanged);
            this.BgwLoadingServer.RunWorkerCompleted += new System.ComponentModel.RunWorkerCompletedEventHandler(this.BgwLoadingServer_RunWorkerCompleted);
            // 
            // BtnReloadServer
            // 
            this.BtnReloadServer.Location = new System.Drawing.Point(224, 117);
            this.BtnReloadServer.Name = "BtnReloadServer";
            this.BtnReloadServer.Size = new System.Drawing.Size(96, 32);
            this.BtnReloadServer.TabIndex = 158;
            this.BtnReloadServer.Text = "サーバ情報更新";
            this.BtnReloadServer.UseVisualStyleBackColor = true;
            this.BtnReloadServer.Click += new System.EventHandler(this.BtnServerReload_Click);
            // 
            // GrpAllServer
            // 
            this.GrpAllServer.Controls.Add(this.BtnServerManagerLog);
            this.GrpAllServer.Controls.Add(this.BtnPVLog);
            this.GrpAllServer.Controls.Add(this.BtnServerLog);
            this.GrpAllServer.Controls.Add(this.BtnTimeRankLog);
            this.GrpAllServer.Location = new System.Drawing.Point(12, 12);
            this.GrpAllServer.Name = "GrpAllServer";
            this.GrpAllServer.Size = new System.Drawing.Size(209, 94);
            this.GrpAllServer.TabIndex = 161;
            this.GrpAllServer.TabStop = false;
            this.GrpAllServer.Text = "全サーバのログを確認できます";
            // 
            // PicLoading2
            // 
            this.PicLoading2.BackColor = System.Drawing.Color.White;
            this.PicLoading2.Image = ((System.Drawing.Image)(resources.GetObject("PicLoading2.Image")));
            this.PicLoading2.Location = new System.Drawing.Point(0, 0);
            this.PicLoading2.Name = "PicLoading2";
            this.PicLoading2.Size = new System.Drawing.Size(706, 442);
            this.PicLoading2.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
            this.PicLoading2.TabIndex = 163;
            this.PicLoading2.TabStop = false;
            // 
            // btnErrorTable
            // 
            this.btnErrorTable.Location = new System.Drawing.Point(227, 27);
            this.btnErrorTable.Name = "btnErrorTable";
            this.btnErrorTable.Size = new System.Drawing.Size(96, 32);
            this.btnErrorTable.TabIndex = 80;
            this.btnErrorTable.Text = "t_errorを確認";
            this.btnErrorTable.UseVisualStyleBackColor = true;
            this.btnErrorTable.Click += new System.EventHandler(this.btnErrorTable_Click);
            // 
            // btnDeleteLog
            // 
            this.btnDeleteLog.Location = new System.Drawing.Point(574, 12);
            this.btnDeleteLog.Name = "btnDeleteLog";
            this.btnDeleteLog.Size = new System.Drawing.Size(96, 32);
            this.btnDeleteLog.TabIndex = 164;
            this.btnDeleteLog.Text = "t_logを削除";
            this.btnDeleteLog.UseVisualStyleBackColor = true;
            this.btnDeleteLog.Visible = false;
            this.btnDeleteLog.Click += new System.EventHandler(this.btnDeleteLog_Click);
            // 
            // DtpDeleteLogDate
            // 
            this.DtpDeleteLogDate.CustomFormat = "yyyy-MM-dd";
            this.DtpDeleteLogDate.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.DtpDeleteLogDate.Location = new System.Drawing.Point(574, 50);
            this.DtpDeleteLogDate.Name = "DtpDeleteLogDate";
            this.DtpDeleteLogDate.Size = new System.Drawing.Size(97, 19);
            this.DtpDeleteLogDate.TabIndex = 165;
            this.DtpDeleteLogDate.Visible = false;
            // 
            // btnGetLog
            // 
            this.btnGetLog.Location = new System.Drawing.Point(345, 12);
            this.btnGetLog.Name = "btnGetLog";
            this.btnGetLog.Size = new System.Drawing.Size(96, 32);
            this.btnGetLog.TabIndex = 166;
            this.btnGetLog.Text = "t_log取得";
            this.btnGetLog.UseVisualStyleBackColor = true;
            this.btnGetLog.Click += new System.EventHandler(this.btnGetLog_Click);
            // 
            // dtpStart
            // 
            this.dtpStart.CustomFormat = "yyyy-MM-dd";
            this.dtpStart.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dtpStart.Location = new System.Drawing.Point(448, 50);
            this.dtpStart.Name = "dtpStart";
            this.dtpStart.Size = new System.Drawing.Size(97, 19);
            this.dtpStart.TabIndex = 167;
            // 
            // dtpEnd
            // 
            this.dtpEnd.CustomFormat = "yyyy-MM-dd";
            this.dtpEnd.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dtpEnd.Location = new System.Drawing.Point(448, 87);
            this.dtpEnd.Name = "dtpEnd";
            this.dtpEnd.Size = new System.Drawing.Size(97, 19);
            this.dtpEnd.TabIndex = 168;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Font = new System.Drawing.Font("MS UI Gothic", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.label1.Location = new System.Drawing.Point(479, 71);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(24, 16);
            this.label1.TabIndex = 169;
            this.label1.Text = "〜";
            this.label1.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            // 
            // txtShopId
            // 
            this.txtShopId.Location = new System.Drawing.Point(345, 52);
            this.txtShopId.Name = "txtShopId";
            this.txtShopId.Size = new System.Drawing.Size(77, 19);
            this.txtShopId.TabIndex = 170;
            // 
            // cmbContentId
            // 
            this.cmbContentId.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbContentId.FormattingEnabled = true;
            this.cmbContentId.Items.AddRange(new object[] {
            "1",
            "2",
            "3",
            "4",
            "5"});
            this.cmbContentId.Location = new System.Drawing.Point(345, 86);
            this.cmbContentId.Name = "cmbContentId";
            this.cmbContentId.Size = new System.Drawing.Size(77, 20);
            this.cmbContentId.TabIndex = 171;
            // 
            // btnOpenAllRemote
            // 
            this.btnOpenAllRemote.Location = new System.Drawing.Point(227, 65);
            this.btnOpenAllRemote.Name = "btnOpenAllRemote";
            this.btnOpenAllRemote.Size = new System.Drawing.Size(96, 32);
            this.btnOpenAllRemote.TabIndex = 172;
            this.btnOpenAllRemote.Text = "全リモート開く";
            this.btnOpenAllRemote.UseVisualStyleBackColor = true;
            this.btnOpenAllRemote.Click += new System.EventHandler(this.btnOpenAllRemote_Click);
            // 
            // FrmMain
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(729, 599);
            this.Controls.Add(this.btnOpenAllRemote);
            this.Controls.Add(this.cmbContentId);
            this.Controls.Add(this.txtShopId);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.dtpEnd);
            this.Controls.Add(this.dtpStart);
            this.Controls.Add(this.btnGetLog);
            this.Controls.Add(this.DtpDeleteLogDate);
            this.Controls.Add(this.btnDeleteLog);
            this.Controls.Add(this.btnErrorTable);
            this.Controls.Add(this.GrpAllServer);
            this.Controls.Add(this.BtnReloadServer);
            this.Controls.Add(this.LblVersion);
            this.Controls.Add(this.DgvServerList);
            this.Controls.Add(this.LblNoRegistShopNum);
            this.Controls.Add(this.BtnShowAllShop);
            this.Controls.Add(this.LblServer);
            this.Controls.Add(this.PicLoading);
            this.Controls.Add(this.PicLoading2);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximumSize = new System.Drawing.Size(745, 3000);
            this.MinimumSize = new System.Drawing.Size(745, 638);
            this.Name = "FrmMain";
            this.Text = "BELMENIA 調査ツール";
            this.Load += new System.EventHandler(this.Main_Load);
            ((System.ComponentModel.ISupportInitialize)(this.DgvServerList)).EndInit();
            this.CmsServerRightClick.ResumeLayout(false);
            this.CmsShopRightClick.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.PicLoading)).EndInit();
            this.GrpAllServer.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.PicLoading2)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.Button BtnServerLog;
        private System.Windows.Forms.Label LblServer;
        private System.Windows.Forms.Label LblNoRegistShopNum;
        private System.Windows.Forms.DataGridView DgvServerList;
        private System.Windows.Forms.Button BtnServerManagerLog;
        private System.Windows.Forms.Button BtnTimeRankLog;
        private System.Windows.Forms.Button BtnPVLog;
        private System.Windows.Forms.ContextMenuStrip CmsServerRightClick;
        private System.Windows.Forms.ToolStripMenuItem SmiShowShopList;
        private System.Windows.Forms.ToolStripMenuItem SmiOpenRemoteDeskTop;
        private System.Windows.Forms.ToolStripMenuItem SmiJumpToControlPanel;
        private System.Windows.Forms.ToolStripMenuItem SmiConfirmIdPass;
        private System.Windows.Forms.Button BtnShowAllShop;
        private System.Windows.Forms.ContextMenuStrip CmsShopRightClick;
        private System.Windows.Forms.ToolStripMenuItem SmiTimeRankState;
        private System.Windows.Forms.ToolStripMenuItem SmiTimerState;
        private System.Windows.Forms.ToolStripMenuItem SmiTemplate;
        private System.Windows.Forms.ToolStripMenuItem SmiBelmeniaIdPass;
        private System.Windows.Forms.ToolStripMenuItem SmiTopics;
        private System.Windows.Forms.ToolStripMenuItem SmiTokusyu1;
        private System.Windows.Forms.ToolStripMenuItem SmiTokusyu2;
        private System.Windows.Forms.ToolStripMenuItem SmiTokusyu3;
        private System.Windows.Forms.ToolStripMenuItem SmiTokusyu4;
        private System.Windows.Forms.ToolStripMenuItem SmiTokusyu5;
        private System.Windows.Forms.ToolStripMenuItem SmiSaishin;
        private System.ComponentModel.BackgroundWorker BgwLoadingShop;
        public System.Windows.Forms.PictureBox PicLoading;
        private System.Windows.Forms.Label LblVersion;
        private System.Windows.Forms.ToolStripMenuItem SmiGnaviIdPass;
        private System.ComponentModel.BackgroundWorker BgwLoadingServer;
        private System.Windows.Forms.Button BtnReloadServer;
        private System.Windows.Forms.GroupBox GrpAllServer;
        private System.ComponentModel.BackgroundWorker BgwCheckUpdateShopRows;
        private System.ComponentModel.BackgroundWorker BgwUpdateShopRows1;
        private System.ComponentModel.BackgroundWorker BgwUpdateShopRows2;
        private System.ComponentModel.BackgroundWorker BgwUpdateShopRows3;
        private System.ComponentModel.BackgroundWorker BgwUpdateShopRows4;
        private System.ComponentModel.BackgroundWorker BgwUpdateShopRows5;
        private System.ComponentModel.BackgroundWorker BgwUpdateShopDataTable;
        public System.Windows.Forms.PictureBox PicLoading2;
        private System.Windows.Forms.Button btnErrorTable;
        private System.Windows.Forms.Button btnDeleteLog;
        private System.Windows.Forms.DateTimePicker DtpDeleteLogDate;
        private System.Windows.Forms.Button btnGetLog;
        private System.Windows.Forms.DateTimePicker dtpStart;
        private System.Windows.Forms.DateTimePicker dtpEnd;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.TextBox txtShopId;
        private System.Windows.Forms.ComboBox cmbContentId;
        private System.Windows.Forms.Button btnOpenAllRemote;
    }
}
