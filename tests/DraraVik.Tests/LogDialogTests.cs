/*
 * Checks the log viewer dialogs (server, server manager, time rank, PV), the distinct-log report
 * and the FTP helper. Each test puts XML lists of LogData under the FTP root with StandIns.PutLog,
 * opens a dialog through the main form's button handler, and waits until its loading picture
 * hides. It then reads the grid's titles and red text colour. By default a dialog shows the Error
 * rows of all generations. RdoWhole with RdoLogN shows every row of one generation, where file
 * logK.xml is ログK+1 and a missing file leaves its slot empty.
 */
using System;
using System.Diagnostics;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using BelmeniaReference;
using Xunit;

namespace DraraVik.Tests
{
    public class LogDialogTests
    {
        /// <summary>
        /// There are two servers, one customer and one shop on each server. The report test looks
        /// up customer names through these shop names.
        /// </summary>
        private const string Servers = @"
INSERT INTO m_server (ServerID, IPAddress, ServerState, RegistDate, UpdateDate) VALUES (1, '127.0.1.1', 0, '2026-01-01', '2026-01-01'), (2, '127.0.1.2', 0, '2026-01-01', '2026-01-01');
INSERT INTO m_customer VALUES ('B1', 'bp1', '代理店一', 2);
INSERT INTO m_shop (ShopID, ShopName, BelmeniaID, ServerID) VALUES (11, '店A', 'B1', 1), (12, '店B', 'B1', 2);";

        private static string[] Titles(Form dialog)
        {
            // Rows are read in display order, so a grid sort shows up in the result.
            return Ui.Get<DataGridView>(dialog, "DgvLogList").Rows.Cast<DataGridViewRow>().Select(r => r.Cells["Title"].Value.ToString()).ToArray();
        }

        private static bool[] Red(Form dialog)
        {
            // True where a row's text colour was set to red. The tests expect red for Error rows
            // and not for Info rows.
            return Ui.Get<DataGridView>(dialog, "DgvLogList").Rows.Cast<DataGridViewRow>().Select(r => r.DefaultCellStyle.ForeColor == Color.Red).ToArray();
        }

        /// <summary>全ログのログN(1～4)を表示</summary>
        private static void ShowWhole(Form dialog, int logNumber)
        {
            // RdoWhole leaves the error view first, then RdoLogN picks the generation.
            Ui.Get<RadioButton>(dialog, "RdoWhole").Checked = true;
            Ui.Get<RadioButton>(dialog, "RdoLog" + logNumber).Checked = true;
        }

        /// <summary>読めないログファイル(空)をFTPに置いて画面を開く: エラーを出し、読み込み画像を消す</summary>
        private static void UnreadableLogIsReported<T>(string ftpPath, string handler) where T : Form
        {
            // An empty file is not valid XML, so reading it fails. The path has no leading slash
            // because Path.Combine drops FtpRoot when the second part is rooted.
            File.WriteAllText(Path.Combine(StandIns.FtpRoot, ftpPath), "");
            // Message catches the error box raised during loading. The inner Modal then still
            // needs Ui.Loaded, so the loading picture must be hidden after the failure as well.
            Ui.WithMain(main => Assert.StartsWith("ログの読み込みに失敗しました",
                Ui.Message(() => Ui.Modal<T>(() => Ui.Click(main, handler), Ui.Loaded, dialog => { }))));
        }

