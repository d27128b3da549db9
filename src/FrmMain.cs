/*
 * Loads the server list and the shop list into DataTables, shows the servers in a grid, and opens
 * dialogs or external programs for the chosen row. On Load it creates the data directories,
 * fetches an ID list and a schedule file over FTP, and may replace and restart the executable.
 * Only when it does not restart does it bind the grid columns and start BgwLoadingServer. That
 * worker reports 0 and 100 to show and hide the loading pictures, while GetServerDataFromDB runs
 * all its work on the UI thread through Invoke, refilling serverListDt, serverDic, ShopList,
 * CustomerList and ShopListDt. The row colours come from the Status text and are reapplied after
 * each reload and each header click, and the menu handlers read the selected row's cells by the
 * column names set in Main_Load.
 */
using System;
using System.Data;
using System.Windows.Forms;

using BelmeniaReference;
using System.Collections.Generic;
using System.Text;

namespace DraraVik
{
    public partial class FrmMain : Form
    {
        /// <summary>
        /// Main_Load replaces this with a new table before adding its columns, and
        /// GetServerDataFromDB fills it with one row for each shop that matches a customer.
        /// </summary>
        public DataTable ShopListDt = new DataTable();    //店舗一覧リスト(実データ)
        DataTable tmpShopListDt = new DataTable();
        /// <summary>
        /// Bound to DgvServerList in Main_Load, so the order of its columns is the order of the
        /// grid columns indexed there.
        /// </summary>
        DataTable serverListDt = new DataTable();         //サーバーリスト。
        /// <summary>
        /// Keyed by ServerID and cleared before each load; Add throws on a duplicate ID.
        /// </summary>
        private Dictionary<int, BelmeniaReference.ServerMasterEntity> serverDic = new Dictionary<int, BelmeniaReference.ServerMasterEntity>();
        public List<CustomerMasterEntity> CustomerList = new List<CustomerMasterEntity>();
        public List<ShopMasterEntity> ShopList = new List<ShopMasterEntity>();

        public FrmMain()
        {
            // Must run before the Mono branch, which uses DgvServerList and CmsServerRightClick
            // created here.
            InitializeComponent();

            // MonoのDataGridViewはRowContextMenuStripNeededを発生させないため、一覧に右クリックメニューを付ける
            // また、Monoは画面を作ったスレッドをLoadの後で記録するため、Loadで始めるサーバ読み込みのInvokeが
            // 別スレッドで実行されてしまう。ハンドルを先に作り、Invokeが画面のスレッドで実行されるようにする
            if (Type.GetType("Mono.Runtime") != null)
            {
                DgvServerList.ContextMenuStrip = CmsServerRightClick;
                CreateHandle();
            }
        }

