/*
 * Shows a dialog that downloads the PV log generations over FTP, parses each XML file into LogData
 * lists and lists them in a grid: either only the Error entries of every generation, or all
 * entries of one chosen generation. On Load, a BackgroundWorker shows the loading picture and then
 * marshals the whole load back onto the UI thread through Invoke, where the table is built, bound
 * to the grid and filled by GetLogData. wholeLogList and logListDt are the shared state: the first
 * holds one list per generation, and the second is cleared and refilled by DispLog or DispErrorLog
 * whenever a radio button changes. Double-clicking a row opens that entry as text in a detail
 * dialog.
 */
using System;
using System.Data;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Text;
using System.Windows.Forms;

using Newtonsoft.Json;
using BelmeniaReference;

namespace DraraVik
{
    public class FrmPVLogDialog : Form
    {
        #region　フィールド
        private DataGridView DgvLogList;
        private GroupBox grpLogs;
        private RadioButton RdoLog1;
        private RadioButton RdoLog2;
        private RadioButton RdoLog3;
        private RadioButton RdoLog4;
        private GroupBox groupBox2;
        private RadioButton RdoError;
        private RadioButton RdoWhole;
        private Button BtnClose;
        /// <summary>
        /// Docked to fill and added to Controls first, so while visible it sits above every other
        /// control and hides the grid. InitializeComponent never hides it, so it is visible from
        /// construction.
        /// </summary>
        public PictureBox PicLoading;
        private BackgroundWorker BgwLoading;
        /// <summary>
        /// Bound to DgvLogList in Loading. Its columns Date, Kind, Function, Title and Detail are
        /// read back by name in ChangeCellColor and the double-click handler, so renaming a column
        /// breaks those lookups.
        /// </summary>
        private DataTable logListDt = new DataTable();
        /// <summary>
        /// Filled once by GetLogData. DispLog reads one inner list by generation index, and
        /// DispErrorLog walks all of them.
        /// </summary>
        private List<List<LogData>> wholeLogList = new List<List<LogData>>();
        private System.ComponentModel.IContainer components = null;
        #endregion

        #region　メソッド

        /// <summary>
        /// コンストラクタ
        /// </summary>
        public FrmPVLogDialog()
        {
            InitializeComponent();
            // Monoは画面のスレッドをLoadの後で記録するため、ハンドルを先に作り、読み込みのInvokeを画面のスレッドで実行させる
            if (Type.GetType("Mono.Runtime") != null)
            {
                CreateHandle();
            }
        }

        /// <summary>
        /// 処理定義
        /// </summary>

        #region　読み込み処理
        /// <summary>
        /// 読み込み時
        /// </summary>
        private void PVLogDialog_Load(object sender, EventArgs e)
        {
            // Returns at once: DoWork runs on a pool thread while the dialog finishes showing, and
            // ProgressChanged and RunWorkerCompleted come back on the UI thread.
            BgwLoading.RunWorkerAsync();
        }

        //バックグラウンドワーカーによる読み込み処理
        private void BgwLoading_DoWork(object sender, DoWorkEventArgs e)
        {
            // 進捗を0%にする
            BgwLoading.ReportProgress(0);

            // 主処理
            Loading();

            // 進捗を100%にする
            BgwLoading.ReportProgress(100);
        }

        //バックグラウンドワーカー用の画面処理
        private void BgwLoading_ProgressChanged(object sender, ProgressChangedEventArgs e)
        {
            // Only the two values DoWork reports, 0 and 100, are handled; any other percentage
            // leaves the picture as it is.
            if (e.ProgressPercentage == 0)
            {
                PicLoading.Visible = true;
            }
            if (e.ProgressPercentage == 100)
            {
                PicLoading.Visible = false;
            }
        }

        //バックグラウンドワーカーの終了時(読み込み中の例外はエラーを表示し、読み込み画像を消す)
        private void BgwLoading_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            // An exception thrown inside the Invoke in Loading is rethrown on the worker thread
            // and ends DoWork, so it arrives here as e.Error. ReportProgress(100) is then skipped,
            // which is why the picture is hidden here.
            if (e.Error != null)
            {
                // GetBaseException gives the innermost exception, so the message shows the root
                // cause rather than a wrapper.
                MessageBox.Show("ログの読み込みに失敗しました\r\n" + e.Error.GetBaseException().Message, "", MessageBoxButtons.OK, MessageBoxIcon.Error);
                PicLoading.Visible = false;
            }
        }

