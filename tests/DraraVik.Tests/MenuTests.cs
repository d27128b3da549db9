/*
 * Checks the actions of the server-list context menu in the main form: the shop list and 特集
 * template check, the ID/password dialog, remote desktop, opening the control panel in the default
 * browser, and CustomWebClient's image download. WithServerRow seeds the database, opens the main
 * form and selects one grid row, and the menu handlers act on that row. mstsc and the browser are
 * stub programs that append their command line to the stub log, and WaitStubCalls reads that log.
 */
using System;
using System.Configuration;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using BelmeniaReference;
using Microsoft.Win32;
using Xunit;

namespace DraraVik.Tests
{
    public class MenuTests
    {
        /// <summary>
        /// Server 1 has no control-panel URL and server 2 has one. Shops 21 and 22 are on server 2.
        /// Shop 22 has one template for sub content 1 and two for sub content 3.
        /// </summary>
        private const string Servers = @"
INSERT INTO m_server (ServerID, IPAddress, UserID, UserPassword, ControlPanelUrl, ServerState, RegistDate, UpdateDate) VALUES
 (1, '127.0.1.1', 'user1', 'pw1', '', 0, '2026-01-01', '2026-01-01'), (2, '127.0.1.2', 'user2', 'pw2', 'http://panel.test/2', 0, '2026-01-01', '2026-01-01');
INSERT INTO m_customer VALUES ('B1', 'bp1', '代理店一', 3);
INSERT INTO m_shop (ShopID, ShopName, BelmeniaID, ServerID) VALUES (11, '店A', 'B1', 1), (21, '店B', 'B1', 2), (22, '店C', 'B1', 2);
INSERT INTO m_icon VALUES ('0', 'なし'), ('1', 'おすすめ'), ('2', '期間限定');
INSERT INTO m_tokusyu (TemplateID, ShopID, SubContentID, TemplateName, CatchCopy, IconID, PR, CaptionLeftSP, CaptionCenterSP, CaptionRightSP, MainImage) VALUES
 (1, 22, '1', '特集1の型', 'c1', '1', 'pr1', '', '', '', ''),
 (1, 22, '3', '宴会', '冬の宴会', '2', '個室あり', '左', '中央', '右側', 'main.jpg'),
 (2, 22, '3', 'ランチ', '日替わり', '', '', '', '', '', '');";

        private static void WithServerRow(int rowIndex, Action<FrmMain> action)
        {
            StandIns.Reset(Servers);
            Ui.WithMain(main =>
            {
                DataGridView grid = Ui.Get<DataGridView>(main, "DgvServerList");
                // Selection is cleared so that only the chosen row is selected when the handler
                // reads it.
                grid.ClearSelection();
                grid.Rows[rowIndex].Selected = true;
                action(main);
            });
        }

        private static string Text(Form form, string control)
        {
            return Ui.Get<Control>(form, control).Text;
        }

        private static string[] WaitStubCalls(int count)
        {
            // The stubs run as separate processes, so their lines arrive later. The message loop
            // is pumped until enough lines exist.
            Ui.PumpUntil(() => StandIns.StubCalls().Length >= count);
            return StandIns.StubCalls();
        }

        /// <summary>右クリック(WM_RBUTTONDOWN、WM_RBUTTONUP)。pointはコントロール上の位置</summary>
        private static void RightClick(Control control, System.Drawing.Point point)
        {
            // Mouse messages pack Y into the high 16 bits and X into the low 16 bits. Passing the
            // messages to WndProc makes the grid raise CellMouseDown as it would for a real click.
            var position = (IntPtr)(point.Y << 16 | point.X);
            // wParam 2 is the right-button flag (MK_RBUTTON).
            Ui.Call(control, "WndProc", Message.Create(control.Handle, 0x0204, (IntPtr)2, position));
            Ui.Call(control, "WndProc", Message.Create(control.Handle, 0x0205, IntPtr.Zero, position));
        }

