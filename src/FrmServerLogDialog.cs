/*
 * Fetches each server's log files over FTP, parses them into LogData lists and shows them in a
 * grid, either only "Error" entries from every generation or every entry of one chosen generation.
 * Load starts BgwLoading, whose DoWork raises the loading overlay through ReportProgress and then
 * runs Loading on the UI thread via Invoke. Loading rebinds the grid to a fresh LogListDt, fills
 * wholeLogDic through GetLogData and checks the radio buttons, and their CheckedChanged handlers
 * rebuild the table from wholeLogDic. ChangeCellColor re-marks error rows after every rebuild or
 * header sort. Search walks the grid from a remembered row, and a double-click opens the selected
 * row in a detail dialog.
 */
using BelmeniaReference;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Globalization;
using System.IO;
using System.Text;
using System.Windows.Forms;

namespace DraraVik
{

    public partial class FrmServerLogDialog : Form
    {

        #region 変数等
        /// <summary>
        /// Rows for the grid; Loading replaces it with a new six-column table, and DispLog and
        /// DispErrorLog clear and refill it from wholeLogDic.
        /// </summary>
        public DataTable LogListDt = new DataTable();
        /// <summary>
        /// Keyed by ServerID as a string. Each value holds one entry list per generation, in
        /// generation order (an empty list where the file is missing).
        /// </summary>
        private Dictionary<string, List<List<LogData>>> wholeLogDic = new Dictionary<string, List<List<LogData>>>();
        /// <summary>
        /// Row where the next Search starts; it moves to one past the last hit and goes back to 0
        /// on any other key in TxtSearch or after a search reaches the end.
        /// </summary>
        private int searchIndex = 0;
        #endregion

        #region コンストラクタ
        public FrmServerLogDialog()
        {
            InitializeComponent();
            // Monoは画面のスレッドをLoadの後で記録するため、ハンドルを先に作り、読み込みのInvokeを画面のスレッドで実行させる
            if (Type.GetType("Mono.Runtime") != null)
            {
                CreateHandle();
            }
        }
        #endregion

        /// <summary>
        /// Load only starts the worker, so the form is shown before any FTP download begins.
        /// </summary>
        private void ServerLogDialog_Load(object sender, EventArgs e)
        {
            this.BgwLoading.RunWorkerAsync();
        }

        /// <summary>
        /// Sub:BackGroundWorker Load
        /// Description:ログを読み込み一覧に表示する
        /// </summary>
        /// <param name="sender"></param> 
        /// <param name="e"></param> 
        private void BgwLoading_DoWork(object sender, DoWorkEventArgs e)
        {
            //ローディング画面の表示を通知
            this.BgwLoading.ReportProgress(0);
            //ローディング時の処理
            Loading();
            //ローディング画面の非表示を通知
            this.BgwLoading.ReportProgress(100);
        }

        /// <summary>
        /// Sub:BackGroundWorker 
        /// Description:ReportされたProgressの数値によって処理を切り替える
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void BgwLoading_ProgressChanged(object sender, ProgressChangedEventArgs e)
        {
            // Progress 0 is sent before Loading, so the overlay covers the grid and controls while
            // logs are fetched.
            if (e.ProgressPercentage == 0)
            {
                //ローディング画面を表示
                this.PicLoading.BringToFront();
                this.PicLoading.Visible = true;
            }
            // Progress 100 is sent only when Loading returns normally; on an exception the
            // completed handler hides the overlay.
            if (e.ProgressPercentage == 100)
            {
                //ローディング画面を非表示
                this.PicLoading.Visible = false;
            }
        }

        /// <summary>
        /// Sub:BackGroundWorker 
        /// Description:読み込み中に例外が起きた場合はエラーを表示し、ローディング画面を非表示にする
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void BgwLoading_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            // An exception from Loading, including one thrown inside the Invoke delegate and
            // passed back to the worker thread, arrives here as e.Error.
            if (e.Error != null)
            {
                // GetBaseException reports the innermost exception message rather than any
                // wrapping exception.
                MessageBox.Show("ログの読み込みに失敗しました\r\n" + e.Error.GetBaseException().Message, "", MessageBoxButtons.OK, MessageBoxIcon.Error);
                this.PicLoading.Visible = false;
            }
        }