        /// <summary>
        /// ロード
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void Main_Load(object sender, EventArgs e)
        {
            //　データ格納ディレクトリ作成
            foreach (string dir in Define.DirList)
            {
                // Each directory in Define.DirList is created when missing; an exception here is
                // not caught and leaves Load unfinished.
                if (System.IO.Directory.Exists(dir) == false)
                {
                    System.IO.Directory.CreateDirectory(dir);
                }
            }

            //　代理店ID一覧FTPからとってくる
            using (var ftpAccess = new BelmeniaReference.FtpAccess())
            {
                // The using block disposes the FTP object after the fetch, but an exception from
                // it is not caught here, unlike in DownloadUpScheduleFile.
                ftpAccess.GetDairitenIdList();
            }

            // This same version string is compared with the schedule's version in VersionUp.
            LblVersion.Text = GetFileVersion();

            //　アップスケジュールファイルダウンロード
            DownloadUpScheduleFile();

            //　現時点をバージョンアップ日時として、最新バージョンだったらバージョンアップ処理(再起動して閉じた場合は読み込まない)
            if (VersionUp(DateTime.Now))
            {
                // A true result means a new process has been started and this form closed, so grid
                // setup and the server load are skipped.
                return;
            }

            //　サーバーリスト読み込み
            serverListDt = new DataTable();
            // The names here are looked up by other code: "Status" by ChangeCellColorServer, and
            // "ServerId", "IP", "UserId", "UserPass" and "ControlPanelUrl" by the menu handlers,
            // so renaming one breaks those lookups.
            serverListDt.Columns.Add("ServerId", typeof(Int32));
            serverListDt.Columns.Add("ShopNum", typeof(Int32));
            serverListDt.Columns.Add("IP", typeof(string));
            serverListDt.Columns.Add("UserId", typeof(string));
            serverListDt.Columns.Add("UserPass", typeof(string));
            serverListDt.Columns.Add("ControlPanelUrl", typeof(string));
            serverListDt.Columns.Add("Status", typeof(string));
            serverListDt.Columns.Add("Note", typeof(string));
            serverListDt.Columns.Add("RegistDate", typeof(DateTime));
            serverListDt.Columns.Add("UpdateDate", typeof(DateTime));
            // Binding generates grid columns in table order, so Columns[0] to Columns[9] below are
            // ServerId to UpdateDate.
            DgvServerList.DataSource = serverListDt;

            DgvServerList.RowHeadersVisible = false;
            DgvServerList.ColumnHeadersVisible = true;
            DgvServerList.Columns[0].Width = 25;
            DgvServerList.Columns[0].HeaderText = "ID";
            DgvServerList.Columns[1].Width = 50;
            DgvServerList.Columns[1].HeaderText = "登録数";
            DgvServerList.Columns[2].Width = 100;
            DgvServerList.Columns[2].HeaderText = "サーバIP";
            DgvServerList.Columns[3].Width = 100;
            DgvServerList.Columns[3].HeaderText = "ID";
            // The ID, PASS and URL columns are hidden, but their cells still hold values, which
            // the right-click handlers read from the selected row.
            DgvServerList.Columns[3].Visible = false;
            DgvServerList.Columns[4].Width = 100;
            DgvServerList.Columns[4].HeaderText = "PASS";
            DgvServerList.Columns[4].Visible = false;
            DgvServerList.Columns[5].Width = 150;
            DgvServerList.Columns[5].HeaderText = "コントロールパネルURL";
            DgvServerList.Columns[5].Visible = false;
            DgvServerList.Columns[6].Width = 100;
            DgvServerList.Columns[6].HeaderText = "状態";
            DgvServerList.Columns[7].Width = 200;
            DgvServerList.Columns[7].HeaderText = "備考";
            DgvServerList.Columns[8].Width = 100;
            DgvServerList.Columns[8].HeaderText = "登録日";
            DgvServerList.Columns[9].Width = 100;
            DgvServerList.Columns[9].HeaderText = "更新日";

            // The delegate that GetServerDataFromDB passes to Invoke waits for the UI thread to
            // pump messages, which happens only after this method returns, so the ShopListDt
            // columns below exist before rows are added to them.
            BgwLoadingServer.RunWorkerAsync();

            //　店舗リスト読み込み
            ShopListDt = new DataTable();
            // The row arrays in GetServerDataFromDB must give 14 values in exactly this order.
            ShopListDt.Columns.Add("No", typeof(Int64));
            ShopListDt.Columns.Add("Name", typeof(string));
            ShopListDt.Columns.Add("LoginId", typeof(string));
            ShopListDt.Columns.Add("LoginPass", typeof(string));
            ShopListDt.Columns.Add("LoginIdTabelog", typeof(string));
            ShopListDt.Columns.Add("LoginPassTabelog", typeof(string));
            ShopListDt.Columns.Add("LoginIdHotpepper", typeof(string));
            ShopListDt.Columns.Add("LoginPassHotpepper", typeof(string));
            ShopListDt.Columns.Add("LoginIdHitosara", typeof(string));
            ShopListDt.Columns.Add("LoginPassHitosara", typeof(string));
            ShopListDt.Columns.Add("CustomerName", typeof(string));
            ShopListDt.Columns.Add("ShopNum", typeof(Int32));
            ShopListDt.Columns.Add("BelmeniaId", typeof(string));
            ShopListDt.Columns.Add("BelmeniaPass", typeof(string));
        }
        #region サーバ読み込み BackgroundWorker
        /// <summary>
        /// サーバ読み込みスレッド
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void BgwLoadingServer_DoWork(object sender, System.ComponentModel.DoWorkEventArgs e)
        {
            // Raises ProgressChanged on the UI thread with 0, which brings the loading pictures to
            // the front.
            BgwLoadingServer.ReportProgress(0);
            GetServerDataFromDB();
            // Not reached when GetServerDataFromDB throws; RunWorkerCompleted hides the pictures
            // in that case.
            BgwLoadingServer.ReportProgress(100);
        }