        /// <summary>
        /// 読み込み時の主処理
        /// </summary>
        private void Loading()
        {
            // The whole body runs on the UI thread through Invoke, including the FTP downloads in
            // GetLogData, because it creates the table, binds the grid and sets radio buttons. The
            // worker thread only waits for it to finish.
            this.Invoke(
                (MethodInvoker)(
                () =>
                {
                    // Lets queued UI messages be handled before the long work starts on the UI
                    // thread.
                    Application.DoEvents();

                    // データテーブルの準備
                    logListDt = new DataTable();
                    // Typed columns matter: Date is a DateTime column, so the Date DESC sort
                    // orders by time rather than text, and the double-click handler can cast its
                    // cell value to DateTime.
                    logListDt.Columns.Add("Date", Type.GetType("System.DateTime"));
                    logListDt.Columns.Add("Kind", Type.GetType("System.String"));
                    logListDt.Columns.Add("Function", Type.GetType("System.String"));
                    logListDt.Columns.Add("Title", Type.GetType("System.String"));
                    logListDt.Columns.Add("Detail", Type.GetType("System.String"));

                    // データグリッドビューへのセッティング
                    DgvLogList.DataSource = logListDt;
                    DgvLogList.RowHeadersVisible = false;
                    DgvLogList.ColumnHeadersVisible = true;
                    // The grid generates its columns from the table once DataSource is set, so
                    // Columns[0] to [4] follow the order they were added above. The four shown
                    // widths add up to 100+100+100+435 = 735, inside the 755-pixel grid.
                    DgvLogList.Columns[0].Width = 100;
                    DgvLogList.Columns[0].HeaderText = "日時";
                    DgvLogList.Columns[1].Width = 100;
                    DgvLogList.Columns[1].HeaderText = "種別";
                    DgvLogList.Columns[2].Width = 100;
                    DgvLogList.Columns[2].HeaderText = "関数名";
                    DgvLogList.Columns[3].Width = 435;
                    DgvLogList.Columns[3].HeaderText = "タイトル";
                    DgvLogList.Columns[4].Width = 250;
                    DgvLogList.Columns[4].HeaderText = "内容";
                    // Detail stays in the table for the double-click dialog but is hidden from the
                    // list.
                    DgvLogList.Columns[4].Visible = false;

                    // ログ抽出
                    GetLogData();

                    // 初期設定
                    RdoError.Checked = true;
                    // Setting RdoError just before raises its CheckedChanged, which fills the
                    // error view and disables the generation buttons. Checking RdoLog1 then calls
                    // DispLog(0), which only recolors because RdoWhole is unchecked, but it
                    // preselects generation 0 for a later switch to all logs.
                    RdoLog1.Checked = true;
                })
            );
        }

        /// <summary>
        /// ログファイルダウンロード＆ログ読み込み処理
        /// </summary>
        private void GetLogData()
        {
            // ダウンロードフォルダがなければ作る
            string downloadFolder = Define.DownloadLogPVFolderPath;
            // The local download folder is created up front so the downloaded files have a folder
            // to go into.
            if (!System.IO.Directory.Exists(downloadFolder))
            {
                System.IO.Directory.CreateDirectory(downloadFolder);
            }

            // ログリストの準備
            List<LogData> logList = new List<LogData>();

            // FTPサーバーのインスタンス化
            using (FtpAccess ftp = new FtpAccess())
            {
                // Generations run from 0 to Log.Generation - 1, and each pass adds exactly one
                // list to wholeLogList.
                for (int i = 0; i < Log.Generation; i++)
                {
                    // ファイル名など設定
                    string logFileName = Define.LogFileNameBase.Replace(".xml", i.ToString() + ".xml");
                    // For example, a base name of name.xml with i = 2 gives name2.xml, used both
                    // on the FTP side and locally. Replace changes every .xml in the base, not
                    // only the extension.
                    string ftpLogPath = FtpAccess.FtpLogPVFolderPath + logFileName;
                    string downloadFileName = downloadFolder + @"\" + logFileName;

                    // ダウンロード
                    ftp.DownloadFileFromFtp(downloadFileName, ftpLogPath);

                    // Success is judged only by the local file existing after the download call.
                    if (System.IO.File.Exists(downloadFileName))
                    {

                        // ログデータ読み込み
                        logList = LogFileAccess.GetLogFromXml(downloadFileName);

                        // wholeLogList is never cleared and relies on the load running once.
                        wholeLogList.Add(logList);

                        // Keeps the form responsive between generations, since the loop runs on
                        // the UI thread.
                        Application.DoEvents();
                    }
                    else
                    {
                        // ない世代は空のリストにして、リストの位置を世代に合わせる
                        wholeLogList.Add(new List<LogData>());
                    }
                }
            }
        }

