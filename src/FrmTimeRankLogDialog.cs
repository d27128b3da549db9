/*
 * Loads time-rank log files for each scheduled server over FTP, keeps them in memory per server
 * and generation, and shows them in a read-only grid. Opening the form starts a BackgroundWorker
 * whose work is handed back to the UI thread, so the loading image, grid setup, downloads and
 * first display run in sequence there. All later display comes from the in-memory dictionary:
 * error mode lists error entries from every generation of every server, and whole mode lists every
 * entry from one chosen generation. Radio-button handlers refill the shared DataTable, and each
 * refill ends by recoloring error rows red. Double-clicking a row opens its full text in a modal
 * detail dialog.
 */
using System;
using System.Data;
using System.ComponentModel;
using System.Collections.Generic;
using System.Windows.Forms;
using BelmeniaReference;

namespace DraraVik
{
    /// <summary>
    /// タイムランクログダイアログ
    /// </summary>
    public partial class FrmTimeRankLogDialog : Form
    {
        #region 変数

        /// <summary>
        /// Bound to the grid as its data source; it is replaced in Loading and cleared and refilled
        /// in place by DispLog and DispErrorLog.
        /// </summary>
        private DataTable logListDt = new DataTable();

        /// <summary>
        /// Key is the server ID as a string; the outer list index is the generation number (0 to
        /// Log.Generation - 1), and each inner list holds that file's entries.
        /// </summary>
        private Dictionary<string, List<List<LogData>>> wholeLogDic = new Dictionary<string, List<List<LogData>>>();

        #endregion 変数

        #region コンストラクタ

        /// <summary>
        /// コンストラクタ
        /// </summary>
        public FrmTimeRankLogDialog()
        {
            InitializeComponent();
            // Monoは画面のスレッドをLoadの後で記録するため、ハンドルを先に作り、読み込みのInvokeを画面のスレッドで実行させる
            if (Type.GetType("Mono.Runtime") != null)
            {
                CreateHandle();
            }
        }

        #endregion コンストラクタ

        #region 初期処理

        /// <summary>
        /// 表示時
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void TimeRankLogDialog_Load(object sender, EventArgs e)
        {
            // ローディング
            BgwLoading.RunWorkerAsync();
        }

        /// <summary>
        /// 非同期処理
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void BgwLoading_DoWork(object sender, DoWorkEventArgs e)
        {
            // ローディング開始
            BgwLoading.ReportProgress(0);

            // Loading runs its body through Invoke, which blocks this worker until the UI thread
            // finishes it and rethrows any exception here; the exception then reaches
            // RunWorkerCompleted as e.Error, and the 100 report below is skipped.
            Loading();

            // ローディング終了
            BgwLoading.ReportProgress(100);
        }

        /// <summary>
        /// ローディング
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void BgwLoading_ProgressChanged(object sender, ProgressChangedEventArgs e)
        {
            // BackgroundWorker raises this on the UI thread, so PicLoading can be changed
            // directly.
            if (e.ProgressPercentage == 0)
            {
                PicLoading.Visible = true;
            }
            if (e.ProgressPercentage == 100)
            {
                PicLoading.Visible = false;
            }
        }

        /// <summary>
        /// ローディング終了(読み込み中の例外はエラーを表示し、ローディング画像を消す)
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void BgwLoading_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            // When loading failed, the progress-100 report never ran, so the image is still
            // covering the form and has to be hidden here.
            if (e.Error != null)
            {
                MessageBox.Show("ログの読み込みに失敗しました\r\n" + e.Error.GetBaseException().Message, "", MessageBoxButtons.OK, MessageBoxIcon.Error);
                PicLoading.Visible = false;
            }
        }