        [Fact]
        public void ServerLog_ErrorsOfAllGenerationsNewestFirstAndOneGenerationOfEveryServer()
        {
            StandIns.Reset(Servers);
            // Server 1's generation 0 holds an Error and an Info row. The error view must drop the
            // Info row.
            StandIns.PutLog("/Log/Server/1/log0.xml", new[] { "2026-12-10 10:00", "Error", "e1-0" }, new[] { "2026-12-10 10:30", "Info", "i1-0" });
            StandIns.PutLog("/Log/Server/1/log2.xml", new[] { "2026-12-08 10:00", "Error", "e1-2" });
            StandIns.PutLog("/Log/Server/2/log0.xml", new[] { "2026-12-10 11:00", "Error", "e2-0" });
            StandIns.PutLog("/Log/Server/2/log2.xml", new[] { "2026-12-08 11:00", "Error", "e2-2" }, new[] { "2026-12-08 11:30", "Info", "i2-2" });
            Ui.WithMain(main => Ui.Modal<FrmServerLogDialog>(() => Ui.Click(main, "BtnServerLog_Click"), Ui.Loaded, dialog =>
            {
                // Newest first across servers: e2-0 at 11:00 comes before e1-0 at 10:00, and
                // generation 2 rows follow.
                Assert.Equal(new[] { "e2-0", "e1-0", "e2-2", "e1-2" }, Titles(dialog));
                Assert.All(Red(dialog), Assert.True);

                // ログ3 = log2.xml(log1.xmlはないので、ログ2は空)
                ShowWhole(dialog, 3);
                // log2.xml of both servers, including the Info row, newest first: i2-2 at 11:30,
                // e2-2 at 11:00, e1-2 at 10:00.
                Assert.Equal(new[] { "i2-2", "e2-2", "e1-2" }, Titles(dialog));
                Assert.Equal(new[] { false, true, true }, Red(dialog));
                ShowWhole(dialog, 2);
                // No log1.xml exists, so ログ2 is empty and log2.xml stays in ログ3 instead of moving
                // up.
                Assert.Empty(Titles(dialog));

                // ヘッダークリックで並べ替えても赤のまま
                ShowWhole(dialog, 1);
                DataGridView grid = Ui.Get<DataGridView>(dialog, "DgvLogList");
                // The grid is sorted and then the header-click handler runs. The colours must
                // follow each row to its new place: the Info row, now last, is the only one not
                // red.
                grid.Sort(grid.Columns["Title"], System.ComponentModel.ListSortDirection.Ascending);
                Ui.Call(dialog, "DgvLogList_ColumnHeaderMouseClick", grid, null);
                Assert.Equal(new[] { "e1-0", "e2-0", "i1-0" }, Titles(dialog));
                Assert.Equal(new[] { true, true, false }, Red(dialog));

                // ダブルクリックで詳細
                grid.CurrentCell = grid[0, 1];
                Ui.Modal<FrmLogDetailDialog>(() => Ui.Call(dialog, "DgvLogList_CellDoubleClick", grid, null), d => d.Visible,
                    d => Assert.Contains("【タイトル】\r\ne2-0\r\n\r\n【詳細】\r\n詳細:e2-0", Ui.Get<RichTextBox>(d, "RtbDetail").Text));
            }));
            // This runs after the first dialog has closed, with the same seeded data.
            UnreadableLogIsReported<FrmServerLogDialog>("Log/Server/1/log0.xml", "BtnServerLog_Click");
        }

        [Fact]
        public void ServerLog_SearchGoesToNextMatchAndWrapsAtTheEnd()
        {
            StandIns.Reset(Servers);
            // Rows 0 and 2 contain 接続 (the second inside 再接続エラー). Row 1 does not.
            StandIns.PutLog("/Log/Server/1/log0.xml", new[] { "2026-12-10 10:00", "Error", "接続エラー" }, new[] { "2026-12-10 09:00", "Error", "ログイン失敗" }, new[] { "2026-12-10 08:00", "Error", "再接続エラー" });
            Ui.WithMain(main => Ui.Modal<FrmServerLogDialog>(() => Ui.Click(main, "BtnServerLog_Click"), Ui.Loaded, dialog =>
            {
                DataGridView grid = Ui.Get<DataGridView>(dialog, "DgvLogList");
                Ui.Get<TextBox>(dialog, "TxtSearch").Text = "接続";
                Ui.Click(dialog, "BtnSearch_Click");
                // The first search lands on row 0, so the search includes the first row.
                Assert.Equal(0, grid.CurrentCell.RowIndex);
                // Pressing Return in the search box acts like the button and moves to the next
                // match, row 2.
                Ui.Call(dialog, "TxtSearch_KeyDown", null, new KeyEventArgs(Keys.Return));
                Assert.Equal(2, grid.CurrentCell.RowIndex);
                // No match follows row 2, so the message is shown and the current row returns to
                // 0.
                Assert.Equal("終端まで検索しました", Ui.Message(() => Ui.Click(dialog, "BtnSearch_Click")));
                Assert.Equal(0, grid.CurrentCell.RowIndex);
                // After wrapping, the next search starts from the top again and finds row 0.
                Ui.Click(dialog, "BtnSearch_Click");
                Assert.Equal(0, grid.CurrentCell.RowIndex);
            }));
        }