        [Fact]
        public void ShopList_ShowsTheServersShopsAndTokusyuMenuOpensTemplatesOfThatNumber()
        {
            WithServerRow(1, main =>
            {
                Ui.Modal<FrmShopListDialog>(() => Ui.Click(main, "SmiShowShopList_Click"), d => d.Visible, shopList =>
                {
                    DataGridView shops = Ui.Get<DataGridView>(shopList, "DgvShopList");
                    // Row 1 is server 2, whose shops are 21 and 22, read back as long.
                    Assert.Equal(new object[] { 21L, 22L }, shops.Rows.Cast<DataGridViewRow>().Select(r => r.Cells["ShopID"].Value));

                    // 2行目の右クリックで特集メニュー、特集3番
                    RightClick(shops, shops.GetCellDisplayRectangle(1, 1, false).Location + new System.Drawing.Size(5, 5));
                    Assert.True(Ui.Get<ContextMenuStrip>(shopList, "CmsShopRightClick").Visible);
                    ToolStripMenuItem tokusyu3 = Ui.Get<ToolStripMenuItem>(shopList, "SmiTokusyu3");
                    Assert.Equal("特集3番", tokusyu3.Text);
                    // PerformClick raises Click. The expected title and the templates of sub
                    // content 3 show which number the item passes.
                    Ui.Modal<FrmConfirmTokusyuTemplateDialog>(() => tokusyu3.PerformClick(), Ui.Loaded, template =>
                    {
                        Assert.Equal("特集3番テンプレート確認", template.Text);
                        ComboBox templates = Ui.Get<ComboBox>(template, "CmbTemplate");
                        // The combo items are DataRowView rows whose value column holds
                        // TemplateName. Only sub content 3 is listed, so 特集1の型 is absent.
                        Assert.Equal(new[] { "宴会", "ランチ" }, templates.Items.Cast<System.Data.DataRowView>().Select(r => r["value"].ToString()));
                        // The icon id is shown by its m_icon name ('2' is 期間限定). The length labels
                        // count characters: 冬の宴会 and 個室あり are 4, 左 is 1, 中央 and 右側 are 2.
                        Assert.Equal(new[] { "冬の宴会", "期間限定", "個室あり", "左", "中央", "右側", "4", "4", "1", "2", "2" },
                            new[] { "TxtCatchCopy", "CmbIcon", "RtbPR", "TxtCaptionLeft", "TxtCaptionCenter", "TxtCaptionRight", "LblCatchCopyLength", "LblPRLength", "LblCaptionLeftLength", "LblCaptionCenterLength", "LblCaptionRightLength" }.Select(c => Text(template, c)));
                        // 画像のホストには届かないので空のまま
                        Assert.Null(Ui.Get<PictureBox>(template, "PicMain").Image);

                        // Changing the selection must refill every field from the second template,
                        // whose PR is empty, giving a length of 0.
                        templates.SelectedIndex = 1;
                        Assert.Equal(new[] { "日替わり", "なし", "", "0" }, new[] { "TxtCatchCopy", "CmbIcon", "RtbPR", "LblPRLength" }.Select(c => Text(template, c)));
                    });
                });

                // 店舗のないサーバ: 空の一覧の右クリックではメニューを開かない
                StandIns.Sql("UPDATE m_shop SET ServerID = NULL WHERE ServerID = 2;");
                Ui.Modal<FrmShopListDialog>(() => Ui.Click(main, "SmiShowShopList_Click"), d => d.Visible, shopList =>
                {
                    DataGridView shops = Ui.Get<DataGridView>(shopList, "DgvShopList");
                    Assert.Empty(shops.Rows);
                    RightClick(shops, new System.Drawing.Point(300, 200));
                    Assert.False(Ui.Get<ContextMenuStrip>(shopList, "CmsShopRightClick").Visible);
                });
            });
        }

        [Fact]
        public void Template_ShopWithoutTemplatesLeavesTheFieldsEmpty()
        {
            StandIns.Reset(Servers);
            // Shop 21 has no templates.
            var template = new FrmConfirmTokusyuTemplateDialog(21, "3");
            Ui.Modal<FrmConfirmTokusyuTemplateDialog>(() => template.ShowDialog(), Ui.Loaded, t =>
            {
                Assert.Empty(Ui.Get<ComboBox>(t, "CmbTemplate").Items);
                Assert.Equal(new[] { "", "", "" }, new[] { "TxtCatchCopy", "RtbPR", "TxtCaptionLeft" }.Select(c => Text(t, c)));
            });
            // A dialog shown with ShowDialog is not disposed by closing it.
            template.Dispose();

            // APIがエラーを返す: エラーを出し、読み込み画像を消す
            template = new FrmConfirmTokusyuTemplateDialog(21, "3");
            // With m_tokusyu renamed the API fails. Message catches the error box, and the inner
            // Modal still requires the loading picture to hide.
            StandIns.WithApiFailing("m_tokusyu", () => Assert.StartsWith("テンプレートの読み込みに失敗しました",
                Ui.Message(() => Ui.Modal<FrmConfirmTokusyuTemplateDialog>(() => template.ShowDialog(), Ui.Loaded, t => { }))));
            template.Dispose();
        }