        /// <summary>
        /// ローディング
        /// </summary>
        private void Loading()
        {
            // 『フォームを解放しようとした』という処理を呼ばれるを防ぐため
            this.Invoke(new MethodInvoker(
                delegate ()
                {
                    // Everything in this delegate runs on the UI thread, including the FTP
                    // downloads in GetLogData; DoEvents lets the form repaint in between.
                    Application.DoEvents();

                    // Column order matters: the grid columns are set up by index below, and the
                    // Disp methods add rows as object arrays in this same order.
                    logListDt = new DataTable();
                    logListDt.Columns.Add("Date", Type.GetType("System.DateTime"));
                    logListDt.Columns.Add("Kind", Type.GetType("System.String"));
                    logListDt.Columns.Add("Function", Type.GetType("System.String"));
                    logListDt.Columns.Add("ServerId", Type.GetType("System.String"));
                    logListDt.Columns.Add("Title", Type.GetType("System.String"));
                    logListDt.Columns.Add("Detail", Type.GetType("System.String"));
                    // Binding generates one grid column per table column, named after it, which is
                    // how ChangeCellColor and the double-click handler find cells by name.
                    DgvLogList.DataSource = logListDt;

                    DgvLogList.RowHeadersVisible = false;
                    DgvLogList.ColumnHeadersVisible = true;

                    DgvLogList.Columns[0].Width = 100;
                    DgvLogList.Columns[0].HeaderText = "日時";

                    DgvLogList.Columns[1].Width = 100;
                    DgvLogList.Columns[1].HeaderText = "種別";

                    DgvLogList.Columns[2].Width = 100;
                    DgvLogList.Columns[2].HeaderText = "関数名";

                    DgvLogList.Columns[3].Width = 50;
                    DgvLogList.Columns[3].HeaderText = "サーバID";

                    DgvLogList.Columns[4].Width = 435;
                    DgvLogList.Columns[4].HeaderText = "タイトル";

                    DgvLogList.Columns[5].Width = 250;
                    DgvLogList.Columns[5].HeaderText = "内容";
                    // Detail stays in the row, hidden, so the double-click dialog can still read
                    // it.
                    DgvLogList.Columns[5].Visible = false;

                    // Fills wholeLogDic before the radio buttons below trigger the first display.
                    GetLogData();

                    // Setting Checked raises RdoError_CheckedChanged, which disables the
                    // generation group and fills the grid with error entries.
                    RdoError.Checked = true;
                    // This raises RdoLog1_CheckedChanged; DispLog(0) only recolors while RdoWhole
                    // is unchecked, but generation 1 is then preselected for whole mode.
                    RdoLog1.Checked = true;
                }));
        }

        /// <summary>
        /// ログ取得
        /// </summary>
        private void GetLogData()
        {
            List<int> serverIds = new List<int>();
            List<TimeRankScheduleEntity> timeRankSchedule = PhpAccess.FindTimeRankSchedule();

            // Collects distinct server IDs in first-seen order; schedules for servers 3, 5, 3 give
            // [3, 5].
            foreach (TimeRankScheduleEntity schedule in timeRankSchedule)
            {
                if (!serverIds.Contains(schedule.ServerID))
                {
                    serverIds.Add(schedule.ServerID);
                }
            }

            foreach (int serverId in serverIds)
            {
                // Each server gets its own local download folder, created when it does not exist.
                string downloadServerBasePath = Define.DownloadLogTimeRankFolderPath + @"\" + serverId.ToString();

                if (!System.IO.Directory.Exists(downloadServerBasePath))
                {
                    System.IO.Directory.CreateDirectory(downloadServerBasePath);
                }

                List<List<LogData>> logListForServer = new List<List<LogData>>();

                // One FtpAccess per server, disposed once all of that server's generations are
                // fetched.
                using (FtpAccess ftpAccess = new FtpAccess())
                {
                    for (int i = 0; i < Log.Generation; i++)
                    {
                        // The generation number goes in front of the .xml extension, so for i = 2
                        // a name ending in ".xml" ends in "2.xml".
                        string fileName = Define.LogFileNameBase.Replace(".xml", i.ToString() + ".xml");
                        string ftpFilePath = FtpAccess.FtpLogTimeRankPath + serverId.ToString() + @"/" + fileName;
                        string downloadFilePath = downloadServerBasePath + @"\" + fileName;

                        // The download's result is not checked; whether the local file exists
                        // afterwards decides what is added below.
                        ftpAccess.DownloadFileFromFtp(downloadFilePath, ftpFilePath);
                        // A generation with no file here adds an empty list, so the list index is
                        // the generation.
                        if (System.IO.File.Exists(downloadFilePath))
                        {
                            List<LogData> logList = LogFileAccess.GetLogFromXml(downloadFilePath);
                            logListForServer.Add(logList);
                            Application.DoEvents();
                        }
                        else
                        {
                            logListForServer.Add(new List<LogData>());
                        }
                    }
                }
                // A server already in the dictionary keeps its earlier lists; Dictionary.Add would
                // throw on a duplicate key.
                if (!wholeLogDic.ContainsKey(serverId.ToString()))
                {
                    wholeLogDic.Add(serverId.ToString(), logListForServer);
                }
            }
        }

