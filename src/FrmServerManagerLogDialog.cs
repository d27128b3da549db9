/*
 * Fetches the server-manager log files through FtpAccess into a local folder, one file per
 * generation, parses each into a list of LogData and shows them in a grid. The form's Load starts
 * a BackgroundWorker, but the loading body is marshalled back to the UI thread with Invoke; the
 * worker's progress reports only show and hide the loading picture. wholeLogList keeps one list
 * per generation in generation order. The radio buttons either merge every generation filtered to
 * Error entries or show one chosen generation, and both paths rebuild the shared DataTable bound
 * to the grid and then paint Error rows red. Double-clicking a row formats its fields as text and
 * opens it in a detail dialog.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Globalization;
using System.IO;
using System.Windows.Forms;

using BelmeniaReference;

namespace DraraVik
{
    /// <summary>
    /// サーバー監視ログ一覧画面
    /// </summary>
    public class FrmServerManagerLogDialog : Form
    {
        #region 宣言部
        /// <summary>
        /// The grid's columns come from logListDt, so their names ("Date", "Kind", "Function",
        /// "Title", "Detail") are the keys that ChangeCellColor and the double-click handler read
        /// cells by.
        /// </summary>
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
        /// Only drives the loading picture through its progress events; the actual loading runs on
        /// the UI thread via Invoke in Loading.
        /// </summary>
        private BackgroundWorker BgwLoading;
        /// <summary>
        /// Docked to fill the client area, so while visible it covers every other control.
        /// </summary>
        public PictureBox PicLoading;

        /// <summary>
        /// Replaced once in Loading, then cleared and refilled by DispLog and DispErrorLog; the
        /// object arrays added there must keep the column order Date, Kind, Function, Title,
        /// Detail.
        /// </summary>
        private DataTable logListDt = new DataTable();

        /// <summary>
        /// すべて
        /// </summary>
        private List<List<LogData>> wholeLogList = new List<List<LogData>>();

        private IContainer components = null;
        #endregion

        #region コンストラクタ
        /// <summary>
        /// コンストラクタ
        /// </summary>
        public FrmServerManagerLogDialog()
        {
            // Must run before CreateHandle, because the controls and event hookups it builds are
            // what the handle and the later loading use.
            this.InitializeComponent();
            // Monoは画面のスレッドをLoadの後で記録するため、ハンドルを先に作り、読み込みのInvokeを画面のスレッドで実行させる
            if (Type.GetType("Mono.Runtime") != null)
            {
                CreateHandle();
            }
        }
        #endregion

        #region フォーム操作
        /// <summary>
        /// ロード処理
        /// </summary>
        ///<param name="sender">オブジェクト</param>
        ///<param name="e">イベント</param>
        private void ServerManagerLogDialog_Load(object sender, EventArgs e)
        {
            // DoWork runs on a pool thread, while ProgressChanged and RunWorkerCompleted come back
            // to the UI thread.
            this.BgwLoading.RunWorkerAsync();
        }
        #endregion

        #region イベントハンドラ

        #region 非同期処理
        /// <summary>
        /// ローディング　非同期開始
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void BgwLoading_DoWork(object sender, DoWorkEventArgs e)
        {
            // Reports 0 to show PicLoading before the work and 100 to hide it after; an exception
            // in Loading skips the 100 report, which RunWorkerCompleted covers.
            this.BgwLoading.ReportProgress(0);
            this.Loading();
            this.BgwLoading.ReportProgress(100);
        }
        #endregion

        #region プログレス変更時処理
        /// <summary>
        /// ローディング　プログレス変更時処理
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void BgwLoading_ProgressChanged(object sender, ProgressChangedEventArgs e)
        {
            // Only 0 and 100 are ever reported; any other value changes nothing.
            if (e.ProgressPercentage == 0)
            {
                this.PicLoading.Visible = true;
            }
            if (e.ProgressPercentage == 100)
            {
                this.PicLoading.Visible = false;
            }
        }

        /// <summary>
        /// ローディング　終了時処理(読み込み中の例外はエラーを表示し、ローディング画像を消す)
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void BgwLoading_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            // An exception thrown inside the invoked delegate surfaces here as e.Error, and
            // GetBaseException gives the innermost message; the picture is hidden here because the
            // worker never reached its 100 report.
            if (e.Error != null)
            {
                MessageBox.Show("ログの読み込みに失敗しました\r\n" + e.Error.GetBaseException().Message, "", MessageBoxButtons.OK, MessageBoxIcon.Error);
                this.PicLoading.Visible = false;
            }
        }
        #endregion

        #region 各種操作

        /// <summary>
        /// ローディング
        /// </summary>
        private void Loading()
        {
            // Invoke blocks the worker until the delegate finishes, because the grid, radio
            // buttons and bound table may only be touched on the UI thread.
            this.Invoke(new MethodInvoker(() =>
            {
                // Pumps pending messages, such as the 0 progress report posted just before, so the
                // loading picture can be drawn before the table is built and files are fetched on
                // this thread.
                Application.DoEvents();

                logListDt = new DataTable();
                logListDt.Columns.Add("Date", Type.GetType("System.DateTime"));
                logListDt.Columns.Add("Kind", Type.GetType("System.String"));
                logListDt.Columns.Add("Function", Type.GetType("System.String"));
                logListDt.Columns.Add("Title", Type.GetType("System.String"));
                logListDt.Columns.Add("Detail", Type.GetType("System.String"));

                // Binding regenerates the grid columns in table order, which is why the width and
                // header settings below can address them by index 0 to 4.
                DgvLogList.DataSource = logListDt;

                DgvLogList.RowHeadersVisible = false;
                DgvLogList.ColumnHeadersVisible = true;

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
                // Detail is hidden in the list but still read from the row by the double-click
                // handler.
                DgvLogList.Columns[4].Visible = false;

                // ログを取得する
                GetLogData();

                // Both buttons start unchecked, so checking them raises their CheckedChanged
                // handlers: RdoError shows the merged error log, and RdoLog1 calls DispLog(0),
                // which only recolors while RdoWhole is off. GetLogData must have filled
                // wholeLogList before this point.
                this.RdoError.Checked = true;
                this.RdoLog1.Checked = true;
            }));
        }

        /// <summary>
        /// ログを取得する
        /// </summary>
        private void GetLogData()
        {
            // The local folder is created if absent so the downloads below have somewhere to land.
            var filePath = Define.DownloadLogServerManagerFolderPath;
            if (!Directory.Exists(filePath))
            {
                Directory.CreateDirectory(filePath);
            }

            // Reassigned for each file read; wholeLogList holds the lists themselves.
            var ret = new List<LogData>();
            using (var ftpAccess = new FtpAccess())
            {
                // 世代数分ループ
                for (var i = 0; i < Log.Generation; i++)
                {
                    var fileName = Define.LogFileNameBase.Replace(".xml", i + ".xml");
                    var ftpFilePath = FtpAccess.FtpLogServerManagerPath + fileName;
                    // The local path is joined with a backslash separator.
                    var localFilePath = filePath + "\\" + fileName;
                    ftpAccess.DownloadFileFromFtp(localFilePath, ftpFilePath);

                    // ダウンロードしたファイルが存在すれば保持
                    if (File.Exists(localFilePath))
                    {
                        ret = LogFileAccess.GetLogFromXml(localFilePath);
                        this.wholeLogList.Add(ret);
                        Application.DoEvents();
                    }
                    else
                    {
                        // ない世代は空のリストにして、リストの位置を世代に合わせる
                        this.wholeLogList.Add(new List<LogData>());
                    }
                }
            }
        }

        /// <summary>
        /// ログ表示
        /// </summary>
        /// <param name="prmLogNumber">ログ番号</param>
        private void DispLog(int prmLogNumber)
        {
            // CheckedChanged fires both when a button is checked and when it is unchecked, so this
            // guard keeps the table untouched unless the whole-log mode is active.
            if (this.RdoWhole.Checked)
            {
                // The table is cleared first, so a generation whose file is missing (an empty
                // list) shows an empty grid.
                this.logListDt.Clear();

                // An index outside the loaded generations leaves the grid empty after the Clear
                // above.
                if (prmLogNumber >= 0 && prmLogNumber < this.wholeLogList.Count)
                {
                    var logList = this.wholeLogList[prmLogNumber];
                    foreach (var data in logList)
                    {
                        if (data != null)
                        {
                            this.logListDt.Rows.Add(new object[] { data.Date, data.Kind, data.Function, data.Title, data.Detail });
                        }
                    }

                    var dv = this.logListDt.DefaultView;
                    // The grid shows the table through its DefaultView, so sorting the view puts
                    // the newest entries first without reordering the table rows.
                    dv.Sort = "Date DESC";
                }
            }

            this.ChangeCellColor();
        }

        /// <summary>
        /// エラーログ表示
        /// </summary>
        private void DispErrorLog()
        {
            // Rebuilds the table only in error mode, merging every generation and keeping only
            // entries whose Kind is exactly "Error".
            if (this.RdoError.Checked)
            {
                this.logListDt.Clear();

                foreach (var logContent in this.wholeLogList)
                {
                    foreach (var data in logContent)
                    {
                        if (data != null)
                        {
                            if (data.Kind == "Error")
                            {
                                this.logListDt.Rows.Add(new object[] { data.Date, data.Kind, data.Function, data.Title, data.Detail });
                            }
                        }
                    }

                    // The merged rows from all generations end up sorted newest first through the
                    // default view.
                    var dv = this.logListDt.DefaultView;
                    dv.Sort = "Date DESC";
                }
            }

            this.ChangeCellColor();
        }

        /// <summary>
        /// セルの文字色を変更する
        /// </summary>
        private void ChangeCellColor()
        {
            // rowIndex advances in step with the foreach, so Rows[rowIndex] is the same row as dr.
            var rowIndex = 0;
            foreach (DataGridViewRow dr in this.DgvLogList.Rows)
            {
                // Red text marks Error rows; the color is reapplied after each rebuild or sort,
                // because the grid's rows are regenerated from the view.
                if (dr.Cells["Kind"].Value.ToString() == "Error")
                {
                    this.DgvLogList.Rows[rowIndex].DefaultCellStyle.ForeColor = Color.Red;
                }

                rowIndex++;
            }

            // Making the selection colors equal the normal ones hides the selection highlight, so
            // a selected Error row keeps its red text.
            foreach (DataGridViewRow dr in this.DgvLogList.SelectedRows)
            {
                dr.DefaultCellStyle.SelectionBackColor = dr.DefaultCellStyle.BackColor;
                dr.DefaultCellStyle.SelectionForeColor = dr.DefaultCellStyle.ForeColor;
            }
        }
        #endregion

        #region コントロール操作

        /// <summary>
        /// ログ一覧選択行変更時処理
        /// </summary>
        ///<param name="sender">オブジェクト</param>
        ///<param name="e">イベント</param>
        private void DgvLogList_SelectionChanged(object sender, EventArgs e)
        {
            // Re-applies the selection-color match each time the selection moves to another row.
            foreach (DataGridViewRow dr in this.DgvLogList.SelectedRows)
            {
                dr.DefaultCellStyle.SelectionBackColor = dr.DefaultCellStyle.BackColor;
                dr.DefaultCellStyle.SelectionForeColor = dr.DefaultCellStyle.ForeColor;
            }
        }

        /// <summary>
        /// ログ一覧ヘッダークリック時処理
        /// </summary>
        ///<param name="sender">オブジェクト</param>
        ///<param name="e">イベント</param>
        private void DgvLogList_ColumnHeaderMouseClick(object sender, DataGridViewCellMouseEventArgs e)
        {
            // A header click re-sorts the grid, so the row colors are applied again.
            this.ChangeCellColor();
        }

        /// <summary>
        /// ラジオボタン　エラーログのみ　チェック変更時処理
        /// </summary>
        /// <param name="sender">オブジェクト</param>
        /// <param name="e">イベント</param>
        private void RdoError_CheckedChanged(object sender, EventArgs e)
        {
            // The error view merges every generation, so the generation choice is disabled.
            this.grpLogs.Enabled = false;
            this.DispErrorLog();
        }

        /// <summary>
        /// ラジオボタン　すべて　チェック変更時処理
        /// </summary>
        /// <param name="sender">オブジェクト</param>
        /// <param name="e">イベント</param>
        private void RdoWhole_CheckedChanged(object sender, EventArgs e)
        {
            this.grpLogs.Enabled = true;
            // Re-enables the generation choice and shows whichever generation is currently
            // selected.
            this.DispLog(this.GetLogNumber());
        }

        /// <summary>
        /// ログ番号取得
        /// </summary>
        /// <returns></returns>
        private int GetLogNumber()
        {
            // Defaults to generation 0; if no generation button is checked, checking RdoLog1
            // raises its own handler, which also calls DispLog(0).
            var logNumber = 0;
            if (this.RdoLog1.Checked)
            {
                logNumber = 0;
            }
            else if (this.RdoLog2.Checked)
            {
                logNumber = 1;
            }
            else if (this.RdoLog3.Checked)
            {
                logNumber = 2;
            }
            else if (this.RdoLog4.Checked)
            {
                logNumber = 3;
            }
            else
            {
                this.RdoLog1.Checked = true;
            }

            return logNumber;
        }

        /// <summary>
        /// ラジオボタン　ログ1　チェック変更時処理
        /// </summary>
        /// <param name="sender">オブジェクト</param>
        /// <param name="e">イベント</param>
        private void RdoLog1_CheckedChanged(object sender, EventArgs e)
        {
            // Each generation button passes a fixed index, 0 to 3, matching its position in
            // wholeLogList.
            this.DispLog(0);
        }

        /// <summary>
        /// ラジオボタン　ログ2　チェック変更時処理
        /// </summary>
        /// <param name="sender">オブジェクト</param>
        /// <param name="e">イベント</param>
        private void RdoLog2_CheckedChanged(object sender, EventArgs e)
        {
            this.DispLog(1);
        }

        /// <summary>
        /// ラジオボタン　ログ3　チェック変更時処理
        /// </summary>
        /// <param name="sender">オブジェクト</param>
        /// <param name="e">イベント</param>
        private void RdoLog3_CheckedChanged(object sender, EventArgs e)
        {
            this.DispLog(2);
        }

        /// <summary>
        /// ラジオボタン　ログ4　チェック変更時処理
        /// </summary>
        /// <param name="sender">オブジェクト</param>
        /// <param name="e">イベント</param>
        private void RdoLog4_CheckedChanged(object sender, EventArgs e)
        {
            this.DispLog(3);
        }

        /// <summary>
        /// ダブルクリック時処理
        /// </summary>
        /// <param name="sender">オブジェクト</param>
        /// <param name="e">イベント</param>
        private void DgvLogList_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            // MultiSelect is off in the designer, so at most one row is selected and index 0 is
            // that row.
            if (this.DgvLogList.SelectedRows.Count == 0)
            {
                return;
            }

            var strValue = new System.Text.StringBuilder();
            // The Date cell holds a DateTime from the typed column; invariant formatting keeps the
            // '/' and ':' separators whatever the current culture.
            strValue.Append("------------- " + ((DateTime)this.DgvLogList.SelectedRows[0].Cells["Date"].Value).ToString("yyyy/MM/dd HH:mm:ss", DateTimeFormatInfo.InvariantInfo) + " -------------\r\n");
            strValue.Append("【種別】" + this.DgvLogList.SelectedRows[0].Cells["Kind"].Value);
            strValue.Append("\r\n");
            strValue.Append("【関数名】");
            strValue.Append("\r\n");
            strValue.Append(this.DgvLogList.SelectedRows[0].Cells["Function"].Value);
            strValue.Append("\r\n");
            strValue.Append("\r\n");
            strValue.Append("【タイトル】");
            strValue.Append("\r\n");
            strValue.Append(this.DgvLogList.SelectedRows[0].Cells["Title"].Value);
            strValue.Append("\r\n");
            strValue.Append("\r\n");
            strValue.Append("【詳細】");
            strValue.Append("\r\n");
            strValue.Append(this.DgvLogList.SelectedRows[0].Cells["Detail"].Value);
            strValue.Append("\r\n");
            strValue.Append("-----------------------------------------------\r\n\r\n");

            // A form shown with ShowDialog is not disposed when it closes, so it is disposed
            // explicitly once the modal call returns.
            var dlg = new FrmLogDetailDialog(strValue.ToString());
            dlg.ShowDialog();
            dlg.Dispose();
        }

        /// <summary>
        /// 閉じる
        /// </summary>
        ///<param name="sender">オブジェクト</param>
        ///<param name="e">イベント</param>
        private void BtnClose_Click(object sender, EventArgs e)
        {
            this.Close();
        }
        #endregion

        #endregion

        #region デザイナー
        /// <summary>
        /// 使用中のリソースをすべてクリーンアップします。
        /// </summary>
        /// <param name="disposing">マネージ リソースを破棄する場合は true</param>
        protected override void Dispose(bool disposing)
        {
            // Disposes the designer container's components only on an explicit dispose, then lets
            // the base form release its own resources.
            if (disposing && this.components != null)
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// デザイナー サポートに必要なメソッド
        /// </summary>
        private void InitializeComponent()
        {
            var resources = new ComponentResourceManager(typeof(FrmServerManagerLogDialog));
            this.DgvLogList = new DataGridView();
            this.grpLogs = new GroupBox();
            this.RdoLog1 = new RadioButton();
            this.RdoLog2 = new RadioButton();
            this.RdoLog3 = new RadioButton();
            this.RdoLog4 = new RadioButton();
            this.groupBox2 = new GroupBox();
            this.RdoError = new RadioButton();
            this.RdoWhole = new RadioButton();
            this.BtnClose = new Button();
            this.BgwLoading = new BackgroundWorker();
            this.PicLoading = new PictureBox();
            ((ISupportInitialize)this.DgvLogList).BeginInit();
            this.grpLogs.SuspendLayout();
            this.groupBox2.SuspendLayout();
            ((ISupportInitialize)this.PicLoading).BeginInit();
            this.SuspendLayout();
            //
            // DgvLogList
            //
            this.DgvLogList.AllowUserToAddRows = false;
            this.DgvLogList.AllowUserToResizeColumns = false;
            this.DgvLogList.AllowUserToResizeRows = false;
            this.DgvLogList.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.DgvLogList.Location = new Point(12, 49);
            this.DgvLogList.MultiSelect = false;
            this.DgvLogList.Name = "DgvLogList";
            this.DgvLogList.ReadOnly = true;
            this.DgvLogList.RowTemplate.Height = 21;
            this.DgvLogList.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            this.DgvLogList.Size = new Size(755, 530);
            this.DgvLogList.TabIndex = 2;
            this.DgvLogList.CellDoubleClick += new DataGridViewCellEventHandler(this.DgvLogList_CellDoubleClick);
            this.DgvLogList.ColumnHeaderMouseClick += new DataGridViewCellMouseEventHandler(this.DgvLogList_ColumnHeaderMouseClick);
            this.DgvLogList.SelectionChanged += new EventHandler(this.DgvLogList_SelectionChanged);
            //
            // grpLogs
            //
            this.grpLogs.Controls.Add(this.RdoLog1);
            this.grpLogs.Controls.Add(this.RdoLog2);
            this.grpLogs.Controls.Add(this.RdoLog3);
            this.grpLogs.Controls.Add(this.RdoLog4);
            this.grpLogs.Location = new Point(198, 14);
            this.grpLogs.Name = "grpLogs";
            this.grpLogs.Size = new Size(292, 29);
            this.grpLogs.TabIndex = 1;
            this.grpLogs.TabStop = false;
            //
            // RdoLog1
            //
            this.RdoLog1.AutoSize = true;
            this.RdoLog1.Location = new Point(5, 9);
            this.RdoLog1.Name = "RdoLog1";
            this.RdoLog1.Size = new Size(47, 16);
            this.RdoLog1.TabIndex = 0;
            this.RdoLog1.Text = "ログ1";
            this.RdoLog1.UseVisualStyleBackColor = true;
            this.RdoLog1.CheckedChanged += new EventHandler(this.RdoLog1_CheckedChanged);
            //
            // RdoLog2
            //
            this.RdoLog2.AutoSize = true;
            this.RdoLog2.Location = new Point(76, 9);
            this.RdoLog2.Name = "RdoLog2";
            this.RdoLog2.Size = new Size(47, 16);
            this.RdoLog2.TabIndex = 1;
            this.RdoLog2.Text = "ログ2";
            this.RdoLog2.UseVisualStyleBackColor = true;
            this.RdoLog2.CheckedChanged += new EventHandler(this.RdoLog2_CheckedChanged);
            //
            // RdoLog3
            //
            this.RdoLog3.AutoSize = true;
            this.RdoLog3.Location = new Point(149, 9);
            this.RdoLog3.Name = "RdoLog3";
            this.RdoLog3.Size = new Size(47, 16);
            this.RdoLog3.TabIndex = 2;
            this.RdoLog3.Text = "ログ3";
            this.RdoLog3.UseVisualStyleBackColor = true;
            this.RdoLog3.CheckedChanged += new EventHandler(this.RdoLog3_CheckedChanged);
            //
            // RdoLog4
            //
            this.RdoLog4.AutoSize = true;
            this.RdoLog4.Location = new Point(230, 9);
            this.RdoLog4.Name = "RdoLog4";
            this.RdoLog4.Size = new Size(47, 16);
            this.RdoLog4.TabIndex = 3;
            this.RdoLog4.Text = "ログ4";
            this.RdoLog4.UseVisualStyleBackColor = true;
            this.RdoLog4.CheckedChanged += new EventHandler(this.RdoLog4_CheckedChanged);
            //
            // groupBox2
            //
            this.groupBox2.Controls.Add(this.RdoError);
            this.groupBox2.Controls.Add(this.RdoWhole);
            this.groupBox2.Location = new Point(12, 14);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new Size(180, 29);
            this.groupBox2.TabIndex = 0;
            this.groupBox2.TabStop = false;
            //
            // RdoError
            //
            this.RdoError.AutoSize = true;
            this.RdoError.Location = new Point(5, 9);
            this.RdoError.Name = "RdoError";
            this.RdoError.Size = new Size(89, 16);
            this.RdoError.TabIndex = 0;
            this.RdoError.Text = "エラーログのみ";
            this.RdoError.UseVisualStyleBackColor = true;
            this.RdoError.CheckedChanged += new EventHandler(this.RdoError_CheckedChanged);
            //
            // RdoWhole
            //
            this.RdoWhole.AutoSize = true;
            this.RdoWhole.Location = new Point(112, 9);
            this.RdoWhole.Name = "RdoWhole";
            this.RdoWhole.Size = new Size(53, 16);
            this.RdoWhole.TabIndex = 1;
            this.RdoWhole.Text = "全ログ";
            this.RdoWhole.UseVisualStyleBackColor = true;
            this.RdoWhole.CheckedChanged += new EventHandler(this.RdoWhole_CheckedChanged);
            //
            // BtnClose
            //
            this.BtnClose.Location = new Point(671, 11);
            this.BtnClose.Name = "BtnClose";
            this.BtnClose.Size = new Size(96, 32);
            this.BtnClose.TabIndex = 3;
            this.BtnClose.Text = "閉じる";
            this.BtnClose.UseVisualStyleBackColor = true;
            this.BtnClose.Click += new EventHandler(this.BtnClose_Click);
            //
            // BgwLoading
            //
            this.BgwLoading.WorkerReportsProgress = true;
            this.BgwLoading.DoWork += new DoWorkEventHandler(this.BgwLoading_DoWork);
            this.BgwLoading.ProgressChanged += new ProgressChangedEventHandler(this.BgwLoading_ProgressChanged);
            this.BgwLoading.RunWorkerCompleted += new RunWorkerCompletedEventHandler(this.BgwLoading_RunWorkerCompleted);
            //
            // PicLoading
            //
            this.PicLoading.BackColor = Color.White;
            this.PicLoading.Dock = DockStyle.Fill;
            this.PicLoading.Image = (Image)resources.GetObject("PicLoading.Image");
            this.PicLoading.Location = new Point(0, 0);
            this.PicLoading.Name = "PicLoading";
            this.PicLoading.Size = new Size(779, 591);
            this.PicLoading.SizeMode = PictureBoxSizeMode.CenterImage;
            this.PicLoading.TabIndex = 156;
            this.PicLoading.TabStop = false;
            //
            // FrmServerManagerLogDialog
            //
            this.AutoScaleDimensions = new SizeF(6F, 12F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.ClientSize = new Size(779, 591);
            this.Controls.Add(this.PicLoading);
            this.Controls.Add(this.BtnClose);
            this.Controls.Add(this.groupBox2);
            this.Controls.Add(this.grpLogs);
            this.Controls.Add(this.DgvLogList);
            this.Icon = (Icon)resources.GetObject("$this.Icon");
            this.MaximizeBox = false;
            this.MaximumSize = new Size(795, 629);
            this.MinimumSize = new Size(795, 629);
            this.Name = "FrmServerManagerLogDialog";
            this.Text = "サーバ監視ログ";
            this.Load += new EventHandler(this.ServerManagerLogDialog_Load);
            ((ISupportInitialize)this.DgvLogList).EndInit();
            this.grpLogs.ResumeLayout(false);
            this.grpLogs.PerformLayout();
            this.groupBox2.ResumeLayout(false);
            this.groupBox2.PerformLayout();
            ((ISupportInitialize)this.PicLoading).EndInit();
            this.ResumeLayout(false);
        }
        #endregion
    }
}