        [Fact]
        public void ConfirmIdPass_ShowsTheRowsIdAndPassword()
        {
            // Row 1 is server 2, so its user and password are expected.
            WithServerRow(1, main => Ui.Modal<FrmConfirmIdPassDialog>(() => Ui.Click(main, "SmiConfirmIdPass_Click"), d => d.Visible,
                d => Assert.Equal(new[] { "user2", "pw2" }, new[] { Text(d, "TxtUserId"), Text(d, "TxtUserPass") })));
        }

        [Fact]
        public void RemoteDesktop_StartsMstscForTheRowAndForEveryServer()
        {
            WithServerRow(1, main =>
            {
                Ui.Click(main, "SmiOpenRemoteDeskTop_Click");
                // The argument is /v: followed by server 2's IP address.
                Assert.Equal(new[] { "mstsc /v:127.0.1.2" }, WaitStubCalls(1));
                Ui.Click(main, "btnOpenAllRemote_Click");
                // WaitStubCalls counts every line in the log, so 3 means the earlier call plus two
                // new ones. The two are sorted because the processes can finish in either order.
                Assert.Equal(new[] { "mstsc /v:127.0.1.1", "mstsc /v:127.0.1.2" }, WaitStubCalls(3).Skip(1).OrderBy(c => c));
            });
        }

        [Fact]
        public void ControlPanel_OpensTheUrlInTheDefaultBrowserOrSaysWhatIsMissing()
        {
            const string commandKey = @"http\shell\open\command";
            // The stub browser's path is built relative to the test output folder.
            string browser = Path.GetFullPath(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "../../../../../stubs/bin/browser"));
            using (RegistryKey key = Registry.ClassesRoot.CreateSubKey(commandKey))
            {
                // The default value of http\shell\open\command runs the stub with the URL in place
                // of %1.
                key.SetValue("", "\"" + browser + "\" \"%1\"");
            }
            try
            {
                WithServerRow(1, main =>
                {
                    Ui.Click(main, "SmiJumpToControlPanel_Click");
                    Assert.Equal(new[] { "browser http://panel.test/2" }, WaitStubCalls(1));

                    // Deleting the shell key removes the default browser. Passing false avoids an
                    // exception if the key is already gone.
                    Registry.ClassesRoot.DeleteSubKeyTree(@"http\shell", false);
                    Assert.Equal("規定のブラウザを設定してください。", Ui.Message(() => Ui.Click(main, "SmiJumpToControlPanel_Click")));

                    DataGridView grid = Ui.Get<DataGridView>(main, "DgvServerList");
                    grid.ClearSelection();
                    grid.Rows[0].Selected = true;
                    // Row 0 is server 1, whose ControlPanelUrl is empty.
                    Assert.Equal("URLが未設定です", Ui.Message(() => Ui.Click(main, "SmiJumpToControlPanel_Click")));
                });
            }
            finally
            {
                // The key is restored even on failure, because the test deletes it and later runs
                // need it.
                using (RegistryKey key = Registry.ClassesRoot.CreateSubKey(commandKey))
                {
                    key.SetValue("", "\"" + browser + "\" \"%1\"");
                }
            }
        }

        [Fact]
        public void DownloadBmpEasy_AddressAnsweringNoPictureGivesNull()
        {
            StandIns.Reset();
            // The test expects DownloadBmpEasy to return null, not throw, when the address does
            // not answer with a picture.
            Assert.Null(new CustomWebClient().DownloadBmpEasy(ConfigurationManager.AppSettings["PhpApiUrl"] + "FindIconMaster.php"));
        }
    }
}