        /// <summary>
        /// 進捗が変更した際のイベント
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void BgwLoadingServer_ProgressChanged(object sender, System.ComponentModel.ProgressChangedEventArgs e)
        {
            // PicLoading is docked to Fill, so with BringToFront it covers the whole client area
            // while loading.
            if (e.ProgressPercentage == 0)
            {
                // 解析画面表示
                this.PicLoading.Visible = true;
                this.PicLoading.BringToFront();
                this.PicLoading2.Visible = true;
                this.PicLoading2.BringToFront();
            }

            if (e.ProgressPercentage == 100)
            {
                this.PicLoading.Visible = false;
                this.PicLoading2.Visible = false;
            }
        }

        /// <summary>
        /// 読み込み終了時のイベント(読み込み中の例外はエラーを表示し、読み込み画像を消す)
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void BgwLoadingServer_RunWorkerCompleted(object sender, System.ComponentModel.RunWorkerCompletedEventArgs e)
        {
            // e.Error holds an exception thrown in DoWork, including one thrown inside the Invoke
            // delegate and passed back to the worker thread; GetBaseException gives the innermost
            // message.
            if (e.Error != null)
            {
                MessageBox.Show("サーバ情報の読み込みに失敗しました\r\n" + e.Error.GetBaseException().Message, "", MessageBoxButtons.OK, MessageBoxIcon.Error);
                this.PicLoading.Visible = false;
                this.PicLoading2.Visible = false;
            }
        }
        #endregion サーバ読み込み BackgroundWorker
        #region DBからデータ読み込み
        /// <summary>
        /// Although called on the worker thread, the whole body runs inside Invoke, so the bound
        /// DataTables and labels are changed on the UI thread and the worker waits until the
        /// delegate finishes.
        /// </summary>
        private void GetServerDataFromDB()
        {
            this.Invoke(new MethodInvoker(delegate()
            {
                // Lets pending messages be handled before the queries, such as the
                // ProgressChanged(0) that shows the loading pictures.
                Application.DoEvents();

                //　Server情報
                if (serverListDt.Rows.Count > 0)
                {
                    // Clearing the bound table empties the grid before it is refilled.
                    serverListDt.Clear();
                }

                // 店舗マスタ取得
                ShopList = PhpAccess.FindShopMaster();
                // allShopNum is the total shop count, later compared with the sum of the
                // per-server counts.
                int allShopNum = ShopList.Count;
                int checkShopNum = 0;
                List<ServerMasterEntity> serverlist = PhpAccess.FindServerMaster();

                serverDic.Clear();
                foreach (var server in serverlist)
                {
                    // A duplicate ServerID throws here, which ends the load with the error dialog,
                    // and rows already added stay in the grid.
                    serverDic.Add(server.ServerID, server);

                    //　サーバーに登録された店舗数を取得
                    List<ShopMasterEntity> shopListByServerId = PhpAccess.SelectShopMaster(server.ServerID);

                    // A shop returned for two servers is counted twice in this sum.
                    checkShopNum = checkShopNum + shopListByServerId.Count;

                    // Stays empty when ServerState matches none of the three constants, and such a
                    // row gets no colour in ChangeCellColorServer.
                    string status = "";

                    if (server.ServerState == CommonDefine.ServerStatusStop)
                    {
                        status = CommonDefine.ServerStatusStopStr;
                    }
                    else if (server.ServerState == CommonDefine.ServerStatusMove)
                    {
                        status = CommonDefine.ServerStatusMoveStr;
                    }
                    else if (server.ServerState == CommonDefine.ServerStatusAbort)
                    {
                        status = CommonDefine.ServerStatusAbortStr;
                    }

                    // Values follow the serverListDt column order; a null string is stored as
                    // DBNull.
                    serverListDt.Rows.Add(new object[] { server.ServerID,
                                                                    shopListByServerId.Count,
                                                                    server.IPAddress, 
                                                                    server.UserID, 
                                                                    server.UserPassword, 
                                                                    server.ControlPanelUrl,
                                                                    status, 
                                                                    server.ServerNote,
                                                                    server.RegistDate,
                                                                    server.UpdateDate});

                    // Keeps the window painting during the per-server queries; a reload click
                    // handled here does nothing, because the worker is still busy.
                    Application.DoEvents();
                }
                // Example: 120 shops with per-server counts of 50 and 60 give 110, so the label
                // reads 10; equal sums show 0; a sum of 130 hides the label.
                if (allShopNum >= checkShopNum)
                {
                    this.LblNoRegistShopNum.Visible = true;
                    this.LblNoRegistShopNum.Text = "未登録店舗:" + (allShopNum - checkShopNum).ToString() + "件";
                }
                else
                {
                    this.LblNoRegistShopNum.Visible = false;
                }
                // New rows have the default style, so colours are applied again after every
                // refill.
                ChangeCellColorServer();

                //　店舗情報
                this.ShopListDt.Clear();
                CustomerList = PhpAccess.FindCustomerMaster();

                // A temporary table of customers, so each shop can be matched by BelmeniaId with
                // DataTable.Select.
                DataTable custDt = new DataTable();
                custDt.Columns.Add("CustomerName", typeof(string));
                custDt.Columns.Add("BelmeniaId", typeof(string));
                custDt.Columns.Add("BelmeniaPass", typeof(string));
                custDt.Columns.Add("ShopNum", typeof(Int32));

                foreach (var cust in CustomerList)
                {
                    custDt.Rows.Add(new object[] { cust.CustomerName,
                                                   cust.BelmeniaID,
                                                   cust.BelmeniaPassword,
                                                   cust.ShopNum});
                }

                foreach (var shop in ShopList)
                {
                    // Single quotes are doubled so the ID stays inside the filter literal, for
                    // example a'b becomes 'a''b'; a null ID is matched as an empty string.
                    DataRow[] findRows = custDt.Select("BelmeniaId = '" + (shop.BelmeniaID ?? "").Replace("'", "''") + "'");

                    foreach (DataRow findRow in findRows)
                    {
                        // Only the first matching customer is used because of the break below, and
                        // a shop with no matching customer gets no row.
                        this.ShopListDt.Rows.Add(new object[] { shop.ShopID,
                                                    shop.ShopName,
                                                    shop.LoginID,
                                                    shop.LoginPassword,
                                                    shop.LoginIDTabelog,
                                                    shop.LoginPasswordTabelog,
                                                    shop.LoginIDHotpepper,
                                                    shop.LoginPasswordHotpepper,
                                                    shop.LoginIDHitosara,
                                                    shop.LoginPasswordHitosara,
                                                    findRow["CustomerName"].ToString(),
                                                    (int)findRow["ShopNum"],
                                                    findRow["BelmeniaId"].ToString(),
                                                    findRow["BelmeniaPass"].ToString()});
                        break;
                    }
                }
            }));

        }
        #endregion