        #endregion 初期処理

        #region 表示処理

        /// <summary>
        /// ログ表示
        /// </summary>
        /// <param name="prmLogNumber"></param>
        private void DispLog(int prmLogNumber)
        {
            // Only whole mode refills the table; otherwise only the recoloring below runs, which
            // matters because the RdoLog handlers call this in error mode too.
            if (RdoWhole.Checked)
            {
                logListDt.Clear();

                if (wholeLogDic.Count > 0)
                {
                    foreach (KeyValuePair<string, List<List<LogData>>> value in wholeLogDic)
                    {
                        // The list holds every generation (empty where the file is missing), so
                        // its index is the file number.
                        if (value.Value.Count > prmLogNumber)
                        {
                            List<LogData> logList = value.Value[prmLogNumber];
                            foreach (LogData valueData in logList)
                            {
                                if (valueData != null)
                                {
                                    // The ServerId column takes the dictionary key, not a value
                                    // from the LogData entry.
                                    logListDt.Rows.Add(new object[] { valueData.Date, valueData.Kind, valueData.Function, value.Key, valueData.Title, valueData.Detail });
                                }
                            }
                        }
                    }

                    DataView dv = logListDt.DefaultView;
                    // The bound grid shows rows through DefaultView, so this sort puts the newest
                    // entries first.
                    dv.Sort = "Date DESC";
                }
            }

            ChangeCellColor();
        }