        /// <summary>
        /// ログの表示
        /// </summary>
        /// <param name="prmLogNumber"></param>
        private void DispLog(int prmLogNumber)
        {
            // CheckedChanged fires on both checking and unchecking, so this guard turns calls made
            // while the all-logs view is off into a recolor only.
            if (RdoWhole.Checked == true)
            {
                logListDt.Clear();

                // A missing generation is an empty list, so the grid is left empty.
                if (wholeLogList.Count > prmLogNumber)
                {
                    List<LogData> wlist = wholeLogList[prmLogNumber];

                    foreach (LogData item in wlist)
                    {
                        // Null entries from the parsed list are skipped rather than added as empty
                        // rows.
                        if (item != null)
                        {
                            logListDt.Rows.Add(item.Date, item.Kind, item.Function, item.Title, item.Detail);
                        }
                    }

                    // Sorting the table's DefaultView, which the bound grid shows, puts the newest
                    // entry on top.
                    DataView dv = logListDt.DefaultView;
                    dv.Sort = "Date DESC";

                }
            }
            // Runs on every path, even when the table was left untouched, so the red Error text is
            // applied to whatever rows the grid now has.
            ChangeCellColor();
        }

        /// <summary>
        /// エラーのみログ表示
        /// </summary>
        private void DispErrorLog()
        {
            if (RdoError.Checked == true)
            {
                logListDt.Clear();

                // Every generation goes into one table, so after the sort, entries from different
                // files interleave by date.
                foreach (List<LogData> WList in wholeLogList)
                {
                    foreach (LogData item in WList)
                    {
                        if (item != null)
                        {
                            // Kind must equal "Error" exactly, including case, for an entry to be
                            // listed.
                            if (item.Kind == "Error")
                            {
                                logListDt.Rows.Add(item.Date, item.Kind, item.Function, item.Title, item.Detail);
                            }
                        }
                    }

                    DataView dv = logListDt.DefaultView;
                    dv.Sort = "Date DESC";
                }
            }
            ChangeCellColor();
        }

        /// <summary>
        /// データグリッドビューにてログ種別がErrorの行を赤文字にする
        /// </summary>
        private void ChangeCellColor()
        {
            // 各行の表示設定
            int i = 0;
            // Each row's Kind cell is read by column name. Rows with Error get red text, and other
            // rows keep the ForeColor they already have.
            foreach (DataGridViewRow dr in DgvLogList.Rows)
            {
                if (dr.Cells["Kind"].Value.ToString() == "Error")
                {
                    // i counts rows in the same order as the foreach, so Rows[i] is dr itself.
                    DgvLogList.Rows[i].DefaultCellStyle.ForeColor = Color.Red;
                }
                i++;
            }

            // 選択中の行の表示設定
            foreach (DataGridViewRow dr in DgvLogList.SelectedRows)
            {
                // Each selected row's selection colors are set to that row's own BackColor and
                // ForeColor, so a red Error row keeps its red text while selected.
                dr.DefaultCellStyle.SelectionBackColor = dr.DefaultCellStyle.BackColor;
                dr.DefaultCellStyle.SelectionForeColor = dr.DefaultCellStyle.ForeColor;
            }
        }

        /// <summary>
        /// 選択行変更時
        /// </summary>
        private void DgvLogList_SelectionChanged(object sender, EventArgs e)
        {
            // 選択行の表示設定
            foreach (DataGridViewRow dr in DgvLogList.SelectedRows)
            {
                // Applies the same selection colors as ChangeCellColor to the newly selected row;
                // with MultiSelect off, there is at most one.
                dr.DefaultCellStyle.SelectionBackColor = dr.DefaultCellStyle.BackColor;
                dr.DefaultCellStyle.SelectionForeColor = dr.DefaultCellStyle.ForeColor;
            }
        }