        [Fact]
        public void DistinctLog_NamesFromTitleReportTextColoursAndCsv()
        {
            StandIns.Reset(Servers);
            // Titles have the form [shop](media) followed by the text. The rows cover one known
            // not-found message, one update failure, one title without brackets, and one Info row
            // that the report is expected to leave out.
            StandIns.PutLog("/Log/Server/1/log0.xml",
                new[] { "2026-12-10 10:00", "Error", "[店A](媒体X)様が見つかりませんでした。" },
                new[] { "2026-12-10 09:00", "Error", "[店B](媒体Y)更新に失敗しました。" },
                new[] { "2026-12-10 08:00", "Error", "括弧のないエラー" },
                new[] { "2026-12-10 07:00", "Info", "[店A](媒体X)更新しました。" });
            // Server 2's generation 1 adds an unknown message for media Z and a repeat of the
            // first server's 店A/媒体X error.
            StandIns.PutLog("/Log/Server/2/log1.xml", new[] { "2026-12-09 10:00", "Error", "[店A](媒体Z)知らないエラー" }, new[] { "2026-12-09 09:00", "Error", "[店A](媒体X)様が見つかりませんでした。" });
            string csv = Path.Combine(CommonDefine.MyDocumentPath, "report.csv");
            // The file is removed first so that the final read can only see what this run wrote.
            File.Delete(csv);
            Ui.WithMain(main => Ui.Modal<FrmServerLogDialog>(() => Ui.Click(main, "BtnServerLog_Click"), Ui.Loaded, serverLog =>
                Ui.Modal<FrmDistinctLog>(() => Ui.Click(serverLog, "BtnOutputReport_Click"), d => d.Visible, dialog =>
                {
                    DataGridView grid = Ui.Get<DataGridView>(dialog, "DgvLogList");
                    // The repeated 店A/媒体X error appears once. The bracketless title gives empty
                    // names and sorts first.
                    Assert.Equal(new[] { "||", "代理店一|店A|媒体X", "代理店一|店A|媒体Z", "代理店一|店B|媒体Y" },
                        grid.Rows.Cast<DataGridViewRow>().Select(r => r.Cells["CustomerName"].Value + "|" + r.Cells["Name"].Value + "|" + r.Cells["BaitaiName"].Value));

                    Ui.Click(dialog, "BtnMakeErrorReport_Click");
                    var report = Application.OpenForms.OfType<FrmLogDetailDialog>().Single();
                    // The report groups by customer, then shop, then media. Known texts are
                    // replaced by entries of CommonDefine.MessageList (index 0 for not found, 2
                    // for update failure). The unknown text is kept after ☆ヒットなし☆, and the
                    // bracketless row is not included.
                    Assert.Equal("-------------------------\n代理店一　様(B1)\n-------------------------\n\n●店A　様\n【媒体X】\n" + CommonDefine.MessageList[0].LogMessage
                        + "\n\n【媒体Z】\n☆ヒットなし☆[店A](媒体Z)知らないエラー\n\n●店B　様\n【媒体Y】\n" + CommonDefine.MessageList[2].LogMessage + "\n\n",
                        Ui.Get<RichTextBox>(report, "RtbDetail").Text.Replace("\r\n", "\n"));
                    report.Close();
                    // The colours are listed in grid order: none for the bracketless row, then one
                    // colour each for 店A/媒体X, 店A/媒体Z and 店B/媒体Y.
                    Assert.Equal(new[] { Color.Empty, Color.LightCyan, Color.LightSalmon, Color.LightYellow }, grid.Rows.Cast<DataGridViewRow>().Select(r => r.DefaultCellStyle.BackColor));

                    // CSV出力: 保存ダイアログ(Mono)が一覧を読み終えてからファイル名を入れて保存
                    var shownAt = Stopwatch.StartNew();
                    // The three-second check sits in the ready predicate, so the timer keeps
                    // polling until it passes. Message around the click answers any box shown
                    // after saving.
                    Ui.Modal<Form>(() => Ui.Message(() => Ui.Click(dialog, "btnOutputCsv_Click")), f => f.GetType().Name == "DialogForm" && shownAt.ElapsedMilliseconds > 3000, f =>
                    {
                        // The private owner field of the DialogForm holds the FileDialog.
                        // fileNameComboBox and OnClickOpenSaveButton are its private members,
                        // reached by reflection.
                        var saveFileDialog = Ui.Get<FileDialog>(f, "owner");
                        Ui.Get<Control>(saveFileDialog, "fileNameComboBox").Text = csv;
                        Ui.Call(saveFileDialog, "OnClickOpenSaveButton", null, EventArgs.Empty);
                    }, DialogResult.OK);
                })));
            // The file is Shift_JIS with CRLF. After the header it holds only the 店A/媒体X not-found
            // row.
            Assert.Equal("ID,契約者名,ID,店舗名,媒体名,内容\r\nB1,代理店一,11,店A,媒体X,[店A](媒体X)様が見つかりませんでした。\r\n", File.ReadAllText(csv, Encoding.GetEncoding("shift_jis")));
        }