        /// <summary>
        /// Sub:Loading
        /// Description:一覧を初期化し、ログを読み込んで表示する
        /// </summary>
        private void Loading()
        {
            // The whole body runs on the UI thread because it rebinds DgvLogList and sets radio
            // buttons, so the worker thread only waits here until it finishes.
            this.Invoke(new MethodInvoker(() =>
            {

                // Pumps pending messages, such as the queued progress-0 update, so the overlay can
                // be drawn before the blocking work starts.
                Application.DoEvents();
                // Column order must match the object arrays in DispLog and DispErrorLog and the
                // numeric column indexes used here and in Search.
                LogListDt = new DataTable();
                LogListDt.Columns.Add("Date", Type.GetType("System.DateTime"));
                LogListDt.Columns.Add("Kind", Type.GetType("System.String"));
                LogListDt.Columns.Add("Function", Type.GetType("System.String"));
                LogListDt.Columns.Add("ServerId", Type.GetType("System.String"));
                LogListDt.Columns.Add("Title", Type.GetType("System.String"));
                LogListDt.Columns.Add("Detail", Type.GetType("System.String"));
                // Binding builds the grid columns from the table, so the width and header settings
                // below must come after this line.
                this.DgvLogList.DataSource = LogListDt;

                this.DgvLogList.RowHeadersVisible = false;
                this.DgvLogList.ColumnHeadersVisible = true;

                this.DgvLogList.Columns[0].Width = 100;
                this.DgvLogList.Columns[0].HeaderText = "日時";

                this.DgvLogList.Columns[1].Width = 100;
                this.DgvLogList.Columns[1].HeaderText = "種別";

                this.DgvLogList.Columns[2].Width = 100;
                this.DgvLogList.Columns[2].HeaderText = "関数名";

                this.DgvLogList.Columns[3].Width = 50;
                this.DgvLogList.Columns[3].HeaderText = "サーバID";

                this.DgvLogList.Columns[4].Width = 435;
                this.DgvLogList.Columns[4].HeaderText = "タイトル";

                this.DgvLogList.Columns[5].Width = 250;
                this.DgvLogList.Columns[5].HeaderText = "内容";
                // Detail stays hidden in the grid but is still shown by the double-click dialog
                // and searched by Search.
                this.DgvLogList.Columns[5].Visible = false;


                // Runs inside the Invoke, so the FTP downloads and XML parsing happen on the UI
                // thread; the DoEvents calls in GetLogData keep the window responsive.
                GetLogData();


                // Checking RdoError fires RdoError_CheckedChanged, which disables grpLogs and
                // fills the table with error entries. Checking RdoLog1 then calls DispLog(0),
                // which adds no rows because RdoWhole is not checked and only recolors.
                RdoError.Checked = true;
                RdoLog1.Checked = true;

            }));
        }
        /// <summary>
        /// For each server, deletes the local copy of every generation, downloads the remote file
        /// if it exists and parses it. One list per generation is added even when nothing was
        /// downloaded, so a list's index always equals its generation number.
        /// </summary>
        private void GetLogData()
        {

            // Each server from the master gets its own folder under the download path, named by
            // its ServerID.
            List<ServerMasterEntity> serverEntities = PhpAccess.FindServerMaster();
            foreach (ServerMasterEntity serverEntity in serverEntities)
            {
                //ダウンロードディレクトリ作成
                string dirPath = Define.DownloadLogServerFolderPath + "\\" + serverEntity.ServerID.ToString();
                if (!Directory.Exists(dirPath))
                {
                    System.IO.Directory.CreateDirectory(dirPath);
                }

                //ログファイルリスト
                List<List<LogData>> serverLog = new List<List<LogData>>();
                List<LogData> logList = new List<LogData>();

                using (FtpAccess ftpAccess = new FtpAccess())
                {
                    //ログファイル世代数ループ
                    for (int i = 0; i < Log.Generation; i++)
                    {
                        //ローカルにダウンロードするログファイル名（ベース名 + 世代数.xml）
                        string fileName = Define.LogFileNameBase.Replace(".xml", i.ToString() + ".xml");

                        //FTP接続情報
                        string ftpFilePath = FtpAccess.FtpLogServerPath + serverEntity.ServerID.ToString() + "/" + fileName;
                        // If LogFileNameBase is "X.xml", generation 2 gives "X2.xml", fetched from
                        // the FTP log path plus "&lt;ServerID&gt;/X2.xml".
                        string localFilePath = dirPath + "\\" + fileName;

                        //ログファイルが存在していたら削除する
                        if (File.Exists(localFilePath))
                        {
                            // Deleting first means a file left from an earlier run is never parsed
                            // when the remote file no longer exists; File.Exists below then sees
                            // no file and an empty list is stored.
                            File.Delete(localFilePath);
                        }

                        //ログファイルのダウンロード
                        if (ftpAccess.FileOrDirExists(ftpFilePath))
                        {
                            // Skipped when FileOrDirExists reports no such remote path.
                            ftpAccess.DownloadFileFromFtp(localFilePath, ftpFilePath);
                        }

                        //ダウンロードしたログファイルを読み込む
                        if (File.Exists(localFilePath))
                        {
                            //ログファイル単位
                            logList = LogFileAccess.GetLogFromXml(localFilePath);
                            // logList is reassigned for each generation, so every generation adds
                            // its own list.
                            serverLog.Add(logList);

                            Application.DoEvents();
                        }
                        else
                        {
                            //ない世代は空のリストにして、リストの位置を世代に合わせる
                            serverLog.Add(new List<LogData>());
                        }
                    }
                }

                // When a ServerID is repeated in the master list, the first server's lists are
                // kept and the later download is discarded.
                if (!this.wholeLogDic.ContainsKey(serverEntity.ServerID.ToString()))
                {
                    this.wholeLogDic.Add(serverEntity.ServerID.ToString(), serverLog);
                }
            }
        }