        /// <summary>
        /// ソート時
        /// </summary>
        private void DgvLogList_ColumnHeaderMouseClick(object sender, DataGridViewCellMouseEventArgs e)
        {
            // A header click is where the grid sorts by column, so this re-applies the red Error
            // text and selection colors to the rows as they now stand.
            ChangeCellColor();
        }

        /// <summary>
        /// エラーログのみチェック時
        /// </summary>
        private void RdoError_CheckedChanged(object sender, EventArgs e)
        {
            // Also runs when RdoError is unchecked, and DispErrorLog's own Checked guard then
            // leaves the table as it is. The generation buttons are disabled because the error
            // view merges every generation.
            grpLogs.Enabled = false;
            DispErrorLog();
        }

        /// <summary>
        /// 全ログチェック時
        /// </summary>
        private void RdoWhole_CheckedChanged(object sender, EventArgs e)
        {
            grpLogs.Enabled = true;
            // GetLogNumber reads the checked RdoLog button, so returning to all logs shows the
            // generation last chosen.
            DispLog(GetLogNumber());
        }

        /// <summary>
        /// ログNo取得
        /// </summary>
        /// <returns></returns>
        private int GetLogNumber()
        {
            int logNumber = 0;

            if (RdoLog1.Checked == true)
            {
                logNumber = 0;
            }
            else if (RdoLog2.Checked == true)
            {
                logNumber = 1;
            }
            else if (RdoLog3.Checked == true)
            {
                logNumber = 2;
            }
            else if (RdoLog4.Checked == true)
            {
                logNumber = 3;
            }
            else
            {
                // Checking RdoLog1 raises RdoLog1_CheckedChanged, which calls DispLog(0) before
                // this method returns 0.
                RdoLog1.Checked = true;
            }

            return logNumber;
        }

        /// <summary>
        /// ログ1チェック時
        /// </summary>
        private void RdoLog1_CheckedChanged(object sender, EventArgs e)
        {
            // Raised on uncheck as well, so moving between generations can refill the table twice.
            // DispLog leaves the table alone unless RdoWhole is checked.
            DispLog(0);
        }

        /// <summary>
        /// ログ2チェック時
        /// </summary>
        private void RdoLog2_CheckedChanged(object sender, EventArgs e)
        {
            DispLog(1);
        }

        /// <summary>
        /// ログ3チェック時
        /// </summary>
        private void RdoLog3_CheckedChanged(object sender, EventArgs e)
        {
            DispLog(2);
        }

        /// <summary>
        /// ログ4チェック時
        /// </summary>
        private void RdoLog4_CheckedChanged(object sender, EventArgs e)
        {
            DispLog(3);
        }

        /// <summary>
        /// ログ詳細表示
        /// </summary>
        private void DgvLogList_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            // No row is selected when the grid is empty, so there is nothing to show.
            if (DgvLogList.SelectedRows.Count == 0)
            {
                return;
            }

