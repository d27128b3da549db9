/*
 * Checks the main form's features that read and write the database: the t_log search by shop,
 * content and date range, the t_error list, and deletion of old logs. Each test clears the tables
 * and inserts its own rows with StandIns.Reset, then opens FrmMain through Ui.WithMain. It sets
 * the input controls and invokes the private handler by reflection, then checks the message-box
 * text, the dialog grid or row counts read back with SQL.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace DraraVik.Tests
{
    public class DatabaseTests
    {
        [Fact]
        public void TLog_ShowsTheShopsContentRowsOfTheRangeOldestFirstEndDayIncluded()
        {
            // Of the six rows, only the start day's midnight row and the end day's last-second row
            // match shop 11, content 1 and the range. The others fall one second outside the range
            // or belong to another shop or content. They are inserted end-first so that the
            // expected order can only come from sorting.
            StandIns.Reset(@"INSERT INTO t_log (BelmeniaID, ShopID, ContentID, LogText, UpdateDate) VALUES
 ('B1', 11, 1, '終了日', '2026-12-03 23:59:59'), ('B1', 11, 1, '開始日', '2026-12-01 00:00:00'),
 ('B1', 11, 1, '後', '2026-12-04 00:00:00'), ('B1', 11, 1, '前', '2026-11-30 23:59:59'),
 ('B1', 12, 1, '別の店舗', '2026-12-02 00:00:00'), ('B1', 11, 2, '別のコンテンツ', '2026-12-02 00:00:00');");
            Ui.WithMain(main =>
            {
                Ui.Get<TextBox>(main, "txtShopId").Text = "11";
                Ui.Get<ComboBox>(main, "cmbContentId").SelectedItem = "1";
                // Both pickers carry a time of day. The expected text still starts at the start
                // day's midnight and includes 23:59:59 of the end day, so only the date parts
                // count.
                Ui.Get<DateTimePicker>(main, "dtpStart").Value = new DateTime(2026, 12, 1, 15, 0, 0);
                Ui.Get<DateTimePicker>(main, "dtpEnd").Value = new DateTime(2026, 12, 3, 9, 0, 0);
                // Each line has the form [BelmeniaID][ShopID], two spaces, the text, two spaces,
                // then yyyyMMdd HH:mm:ss. CRLF is turned into LF so that the expected string can
                // use \n.
                Assert.Equal("[B1][11]  開始日  20261201 00:00:00\n[B1][11]  終了日  20261203 23:59:59\n",
                    Ui.Message(() => Ui.Click(main, "btnGetLog_Click")).Replace("\r\n", "\n"));
            });
        }

        [Fact]
        public void TError_ShowsTheRowsNewestFirst()
        {
            // The rows are inserted oldest, newest, middle, so the expected newest-first order
            // must come from the query and not from insert order.
            StandIns.Reset("INSERT INTO t_error (ShopID, ErrorText, RegistDate) VALUES (11, '古い', '2026-12-01'), (12, '新しい', '2026-12-03'), (13, '中間', '2026-12-02');");
            Ui.WithMain(main =>
                Ui.Modal<FrmErrorTable>(() => Ui.Click(main, "btnErrorTable_Click"), d => d.Visible, dialog =>
                    Assert.Equal(new[] { "新しい", "中間", "古い" },
                        Ui.Get<DataGridView>(dialog, "DgvErrorList").Rows.Cast<DataGridViewRow>().Select(r => r.Cells["ErrorText"].Value.ToString()))));
        }

        [Fact]
        public void DeleteLog_DeletesRowsBeforeTheDateAndKeepsTheDateAndAfter()
        {
            StandIns.Reset(@"INSERT INTO t_log (BelmeniaID, ShopID, ContentID, LogText, UpdateDate) VALUES
 ('B1', 11, 1, '前日', '2026-11-30 23:59:59'), ('B1', 11, 1, '当日', '2026-12-01 00:00:00'), ('B1', 12, 2, '翌日', '2026-12-02 12:00:00');");
            Ui.WithMain(main =>
            {
                // The cutoff day is given at 18:00, but its midnight row must survive and the
                // previous day's last-second row must go, so the date alone is the boundary.
                Ui.Get<DateTimePicker>(main, "DtpDeleteLogDate").Value = new DateTime(2026, 12, 1, 18, 0, 0);
                Ui.Click(main, "btnDeleteLog_Click");
                Assert.Equal(0, StandIns.Count("SELECT COUNT(*) FROM t_log WHERE LogText = '前日'"));
                // Two rows remain: the cutoff day's row and the next day's row for another shop
                // and content.
                Assert.Equal(2, StandIns.Count("SELECT COUNT(*) FROM t_log"));
            });
        }
    }
}