        /// <summary>
        /// Rebuilds the table only while RdoWhole is checked, using generation prmLogNumber (0 to
        /// 3, from the RdoLog buttons) for every server. In error mode it only recolors the current
        /// rows.
        /// </summary>
        private void DispLog(int prmLogNumber)
        {
            //全ログ
            if (RdoWhole.Checked)
            {
                // Clear empties LogListDt in place, so the grid stays bound to the same table.
                LogListDt.Clear();

                if (this.wholeLogDic.Count > 0)
                {
                    foreach (KeyValuePair<string, List<List<LogData>>> entry in this.wholeLogDic)
                    {
                        // Servers with fewer lists than the requested index add no rows.
                        if (entry.Value.Count > prmLogNumber)
                        {
                            // Generation index into that server's lists; with RdoLog3 it is 2, the
                            // third file downloaded.
                            List<LogData> dispLogData = entry.Value[prmLogNumber];

                            foreach (LogData logData in dispLogData)
                            {
                                if (logData != null)
                                {
                                    // entry.Key supplies the ServerId column, so rows from
                                    // different servers can be told apart after sorting.
                                    this.LogListDt.Rows.Add(new object[] { logData.Date, logData.Kind, logData.Function, entry.Key, logData.Title, logData.Detail });
                                }
                            }
                        }
                    }

                    // The grid is bound to the table's DefaultView, so sorting the view orders the
                    // grid rows newest first.
                    DataView dataView = this.LogListDt.DefaultView;
                    dataView.Sort = "Date DESC";
                }
            }

            //セルの色を設定
            ChangeCellColor();
        }

        /// <summary>
        /// While RdoError is checked, gathers entries whose Kind is exactly "Error" from every
        /// generation of every server. Matching is case-sensitive, so "error" is left out.
        /// </summary>
        private void DispErrorLog()
        {

            //エラーログのみ
            if (RdoError.Checked)
            {
                LogListDt.Clear();


                if (this.wholeLogDic.Count > 0)
                {
                    foreach (KeyValuePair<string, List<List<LogData>>> entry in this.wholeLogDic)
                    {
                        foreach (List<LogData> dispLogData in entry.Value)
                        {
                            foreach (LogData logData in dispLogData)
                            {
                                if (logData != null)
                                {
                                    if (logData.Kind == "Error")
                                    {
                                        this.LogListDt.Rows.Add(new object[] { logData.Date, logData.Kind, logData.Function, entry.Key, logData.Title, logData.Detail });
                                    }
                                }
                            }
                        }
                    }

                    // Same newest-first order as DispLog, applied after all rows are added.
                    DataView dataView = this.LogListDt.DefaultView;
                    dataView.Sort = "Date DESC";
                }
            }

            //セルの色を設定
            ChangeCellColor();
        }