        #region サーバ&店舗データGridセルの色変更
        /// <summary>
        /// サーバ情報セルの色変更
        /// 一覧グリッドの再読み込み直後は同列順ソートをすると色変更がズレてしまうため対応
        /// </summary>
        private void ChangeCellColorServer()
        {
            // Counts along with the foreach, so Rows[rowIndex] is the same row as row.
            int rowIndex = 0;

            foreach (DataGridViewRow row in this.DgvServerList.Rows)
            {
                // The three checks are independent, and a row whose status matches none keeps
                // whatever BackColor it already has.
                if (row.Cells["Status"].Value.ToString() == CommonDefine.ServerStatusStopStr)
                {
                    this.DgvServerList.Rows[rowIndex].DefaultCellStyle.BackColor = System.Drawing.Color.Gray;
                }
                if (row.Cells["Status"].Value.ToString() == CommonDefine.ServerStatusMoveStr)
                {
                    this.DgvServerList.Rows[rowIndex].DefaultCellStyle.BackColor = System.Drawing.Color.Blue;
                }
                if (row.Cells["Status"].Value.ToString() == CommonDefine.ServerStatusAbortStr)
                {
                    this.DgvServerList.Rows[rowIndex].DefaultCellStyle.BackColor = System.Drawing.Color.Red;
                }

                rowIndex += 1;
            }
            // Setting SelectionBackColor to BackColor keeps a selected row showing its status
            // colour instead of the selection colour.
            foreach (DataGridViewRow row in this.DgvServerList.SelectedRows)
            {
                // フォーカス時の背景色をデフォルトのまま(変更しない)
                row.DefaultCellStyle.SelectionBackColor = row.DefaultCellStyle.BackColor;
                row.DefaultCellStyle.SelectionForeColor = row.DefaultCellStyle.ForeColor;

            }
        }