        /// <summary>
        /// エラーログ表示
        /// </summary>
        private void DispErrorLog()
        {
            // CheckedChanged also fires when RdoError becomes unchecked; this check limits that
            // call to recoloring.
            if (RdoError.Checked)
            {
                logListDt.Clear();

                if (wholeLogDic.Count > 0)
                {
                    foreach (KeyValuePair<string, List<List<LogData>>> value in wholeLogDic)
                    {
                        // Unlike DispLog, this scans every generation of every server, so the
                        // chosen generation has no effect here.
                        foreach (List<LogData> valueList in value.Value)
                        {
                            foreach (LogData valueData in valueList)
                            {
                                if (valueData != null)
                                {
                                    // Exact, case-sensitive comparison; entries with any other
                                    // Kind are left out.
                                    if (valueData.Kind == "Error")
                                    {
                                        logListDt.Rows.Add(new object[] { valueData.Date, valueData.Kind, valueData.Function, value.Key, valueData.Title, valueData.Detail });
                                    }
                                }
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
        /// エラーの場合文字赤くする
        /// </summary>
        private void ChangeCellColor()
        {
            int cellColorCounter = 0;
            // cellColorCounter advances once per row, so it always equals the index of dgvRows.
            foreach (DataGridViewRow dgvRows in DgvLogList.Rows)
            {
                // A null Kind is stored in the table as DBNull, whose ToString gives an empty
                // string, so such rows stay uncolored.
                if (dgvRows.Cells["Kind"].Value.ToString() == "Error")
                {
                    DgvLogList.Rows[cellColorCounter].DefaultCellStyle.ForeColor = System.Drawing.Color.Red;
                }
                cellColorCounter++;
            }

            // フォーカス時のバグの為一応セルの色変更
            foreach (DataGridViewRow selectedRow in DgvLogList.SelectedRows)
            {
                // Copying the row's own colors into the selection colors keeps a selected row
                // looking unselected and keeps error text red.
                selectedRow.DefaultCellStyle.SelectionBackColor = selectedRow.DefaultCellStyle.BackColor;
                selectedRow.DefaultCellStyle.SelectionForeColor = selectedRow.DefaultCellStyle.ForeColor;
            }
        }

        #endregion 表示処理

        #region イベント

        /// <summary>
        /// データグリッド選択後処理
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void DgvLogList_SelectionChanged(object sender, EventArgs e)
        {
            // フォーカス時のバグの為一応セルの色変更
            foreach (DataGridViewRow selectedRow in DgvLogList.SelectedRows)
            {
                selectedRow.DefaultCellStyle.SelectionBackColor = selectedRow.DefaultCellStyle.BackColor;
                selectedRow.DefaultCellStyle.SelectionForeColor = selectedRow.DefaultCellStyle.ForeColor;
            }
        }

        /// <summary>
        /// データグリッドヘッダークリック時処理
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void DgvLogList_ColumnHeaderMouseClick(object sender, DataGridViewCellMouseEventArgs e)
        {
            // Sorting by a column header reorders the rows, so the error colors are applied again.
            ChangeCellColor();
        }

        /// <summary>
        /// エラーログのみラジオボタン変更時処理
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void RdoError_CheckedChanged(object sender, EventArgs e)
        {
            // Generation choice is disabled because error mode always shows all generations.
            grpLogs.Enabled = false;
            DispErrorLog();
        }

        /// <summary>
        /// フルログ表示ラジオボタン変更時処理
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void RdoWhole_CheckedChanged(object sender, EventArgs e)
        {
            grpLogs.Enabled = true;
            // Whole mode shows whichever generation is currently selected in grpLogs.
            DispLog(GetLogNumber());
        }

        /// <summary>
        /// ログ番号取得
        /// </summary>
        /// <returns></returns>
        private int GetLogNumber()
        {
            int logNumber = 0;

            if (RdoLog1.Checked)
            {
                logNumber = 0;
            }
            else if (RdoLog2.Checked)
            {
                logNumber = 1;
            }
            else if (RdoLog3.Checked)
            {
                logNumber = 2;
            }
            else if (RdoLog4.Checked)
            {
                logNumber = 3;
            }
            else
            {
                // With no generation selected, checking RdoLog1 triggers DispLog(0) through its
                // handler, and 0 is returned as well.
                RdoLog1.Checked = true;
            }

            return logNumber;
        }

        /// <summary>
        /// ログ1ラジオボタン変更時処理
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void RdoLog1_CheckedChanged(object sender, EventArgs e)
        {
            // Generation indexes are zero-based, matching GetLogNumber's mapping of RdoLog1 to
            // RdoLog4.
            DispLog(0);
        }

        /// <summary>
        /// ログ2ラジオボタン変更時処理
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void RdoLog2_CheckedChanged(object sender, EventArgs e)
        {
            DispLog(1);
        }

        /// <summary>
        /// ログ3ラジオボタン変更時処理
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void RdoLog3_CheckedChanged(object sender, EventArgs e)
        {
            DispLog(2);
        }

        /// <summary>
        /// ログ4ラジオボタン変更時処理
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void RdoLog4_CheckedChanged(object sender, EventArgs e)
        {
            DispLog(3);
        }

        /// <summary>
        /// ログリストダブルクリック時処理
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void DgvLogList_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            // A double-click that leaves no row selected shows nothing.
            if (DgvLogList.SelectedRows.Count == 0)
            {
                return;
            }

            // 詳細ログ表示
            System.Text.StringBuilder sb = new System.Text.StringBuilder();

            // The invariant culture keeps the date separators fixed at "/" whatever the user's
            // regional settings.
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
            // Detail comes from the hidden column, so it is shown only in this dialog.
            sb.Append(DgvLogList.SelectedRows[0].Cells["Detail"].Value.ToString());
            sb.Append("\r\n");

            sb.Append("-----------------------------------------------\r\n\r\n");
            FrmLogDetailDialog f = new FrmLogDetailDialog(sb.ToString());
            f.ShowDialog();
            // A form shown with ShowDialog is not disposed when it closes, so it is disposed here.
            f.Dispose();
        }

        /// <summary>
        /// 閉じるボタン押下時処理
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void BtnClose_Click(object sender, EventArgs e)
        {
            this.Close();
        }
        #endregion
    }
}