        /// <summary>
        /// 一覧表示の種別毎のセルカラー制御
        /// </summary>
        private void ChangeCellColor()
        {
            // Colors by grid row position, so it must run after each refill or re-sort; rows whose
            // Kind is not "Error" are not changed.
            int rows = 0;
            foreach (DataGridViewRow row in DgvLogList.Rows)
            {
                // Assumes every row has a non-null Kind value, since ToString is called on it
                // directly.
                if (row.Cells["Kind"].Value.ToString() == "Error")
                {
                    DgvLogList.Rows[rows].DefaultCellStyle.ForeColor = Color.Red;
                }
                rows++;
            }

            //選択行のカスタマイズ
            foreach (DataGridViewRow row in DgvLogList.SelectedRows)
            {
                // Sets the selection colors to the row's own colors, so a selected error row keeps
                // its red text instead of the default highlight.
                row.DefaultCellStyle.SelectionBackColor = row.DefaultCellStyle.BackColor;
                row.DefaultCellStyle.SelectionForeColor = row.DefaultCellStyle.ForeColor;
            }
        }


        /// <summary>
        /// 選択行のカスタマイズ
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void DgvLogList_SelectionChanged(object sender, EventArgs e)
        {
            //選択行のカスタマイズ
            foreach (DataGridViewRow row in DgvLogList.SelectedRows)
            {
                // Repeats the color copy from ChangeCellColor for rows that become selected later.
                row.DefaultCellStyle.SelectionBackColor = row.DefaultCellStyle.BackColor;
                row.DefaultCellStyle.SelectionForeColor = row.DefaultCellStyle.ForeColor;
            }
        }

        /// <summary>
        /// カラムをソートした時にも色の反映をする
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void DgvLogList_ColumnHeaderMouseClick(object sender, DataGridViewCellMouseEventArgs e)
        {
            // Clicking a header re-sorts the bound view and reorders the rows, so the red marking
            // is applied again to the new positions.
            ChangeCellColor();
        }

        /// <summary>
        /// RBtn：エラーログ
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void RdoError_CheckedChanged(object sender, EventArgs e)
        {
            // Disables the generation buttons in error mode, since every generation is already
            // shown.
            this.grpLogs.Enabled = false;
            DispErrorLog();
        }
        /// <summary>
        /// RBtn：全ログ
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void RdoWhole_CheckedChanged(object sender, EventArgs e)
        {
            // This handler also runs when RdoWhole is unchecked; DispLog then returns without
            // changes because it checks RdoWhole first.
            this.grpLogs.Enabled = true;
            DispLog(GetLogNumber());
        }

        /// <summary>
        /// ラジオボタン選択
        /// </summary>
        /// <returns></returns>
        private int GetLogNumber()
        {
            // Maps RdoLog1 through RdoLog4 to generation indexes 0 through 3.
            int result = 0;
            //1世代前～４世代前のログを表示する
            if (RdoLog1.Checked)
            {
                result = 0;
            }
            else if (RdoLog2.Checked)
            {
                result = 1;
            }
            else if (RdoLog3.Checked)
            {
                result = 2;
            }
            else if (RdoLog4.Checked)
            {
                result = 3;
            }
            //ラジオボタンが選択されなかった場合はログ１を選択する
            else
            {
                // Checking RdoLog1 here fires its handler, which calls DispLog(0) before this
                // method returns 0 and the caller displays generation 0 again.
                RdoLog1.Checked = true;
            }
            return result;
        }
        /// <summary>
        /// RBtn：ログ１
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void RdoLog1_CheckedChanged(object sender, EventArgs e)
        {
            // Each RdoLog handler runs both when its button is checked and when it is unchecked,
            // so one switch between generations rebuilds the table twice.
            DispLog(0);
        }
        /// <summary>
        /// RBtn：ログ２
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void RdoLog2_CheckedChanged(object sender, EventArgs e)
        {
            DispLog(1);
        }
        /// <summary>
        /// RBtn：ログ３
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void RdoLog3_CheckedChanged(object sender, EventArgs e)
        {
            DispLog(2);
        }
        /// <summary>
        /// RBtn：ログ４
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void RdoLog4_CheckedChanged(object sender, EventArgs e)
        {
            DispLog(3);
        }