        [Fact]
        public void ServerManagerLog_ErrorViewAndWholeGenerations()
        {
            StandIns.Reset(Servers);
            // The server manager log has no per-server folder.
            StandIns.PutLog("/Log/ServerManager/log0.xml", new[] { "2026-12-10 10:00", "Error", "m0" }, new[] { "2026-12-10 11:00", "Info", "i0" });
            StandIns.PutLog("/Log/ServerManager/log3.xml", new[] { "2026-12-07 10:00", "Error", "m3" });
            Ui.WithMain(main => Ui.Modal<FrmServerManagerLogDialog>(() => Ui.Click(main, "BtnServerManager_Click"), Ui.Loaded, dialog =>
            {
                // The error view reads generations 0 and 3 even though 1 and 2 are missing.
                Assert.Equal(new[] { "m0", "m3" }, Titles(dialog));
                ShowWhole(dialog, 1);
                // ログ1 is log0.xml, newest first: i0 at 11:00 before m0 at 10:00.
                Assert.Equal(new[] { "i0", "m0" }, Titles(dialog));
                Assert.Equal(new[] { false, true }, Red(dialog));
                // ログ4 = log3.xml(log1.xml、log2.xmlはないが、リストの位置は世代のまま)
                ShowWhole(dialog, 4);
                Assert.Equal(new[] { "m3" }, Titles(dialog));
            }));
            UnreadableLogIsReported<FrmServerManagerLogDialog>("Log/ServerManager/log0.xml", "BtnServerManager_Click");
        }

        [Fact]
        public void TimeRankLog_ServersOfTheScheduleOnly()
        {
            // Server 2 is scheduled twice. The expected titles show its rows once and none of
            // server 1's.
            StandIns.Reset(Servers + "INSERT INTO m_timerank_schedule (ServerID) VALUES (2), (2);");
            StandIns.PutLog("/Log/TimeRank/1/log0.xml", new[] { "2026-12-10 10:00", "Error", "t1" });
            StandIns.PutLog("/Log/TimeRank/2/log0.xml", new[] { "2026-12-10 10:00", "Error", "t2" }, new[] { "2026-12-10 09:00", "Info", "i2" });
            StandIns.PutLog("/Log/TimeRank/2/log1.xml", new[] { "2026-12-09 10:00", "Error", "t2-1" });
            Ui.WithMain(main => Ui.Modal<FrmTimeRankLogDialog>(() => Ui.Click(main, "BtnTimeRankLog_Click"), Ui.Loaded, dialog =>
            {
                // t1 is missing because server 1 has no schedule row.
                Assert.Equal(new[] { "t2", "t2-1" }, Titles(dialog));
                ShowWhole(dialog, 1);
                Assert.Equal(new[] { "t2", "i2" }, Titles(dialog));
            }));
            UnreadableLogIsReported<FrmTimeRankLogDialog>("Log/TimeRank/2/log0.xml", "BtnTimeRankLog_Click");
        }

        [Fact]
        public void PVLog_ErrorViewAndWholeGenerations()
        {
            StandIns.Reset(Servers);
            // PV has no log0.xml here, so the error view starts from log1.xml.
            StandIns.PutLog("/Log/PV/log1.xml", new[] { "2026-12-09 10:00", "Error", "p1" }, new[] { "2026-12-09 11:00", "Info", "i1" });
            StandIns.PutLog("/Log/PV/log2.xml", new[] { "2026-12-08 10:00", "Error", "p2" });
            Ui.WithMain(main => Ui.Modal<FrmPVLogDialog>(() => Ui.Click(main, "BtnPVLog_Click"), Ui.Loaded, dialog =>
            {
                Assert.Equal(new[] { "p1", "p2" }, Titles(dialog));
                // ログ2 is log1.xml.
                ShowWhole(dialog, 2);
                Assert.Equal(new[] { "i1", "p1" }, Titles(dialog));
                ShowWhole(dialog, 3);
                Assert.Equal(new[] { "p2" }, Titles(dialog));
            }));
            // This writes an empty log0.xml next to the valid generations, and that alone must
            // trigger the error.
            UnreadableLogIsReported<FrmPVLogDialog>("Log/PV/log0.xml", "BtnPVLog_Click");
        }

        [Fact]
        public void Ftp_MissingRemoteFileLeavesNoLocalFileAndExistenceIsAnswered()
        {
            StandIns.Reset();
            // With no entries this writes an empty list, so log0.xml exists.
            StandIns.PutLog("/Log/PV/log0.xml");
            // 前回ダウンロードしたファイル
            string local = Path.Combine(CommonDefine.MyDocumentPath, "missing.xml");
            // A stale local copy from an earlier download. Downloading a missing remote file must
            // remove it, not keep the old content.
            File.WriteAllText(local, "old");
            using (var ftp = new FtpAccess())
            {
                ftp.DownloadFileFromFtp(local, "/Log/PV/log1.xml");
                Assert.False(File.Exists(local));
                Assert.True(ftp.FileOrDirExists("/Log/PV/log0.xml"));
                Assert.False(ftp.FileOrDirExists("/Log/PV/log1.xml"));
            }
        }
    }
}