        /// <summary>
        /// Repeats the selection-colour step whenever the selection moves, for example after a
        /// right-click selects a new row.
        /// </summary>
        private void DgvServerList_SelectionChanged(object sender, EventArgs e)
        {
            foreach (DataGridViewRow row in this.DgvServerList.SelectedRows)
            {
                // フォーカス時の背景色をデフォルトのまま(変更しない)
                row.DefaultCellStyle.SelectionBackColor = row.DefaultCellStyle.BackColor;
                row.DefaultCellStyle.SelectionForeColor = row.DefaultCellStyle.ForeColor;


            }
        }

        /// <summary>
        /// Sorting moves the bound rows, so the colours are recomputed from each row's Status cell.
        /// </summary>
        private void DgvServerList_ColumnHeaderMouseClick(object sender, DataGridViewCellMouseEventArgs e)
        {
            ChangeCellColorServer();
        }
        #endregion

        #region サーバ情報

        /// <summary>
        /// サーバー情報リロード
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void BtnServerReload_Click(object sender, EventArgs e)
        {
            // 読み込み中に押された場合は、その読み込みの結果を表示する
            if (!BgwLoadingServer.IsBusy)
            {
                // RunWorkerAsync throws InvalidOperationException while the worker is busy, so the
                // IsBusy check prevents that.
                BgwLoadingServer.RunWorkerAsync();
            }
        }
        #endregion サーバ情報

        #region ログ確認(サーバ)
        #region 右クリック
        private void DgvServerList_RowContextMenuStripNeeded(object sender, DataGridViewRowContextMenuStripNeededEventArgs e)
        {
            // Supplies the same menu for every row; under Mono the constructor attaches it to the
            // grid instead.
            e.ContextMenuStrip = CmsServerRightClick;
        }

        private void DgvServerList_CellMouseDown(object sender, DataGridViewCellMouseEventArgs e)
        {
            if (e.Button == System.Windows.Forms.MouseButtons.Right)
            {
                // RowIndex is -1 on the header row; selecting the clicked row makes
                // SelectedRows[0] in the menu handlers refer to it.
                if (e.RowIndex >= 0)
                {
                    DgvServerList.ClearSelection();
                    DgvServerList.Rows[e.RowIndex].Selected = true;
                }
            }
        }