        /// <summary>
        /// Sub:DgvLogList_CellDoubleClick
        /// Description:選択行のログ詳細を表示する
        /// </summary>
        /// <param name="sender"></param> 
        /// <param name="e"></param> 
        private void DgvLogList_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            // Reads the first selected row rather than e.RowIndex; with full-row selection this is
            // normally the clicked row.
            if (DgvLogList.SelectedRows.Count == 0)
            {
                return;
            }

            StringBuilder sb = new StringBuilder();

            // The Date column is typed DateTime, so the cast holds. InvariantInfo keeps the "/"
            // and ":" separators the same under any culture, e.g. "2020/01/31 09:05:00".
            sb.Append("------------- " + ((DateTime)DgvLogList.SelectedRows[0].Cells["Date"].Value).ToString("yyyy/MM/dd HH:mm:ss", DateTimeFormatInfo.InvariantInfo) + " -------------" + "\r\n");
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
            sb.Append("-----------------------------------------------" + "\r\n\r\n");

            FrmLogDetailDialog frmLogDetailDialog = new FrmLogDetailDialog(sb.ToString());
            frmLogDetailDialog.ShowDialog();
            // A form shown with ShowDialog is not disposed when it closes, so it is disposed here.
            frmLogDetailDialog.Dispose();
        }

        /// <summary>
        /// 閉じるボタンクリック時の処理
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void BtnClose_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        /// <summary>
        /// まとめ表示ボタンクリック時の処理
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void BtnOutputReport_Click(object sender, EventArgs e)
        {
            // Works only in error mode, although the whole dictionary, with all generations and
            // all kinds, is passed.
            if (RdoError.Checked)
            {
                FrmDistinctLog frmDistinctLog = new FrmDistinctLog(wholeLogDic);
                frmDistinctLog.ShowDialog(this);
                frmDistinctLog.Dispose();
            }
        }
        /// <summary>
        /// 検索開始
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void BtnSearch_Click(object sender, EventArgs e)
        {
            Search();
        }

        /// <summary>
        /// キー押下時の処理
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void TxtSearch_KeyDown(object sender, KeyEventArgs e)
        {
            // Enter runs a search that continues from the last hit; any other key resets the start
            // row, so edited text is searched from the top.
            if (e.KeyCode == Keys.Return)
            {
                Search();
            }
            else
            {
                this.searchIndex = 0;
            }
        }
        /// <summary>
        /// 検索
        /// </summary>
        private void Search()
        {
            if (DgvLogList.RowCount > 0)
            {
                // Starts at searchIndex, so rows above the previous hit are skipped until the
                // search wraps.
                for (int i = this.searchIndex; i < DgvLogList.Rows.Count; i++)
                {
                    // The indexer takes column first, then row. All six columns are tested,
                    // including the hidden Detail column, against the TxtSearch text.
                    if (Check.IsMatch(DgvLogList[0, i].Value.ToString(), TxtSearch.Text) || Check.IsMatch(DgvLogList[1, i].Value.ToString(), TxtSearch.Text)
                        || Check.IsMatch(DgvLogList[2, i].Value.ToString(), TxtSearch.Text) || Check.IsMatch(DgvLogList[3, i].Value.ToString(), TxtSearch.Text)
                        || Check.IsMatch(DgvLogList[4, i].Value.ToString(), TxtSearch.Text) || Check.IsMatch(DgvLogList[5, i].Value.ToString(), TxtSearch.Text))
                    {
                        // Setting CurrentCell selects the row and scrolls the grid to it.
                        DgvLogList.CurrentCell = DgvLogList[0, i];
                        // The next search starts one row below, so pressing Enter repeatedly steps
                        // through the matches.
                        this.searchIndex = i + 1;
                        return;
                    }
                }

                // Reached when no row from searchIndex to the end matches. The start row then goes
                // back to 0 and the first row becomes current.
                MessageBox.Show("終端まで検索しました");
                this.searchIndex = 0;

                DgvLogList.CurrentCell = DgvLogList[0, 0];
            }
        }

    }
}
