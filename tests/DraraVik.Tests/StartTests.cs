/*
 * Checks what the main form shows after loading: the server grid's shop counts, IPs, state labels
 * and row colours, the unregistered-shop label, the version label and the shop table. It also
 * checks reload through the background worker, including a second click during loading and a
 * failing API.
 */
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace DraraVik.Tests
{
    public class StartTests
    {
        /// <summary>
        /// Servers 1 to 4 have states 0 to 3. Shops 11 and 12 are on server 1 and 21 is on server
        /// 2. Shops 91 and 92 have no server, and 92's customer B9 has no m_customer row.
        /// </summary>
        private const string Servers = @"
INSERT INTO m_server (ServerID, IPAddress, ServerState, ServerNote, RegistDate, UpdateDate) VALUES
 (1, '127.0.1.1', 0, '稼働', '2026-01-01', '2026-02-01'), (2, '127.0.1.2', 1, '', '2026-01-01', '2026-02-01'),
 (3, '127.0.1.3', 2, '', '2026-01-01', '2026-02-01'), (4, '127.0.1.4', 3, '', '2026-01-01', '2026-02-01');
INSERT INTO m_customer VALUES ('B1', 'bp1', '代理店一', 3);
INSERT INTO m_shop (ShopID, ShopName, BelmeniaID, ServerID) VALUES
 (11, '店A', 'B1', 1), (12, '店B', 'B1', 1), (21, '店C', 'B1', 2), (91, '店D', 'B1', NULL), (92, '店E', 'B9', NULL);";

        [Fact]
        public void Start_ListsServersWithStateColoursAndUnregisteredCount()
        {
            StandIns.Reset(Servers);
            Ui.WithMain(main =>
            {
                DataGridView grid = Ui.Get<DataGridView>(main, "DgvServerList");
                // ShopNum counts the shops of each server: 2, 1, 0, 0. Server 1's ServerNote is 稼働
                // but its Status is empty, so the label comes from ServerState: 0 none, 1 停止, 2
                // 移行, 3 中止.
                Assert.Equal(new[] { "1:2:127.0.1.1:", "2:1:127.0.1.2:停止", "3:0:127.0.1.3:移行", "4:0:127.0.1.4:中止" },
                    grid.Rows.Cast<DataGridViewRow>().Select(r => r.Cells["ServerId"].Value + ":" + r.Cells["ShopNum"].Value + ":" + r.Cells["IP"].Value + ":" + r.Cells["Status"].Value));
                // Row colours follow the same states: 0 none, 1 gray, 2 blue, 3 red.
                Assert.Equal(new[] { Color.Empty, Color.Gray, Color.Blue, Color.Red }, grid.Rows.Cast<DataGridViewRow>().Select(r => r.DefaultCellStyle.BackColor));
                // The count is 2 because both 91 and 92 lack a server, although 92 has no customer
                // row.
                Assert.Equal("未登録店舗:2件", Ui.Get<Label>(main, "LblNoRegistShopNum").Text);
                Assert.Equal("1.0.0.0", Ui.Get<Label>(main, "LblVersion").Text);
            });
        }

        [Fact]
        public void Start_UnknownStateHasNoLabelShopWithoutCustomerIsLeftOutAndReloadReadsAgain()
        {
            StandIns.Reset(Servers + "INSERT INTO m_server (ServerID, IPAddress, ServerState, RegistDate, UpdateDate) VALUES (5, '127.0.1.5', 9, '2026-01-01', '2026-01-01');");
            Ui.WithMain(main =>
            {
                DataGridView grid = Ui.Get<DataGridView>(main, "DgvServerList");
                // State 9 has no label and no colour.
                Assert.Equal("", grid.Rows[4].Cells["Status"].Value);
                Assert.Equal(Color.Empty, grid.Rows[4].DefaultCellStyle.BackColor);
                // Shop 92 is missing because its customer does not exist, while 91 is kept.
                Assert.Equal(new object[] { 11L, 12L, 21L, 91L }, main.ShopListDt.Rows.Cast<System.Data.DataRow>().Select(r => r["No"]));
                Assert.Equal("代理店一", main.ShopListDt.Rows[0]["CustomerName"]);

                StandIns.Sql("INSERT INTO m_server (ServerID, IPAddress, ServerState, RegistDate, UpdateDate) VALUES (6, '127.0.1.6', 0, '2026-01-01', '2026-01-01'); UPDATE m_shop SET ServerID = 6 WHERE ShopID = 91;");
                // Shop 91 is moved to the new server 6 before reloading.
                Ui.Click(main, "BtnServerReload_Click");
                // 読み込み中にもう一度押す
                Ui.Click(main, "BtnServerReload_Click");
                // The grid is complete once server 6's row is in and the loading picture is
                // hidden.
                Ui.PumpUntil(() => grid.Rows.Count == 6 && Ui.Loaded(main));
                // The unregistered count drops from 2 to 1 because only 92 remains without a
                // server.
                Assert.Equal(1, grid.Rows[5].Cells["ShopNum"].Value);
                Assert.Equal("未登録店舗:1件", Ui.Get<Label>(main, "LblNoRegistShopNum").Text);

                // APIがエラーを返す: エラーを出し、読み込み画像を消す
                StandIns.WithApiFailing("m_server", () => Assert.StartsWith("サーバ情報の読み込みに失敗しました", Ui.Message(() =>
                {
                    Ui.Click(main, "BtnServerReload_Click");
                    // The message appears when the worker finishes, so the wait is on IsBusy and
                    // not on the grid.
                    Ui.PumpUntil(() => !Ui.Get<System.ComponentModel.BackgroundWorker>(main, "BgwLoadingServer").IsBusy);
                })));
                // The loading picture must be hidden after the failed load as well.
                Assert.True(Ui.Loaded(main));
            });
        }
    }
}