        /// <summary>
        /// 設定店舗一覧
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void SmiShowShopList_Click(object sender, EventArgs e)
        {
            // MultiSelect is false, so SelectedRows[0] is the only selected row.
            int serverId = (int)DgvServerList.SelectedRows[0].Cells["ServerId"].Value;

            FrmShopListDialog frmShopListDialog = new FrmShopListDialog(serverId);
            frmShopListDialog.ShowDialog();
            frmShopListDialog.Dispose();
        }

        /// <summary>
        /// リモートデスクトップ接続
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void SmiOpenRemoteDeskTop_Click(object sender, EventArgs e)
        {
            try
            {
                // mstsc with /v:<ip> opens a Remote Desktop session to that host; any exception,
                // such as mstsc being absent, is ignored.
                string ip = DgvServerList.SelectedRows[0].Cells["IP"].Value.ToString();
                System.Diagnostics.Process item = new System.Diagnostics.Process();
                item.StartInfo.FileName = "mstsc";
                item.StartInfo.Arguments = "/v:" + ip;
                item.Start();
            }
            catch
            {

            }
        }

        /// <summary>
        /// コントロールパネル
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void SmiJumpToControlPanel_Click(object sender, EventArgs e)
        {
            try
            {
                // A null URL is stored as DBNull, whose ToString gives an empty string, so the
                // check below also catches it.
                string controlPanelUrl = DgvServerList.SelectedRows[0].Cells["ControlPanelUrl"].Value.ToString();

                if (string.IsNullOrEmpty(controlPanelUrl))
                {
                    MessageBox.Show("URLが未設定です", "", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    return;
                }

                // 規定のブラウザのファイルパス取得
                string path = Browser.GetDefaultBrowserExePath();

                System.Diagnostics.Process item = new System.Diagnostics.Process();
                item.StartInfo.FileName = path;
                item.StartInfo.Arguments = controlPanelUrl;
                item.Start();
            }
            catch
            {
                MessageBox.Show("規定のブラウザを設定してください。", "", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
        }

        /// <summary>
        /// サーバID/PASS確認
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void SmiConfirmIdPass_Click(object sender, EventArgs e)
        {
            // UserId and UserPass are hidden columns but are still filled on every row.
            string userId = DgvServerList.SelectedRows[0].Cells["UserId"].Value.ToString();
            string userPass = DgvServerList.SelectedRows[0].Cells["UserPass"].Value.ToString();

            var frmConfirmIdPassDialog = new FrmConfirmIdPassDialog(userId, userPass);
            frmConfirmIdPassDialog.ShowDialog(this);
            frmConfirmIdPassDialog.Dispose();
        }
        #endregion 右クリック

        /// <summary>
        /// 全サーバログ確認 ボタンクリック
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void BtnServerLog_Click(object sender, EventArgs e)
        {
            // Modal forms are not disposed when closed, so each dialog here is disposed after
            // ShowDialog returns.
            var frmServerLogDialog = new FrmServerLogDialog();
            frmServerLogDialog.ShowDialog(this);
            frmServerLogDialog.Dispose();
        }

        /// <summary>
        /// サーバ監視ログ ボタンクリック
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void BtnServerManager_Click(object sender, EventArgs e)
        {
            var frmServerManagerLogDialog = new FrmServerManagerLogDialog();
            frmServerManagerLogDialog.ShowDialog();
            frmServerManagerLogDialog.Dispose();
        }
        
        /// <summary>
        /// タイムランクログ ボタンクリック
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void BtnTimeRankLog_Click(object sender, EventArgs e)
        {
            var frmTimeRankLogDialog = new FrmTimeRankLogDialog();
            frmTimeRankLogDialog.ShowDialog();
            frmTimeRankLogDialog.Dispose();
        }

        /// <summary>
        /// PVログ ボタンクリック
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void BtnPVLog_Click(object sender, EventArgs e)
        {
            var frmPVLogDialog = new FrmPVLogDialog();
            frmPVLogDialog.ShowDialog();
            frmPVLogDialog.Dispose();
        }
        #endregion ログ確認
        #region バージョン
        /// <summary>
        /// バージョンアップスケジュールファイルダウンロード
        /// </summary>
        private void DownloadUpScheduleFile()
        {
            // A failed download is only logged, and VersionUp then reads whatever file already
            // sits at UpScheduleSavePath.
            try
            {
                using (var ftp = new FtpAccess())
                {
                    string scheduleFileName = Define.UpScheduleFileName;
                    string filePath = BelmeniaReference.FtpAccess.FtpAppLogToolPath + scheduleFileName;
                    string savePath = Define.UpScheduleSavePath;
                    ftp.DownloadFileFromFtp(savePath, filePath);
                }
            }
            catch (Exception ex)
            {
                Log.Output(Log.LogKindError, "バージョンアップスケジュールファイルダウンロード時にエラー発生", ex.ToString(), false);
            }
        }

        /// <summary>
        /// .exeファイルダウンロード
        /// </summary>
        bool DownloadExeFile()
        {
            var rc = true;
            try
            {
                using (var ftp = new FtpAccess())
                {
                    string exeFileName = Define.ApplicationFileName;
                    string filePath = BelmeniaReference.FtpAccess.FtpAppLogToolPath + exeFileName;
                    // Saves over the running assembly's path, which VersionUp has just moved to
                    // the .old name.
                    string savePath = System.Reflection.Assembly.GetExecutingAssembly().Location;
                    ftp.DownloadFileFromFtp(savePath, filePath);
                }
            }
            catch (Exception ex)
            {
                Log.Output(Log.LogKindError, ".exeファイルダウンロード時にエラー発生", ex.ToString(), false);
                rc = false;
            }

            return rc;
        }

        /// <summary>
        /// バージョンアップ処理
        /// </summary>
        /// <param name="prmDate">処理日時</param>
        /// <returns>再起動して画面を閉じた場合はtrue</returns>
        private bool VersionUp(DateTime prmDate)
        {
            // Example: an ApplicationFileName of Tool.exe gives Tool.old.
            string uppedFileName = Define.ApplicationFileName.Replace(".exe", ".old");

            //　バージョンアップスケジュールファイル読み込み
            UpSchedule sc = UpScheduleFileAccess.GetUpScheduleFromXml(Define.UpScheduleSavePath);

            // An empty version in the schedule means no update is offered.
            if (!string.IsNullOrEmpty(sc.Version))
            {
                // Any difference offers the update, not only a higher version number.
                if (sc.Version != GetFileVersion())
                {
                    // 指定時刻とスケジュールファイルの日付を比較
                    if (DateTime.Compare(sc.ExecutionDate, prmDate) <= 0)
                    {
                        DialogResult MsgRt;
                        MsgRt = MessageBox.Show("新しいバージョンがあります\r\nバージョンアップしますか?", "", MessageBoxButtons.OKCancel, MessageBoxIcon.Information);
                        if (MsgRt != DialogResult.OK)
                        {
                            return false;
                        }

                        bool rc = true;
                        try
                        {
                            // 前回バージョンアップ時のファイルが残っている場合、削除しておく
                            FileAccess.DeleteFileSync(uppedFileName);

                            // 実行中のexeファイルをリネームしておく
                            System.IO.File.Move(Define.ApplicationFileName, uppedFileName);

                            // FTPよりexeファイルダウンロード
                            rc = DownloadExeFile();

                            if (rc == true)
                            {
                                // 再起動
                                Log.Output(Log.LogKindInfo, "アプリケーション再起動", "", false);
                                // The new process gets "/up" and this process id as arguments, and
                                // the true result tells Main_Load to stop.
                                System.Diagnostics.Process.Start(Define.ApplicationFileName, "/up " + System.Diagnostics.Process.GetCurrentProcess().Id.ToString());
                                this.Close();
                                return true;
                            }
                        }
                        catch (Exception ex)
                        {
                            Log.Output(Log.LogKindError, "バージョンアップ処理時にエラー発生", ex.ToString(), false);
                            rc = false;
                        }
                        finally
                        {
                            // rc is false after a failed download or an exception; the .old file
                            // is then moved back, and if the rename never happened there is no
                            // .old file left, so nothing is moved.
                            if (rc == false)
                            {
                                // 新しいファイルをダウンロードできていない場合は、元のexeファイルに戻しておく
                                if (System.IO.File.Exists(uppedFileName))
                                {
                                    System.IO.File.Move(uppedFileName, Define.ApplicationFileName);

                                }
                            }
                        }
                    }
                }
            }
            return false;
        }

        /// <summary>
        /// バージョン取得
        /// </summary>
        /// <returns></returns>
        string GetFileVersion()
        {
            // FileVersion comes from the file's version resource, and the same value is shown in
            // LblVersion.
            System.Diagnostics.FileVersionInfo ver =
            System.Diagnostics.FileVersionInfo.GetVersionInfo(System.Reflection.Assembly.GetExecutingAssembly().Location);
            return ver.FileVersion;
        }
        #endregion バージョン 

        private void btnErrorTable_Click(object sender, EventArgs e)
        {
            var frm = new FrmErrorTable();
            frm.ShowDialog(this);
            frm.Dispose();
        }

        private void btnGetLog_Click(object sender, EventArgs e)
        {
            var shopId = txtShopId.Text;
            // The choices are the strings "1" to "5" set in the designer.
            var contentId = cmbContentId.SelectedItem.ToString();

            DataStoreAccess.Initialize();

            DateTime fromDate;
            DateTime toDate;

            // The round trip through the short date string keeps only the date, and the end day D
            // becomes D 23:59:59, so the whole last day is included.
            fromDate = DateTime.Parse(this.dtpStart.Value.Date.ToShortDateString());
            toDate = DateTime.Parse(this.dtpEnd.Value.Date.ToShortDateString());
            toDate = toDate.AddDays(1);
            toDate = toDate.AddSeconds(-1);

            List<LogTableEntity> list = DataStoreAccess.SelectLogTable(shopId, contentId, fromDate, toDate);

            StringBuilder sb = new StringBuilder();
            foreach (var entity in list)
            {
                // The shop ID shown is the one typed in the text box, not a value taken from the
                // entity.
                sb.AppendLine("[" + entity.BelmeniaID + "][" + shopId + "]  " + entity.LogText + "  " + entity.UpdateDate.ToString("yyyyMMdd HH:mm:ss"));
            }

            // All lines are shown in one message box, which is empty when nothing matched.
            MessageBox.Show(sb.ToString());
        }

        /// <summary>
        /// 指定日より前のt_logを削除
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnDeleteLog_Click(object sender, EventArgs e)
        {
            DataStoreAccess.Initialize();
            // The button and the date picker are hidden in the designer, and the picker's value is
            // passed at midnight.
            DataStoreAccess.DeleteLogTable(DtpDeleteLogDate.Value.Date);
        }

        /// <summary>
        /// 全サーバのリモートデスクトップ接続
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnOpenAllRemote_Click(object sender, EventArgs e)
        {
            // Opens one Remote Desktop window per grid row in the current order; a failure on one
            // row is ignored so the rest still open.
            foreach (DataGridViewRow row in this.DgvServerList.Rows)
            {
                try
                {
                    string ip = row.Cells["IP"].Value.ToString();
                    System.Diagnostics.Process item = new System.Diagnostics.Process();
                    item.StartInfo.FileName = "mstsc";
                    item.StartInfo.Arguments = "/v:" + ip;
                    item.Start();
                }
                catch
                {

                }
            }
        }
    }
}