            StringBuilder sb = new StringBuilder();
            // The invariant culture keeps the slashes and colons fixed whatever the system
            // culture. The cell holds a DateTime because the Date column was created with that
            // type.
            sb.Append("------------- " + ((DateTime)DgvLogList.SelectedRows[0].Cells["Date"].Value).ToString("yyyy/MM/dd HH:mm:ss", System.Globalization.DateTimeFormatInfo.InvariantInfo) + " -------------\r\n");
            sb.Append("【種別】" + DgvLogList.SelectedRows[0].Cells["Kind"].Value.ToString());
            sb.Append("\r\n");
            sb.Append("【関数名】");
            sb.Append("\r\n");
            sb.Append(DgvLogList.SelectedRows[0].Cells["Function"].Value.ToString());
            sb.Append("\r\n");
            sb.Append("\r\n");
            sb.Append("【タイトル】");
            sb.Append("\r\n");
            sb.Append(DgvLogList.SelectedRows[0].Cells["Title"].Value.ToString());
            sb.Append("\r\n");
            sb.Append("\r\n");
            sb.Append("【詳細】");
            sb.Append("\r\n");
            sb.Append(DgvLogList.SelectedRows[0].Cells["Detail"].Value.ToString());
            sb.Append("\r\n");
            sb.Append("-----------------------------------------------\r\n\r\n");
            // ShowDialog blocks until the detail dialog closes. The form is disposed here because
            // closing a modally shown form does not dispose it.
            FrmLogDetailDialog frmLogDetailDialog = new FrmLogDetailDialog(sb.ToString());
            frmLogDetailDialog.ShowDialog();
            frmLogDetailDialog.Dispose();
        }

        /// <summary>
        /// 閉じる
        /// </summary>
        private void BtnClose_Click(object sender, EventArgs e)
        {
            Close();
        }
        #endregion
        #endregion

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            // InitializeComponent never assigns components, so it stays null and only base.Dispose
            // runs.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmPVLogDialog));
            DgvLogList = new DataGridView();
            grpLogs = new GroupBox();
            RdoLog1 = new RadioButton();
            RdoLog2 = new RadioButton();
            RdoLog3 = new RadioButton();
            RdoLog4 = new RadioButton();
            groupBox2 = new GroupBox();
            RdoError = new RadioButton();
            RdoWhole = new RadioButton();
            BtnClose = new Button();
            PicLoading = new PictureBox();
            BgwLoading = new BackgroundWorker();
            (DgvLogList as System.ComponentModel.ISupportInitialize).BeginInit();
            grpLogs.SuspendLayout();
            groupBox2.SuspendLayout();
            (PicLoading as System.ComponentModel.ISupportInitialize).BeginInit();
            SuspendLayout();
            // 
            // DgvLogList
            // 
            DgvLogList.AllowUserToAddRows = false;
            DgvLogList.AllowUserToResizeColumns = false;
            DgvLogList.AllowUserToResizeRows = false;
            DgvLogList.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            DgvLogList.Location = new Point(12, 49);
            DgvLogList.MultiSelect = false;
            DgvLogList.Name = "DgvLogList";
            DgvLogList.ReadOnly = true;
            DgvLogList.RowTemplate.Height = 21;
            DgvLogList.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            DgvLogList.Size = new Size(755, 530);
            DgvLogList.TabIndex = 2;
            DgvLogList.CellDoubleClick += DgvLogList_CellDoubleClick;
            DgvLogList.ColumnHeaderMouseClick += DgvLogList_ColumnHeaderMouseClick;
            DgvLogList.SelectionChanged += DgvLogList_SelectionChanged;
            // 
            // grpLogs
            // 
            grpLogs.Controls.Add(RdoLog1);
            grpLogs.Controls.Add(RdoLog2);
            grpLogs.Controls.Add(RdoLog3);
            grpLogs.Controls.Add(RdoLog4);
            grpLogs.Location = new Point(198, 14);
            grpLogs.Name = "grpLogs";
            grpLogs.Size = new Size(292, 29);
            grpLogs.TabIndex = 1;
            grpLogs.TabStop = false;
            // 
            // RdoLog1
            // 
            RdoLog1.AutoSize = true;
            RdoLog1.Location = new Point(5, 9);
            RdoLog1.Name = "RdoLog1";
            RdoLog1.Size = new Size(47, 16);
            RdoLog1.TabIndex = 0;
            RdoLog1.Text = "ログ1";
            RdoLog1.UseVisualStyleBackColor = true;
            RdoLog1.CheckedChanged += RdoLog1_CheckedChanged;
            // 
            // RdoLog2
            // 
            RdoLog2.AutoSize = true;
            RdoLog2.Location = new Point(76, 9);
            RdoLog2.Name = "RdoLog2";
            RdoLog2.Size = new Size(47, 16);
            RdoLog2.TabIndex = 1;
            RdoLog2.Text = "ログ2";
            RdoLog2.UseVisualStyleBackColor = true;
            RdoLog2.CheckedChanged += RdoLog2_CheckedChanged;
            // 
            // RdoLog3
            // 
            RdoLog3.AutoSize = true;
            RdoLog3.Location = new Point(149, 9);
            RdoLog3.Name = "RdoLog3";
            RdoLog3.Size = new Size(47, 16);
            RdoLog3.TabIndex = 2;
            RdoLog3.Text = "ログ3";
            RdoLog3.UseVisualStyleBackColor = true;
            RdoLog3.CheckedChanged += RdoLog3_CheckedChanged;
            // 
            // RdoLog4
            // 
            RdoLog4.AutoSize = true;
            RdoLog4.Location = new Point(230, 9);
            RdoLog4.Name = "RdoLog4";
            RdoLog4.Size = new Size(47, 16);
            RdoLog4.TabIndex = 3;
            RdoLog4.Text = "ログ4";
            RdoLog4.UseVisualStyleBackColor = true;
            RdoLog4.CheckedChanged += RdoLog4_CheckedChanged;
            // 
            // groupBox2
            // 
            groupBox2.Controls.Add(RdoError);
            groupBox2.Controls.Add(RdoWhole);
            groupBox2.Location = new Point(12, 14);
            groupBox2.Name = "groupBox2";
            groupBox2.Size = new Size(180, 29);
            groupBox2.TabIndex = 0;
            groupBox2.TabStop = false;
            // 
            // RdoError
            // 
            RdoError.AutoSize = true;
            RdoError.Location = new Point(5, 9);
            RdoError.Name = "RdoError";
            RdoError.Size = new Size(89, 16);
            RdoError.TabIndex = 0;
            RdoError.Text = "エラーログのみ";
            RdoError.UseVisualStyleBackColor = true;
            RdoError.CheckedChanged += RdoError_CheckedChanged;
            // 
            // RdoWhole
            // 
            RdoWhole.AutoSize = true;
            RdoWhole.Location = new Point(112, 9);
            RdoWhole.Name = "RdoWhole";
            RdoWhole.Size = new Size(53, 16);
            RdoWhole.TabIndex = 1;
            RdoWhole.Text = "全ログ";
            RdoWhole.UseVisualStyleBackColor = true;
            RdoWhole.CheckedChanged += RdoWhole_CheckedChanged;
            // 
            // BtnClose
            // 
            BtnClose.Location = new Point(671, 11);
            BtnClose.Name = "BtnClose";
            BtnClose.Size = new Size(96, 32);
            BtnClose.TabIndex = 3;
            BtnClose.Text = "閉じる";
            BtnClose.UseVisualStyleBackColor = true;
            BtnClose.Click += BtnClose_Click;
            // 
            // PicLoading
            // 
            PicLoading.BackColor = Color.White;
            PicLoading.Dock = DockStyle.Fill;
            PicLoading.Image = (Image)resources.GetObject("PicLoading.Image");
            PicLoading.Location = new Point(0, 0);
            PicLoading.Name = "PicLoading";
            PicLoading.Size = new Size(779, 591);
            PicLoading.SizeMode = PictureBoxSizeMode.CenterImage;
            PicLoading.TabIndex = 154;
            PicLoading.TabStop = false;
            // 
            // BgwLoading
            // 
            BgwLoading.WorkerReportsProgress = true;
            BgwLoading.DoWork += BgwLoading_DoWork;
            BgwLoading.ProgressChanged += BgwLoading_ProgressChanged;
            BgwLoading.RunWorkerCompleted += BgwLoading_RunWorkerCompleted;
            // 
            // FrmPVLogDialog
            // 
            AutoScaleDimensions = new SizeF(6F, 12F);
            AutoScaleMode = AutoScaleMode.Font;
            ClientSize = new Size(779, 591);
            Controls.Add(PicLoading);
            Controls.Add(BtnClose);
            Controls.Add(groupBox2);
            Controls.Add(grpLogs);
            Controls.Add(DgvLogList);
            Icon = (Icon)resources.GetObject("$this.Icon");
            MaximizeBox = false;
            MaximumSize = new Size(795, 629);
            MinimumSize = new Size(795, 629);
            Name = "FrmPVLogDialog";
            Text = "PVログ";
            Load += PVLogDialog_Load;
            (DgvLogList as System.ComponentModel.ISupportInitialize).EndInit();
            grpLogs.ResumeLayout(false);
            grpLogs.PerformLayout();
            groupBox2.ResumeLayout(false);
            groupBox2.PerformLayout();
            (PicLoading as System.ComponentModel.ISupportInitialize).EndInit();
            ResumeLayout(false);

        }

        #endregion
    }
}
