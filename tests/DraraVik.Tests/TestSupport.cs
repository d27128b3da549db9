/*
 * Shared helpers for the tests. Ui reaches private fields and methods by reflection, pumps the
 * WinForms message loop, opens the main form, and answers modal dialogs and message boxes. It does
 * this by polling with a WinForms timer that keeps ticking inside the modal loop. StandIns clears
 * and seeds the FTP folder and the database, writes log files and reads the stub programs' output.
 * Tests run one at a time because they share these folders, the tables, the registry and
 * Application.OpenForms.
 */
using System;
using System.Configuration;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Runtime.ExceptionServices;
using System.Threading;
using System.Windows.Forms;
using MySqlConnector;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace DraraVik.Tests
{
    /// <summary>
    /// テスト用: 非公開メンバーの呼び出し、モーダル画面の操作、スタンドイン(FTP、DB)へのデータ投入
    /// </summary>
    public static class Ui
    {
        /// <summary>
        /// NonPublic and Static are included so that designer fields and private handlers are
        /// found.
        /// </summary>
        private const BindingFlags All = BindingFlags.Instance | BindingFlags.Static | BindingFlags.Public | BindingFlags.NonPublic;

        /// <summary>PumpUntil、TryModalが待つ最長の秒数</summary>
        private const int TimeLimitSeconds = 60;

        public static T Get<T>(object target, string name)
        {
            Type type = target.GetType();
            // GetField does not return private fields declared in a base type, so the loop walks
            // up the hierarchy. A name found nowhere ends with type null and a
            // NullReferenceException.
            while (type.GetField(name, All) == null)
            {
                type = type.BaseType;
            }
            return (T)type.GetField(name, All).GetValue(target);
        }

        public static object Call(object target, string name, params object[] args)
        {
            try
            {
                Type type = target.GetType();
                while (type.GetMethod(name, All) == null)
                {
                    type = type.BaseType;
                }
                return type.GetMethod(name, All).Invoke(target, args);
            }
            catch (TargetInvocationException ex)
            {
                // This unwraps the handler's own exception with its stack trace. The following
                // throw is never reached but keeps the catch block from ending without a throw or
                // return.
                ExceptionDispatchInfo.Capture(ex.InnerException).Throw();
                throw;
            }
        }

        /// <summary>イベントハンドラを(sender, EventArgs.Empty)で呼ぶ</summary>
        public static void Click(object form, string handler)
        {
            // The sender is null.
            Call(form, handler, null, EventArgs.Empty);
        }

        public static void PumpUntil(Func<bool> condition)
        {
            // The limit is 60 seconds from now. After that TimeoutException is thrown.
            DateTime end = DateTime.Now.AddSeconds(TimeLimitSeconds);
            while (!condition())
            {
                if (DateTime.Now > end)
                {
                    throw new TimeoutException();
                }
                // DoEvents runs pending messages on this thread, including background-worker
                // completions and timers. The sleep keeps the loop from spinning.
                Application.DoEvents();
                Thread.Sleep(20);
            }
        }

        /// <summary>Program.Mainと同じくFrmMainを開き、サーバ一覧の読み込みを待ってactionを実行し、閉じる</summary>
        public static void WithMain(Action<FrmMain> action)
        {
            // Show rather than ShowDialog lets the test keep running. The finally block disposes
            // the form even when an assertion fails.
            var main = new FrmMain();
            main.Show();
            PumpUntil(() => Loaded(main));
            try
            {
                action(main);
            }
            finally
            {
                main.Dispose();
            }
        }

        /// <summary>読み込み画像が消えた(バックグラウンド読み込みが終わった)画面</summary>
        public static bool Loaded(Form form)
        {
            // Visible is checked too, because a control reports invisible while its form is
            // hidden, which would count as loaded too early.
            return form.Visible && !Get<PictureBox>(form, "PicLoading").Visible;
        }

        /// <summary>
        /// open()が開いたモーダル画面Tがready(T)になったらinspect(T)を呼び、閉じる(DialogResultはanswer)
        /// </summary>
        public static void Modal<T>(Action open, Func<T, bool> ready, Action<T> inspect, DialogResult answer = DialogResult.Cancel) where T : Form
        {
            // TryModal returns false only when open() returned without the form ever being ready.
            Assert.True(TryModal(open, ready, inspect, answer), typeof(T).Name + " was not shown");
        }

        public static bool TryModal<T>(Action open, Func<T, bool> ready, Action<T> inspect, DialogResult answer) where T : Form
        {
            Exception error = null;
            bool shown = false;
            // Forms already open are recorded so that a timeout closes only forms opened by
            // open().
            Form[] before = Application.OpenForms.Cast<Form>().ToArray();
            DateTime end = DateTime.Now.AddSeconds(TimeLimitSeconds);
            // A WinForms timer ticks on the UI thread, and it keeps ticking inside the modal loop
            // that open() starts. That lets it inspect and close the dialog, after which open()
            // returns.
            var timer = new System.Windows.Forms.Timer { Interval = 100 };
            timer.Tick += (s, e) =>
            {
                // LastOrDefault takes the newest visible form that is ready.
                T form = Application.OpenForms.Cast<Form>().OfType<T>().LastOrDefault(f => f.Visible && ready(f));
                if (form == null)
                {
                    if (DateTime.Now > end)
                    {
                        // 時間切れ: open()が開いた画面を閉じて戻らせ、失敗にする
                        timer.Stop();
                        error = new TimeoutException(typeof(T).Name + " was not ready");
                        // Newest forms close first, so nested dialogs close before their owners.
                        foreach (Form opened in Application.OpenForms.Cast<Form>().Except(before).Reverse().ToArray())
                        {
                            opened.Close();
                        }
                    }
                    return;
                }
                // The timer stops before inspect, because inspect may run nested message loops
                // (another Modal, a message box) in which this tick would run again.
                timer.Stop();
                shown = true;
                try
                {
                    // Exceptions are stored, not thrown, so that the dialog still closes and
                    // open() returns before they are rethrown.
                    inspect(form);
                }
                catch (Exception ex)
                {
                    error = ex;
                }
                // This is the value that the ShowDialog or MessageBox call inside open() returns.
                form.DialogResult = answer;
                form.Close();
            };
            timer.Start();
            try
            {
                open();
            }
            finally
            {
                // The timer is disposed even when open() throws.
                timer.Dispose();
            }
            if (error != null)
            {
                ExceptionDispatchInfo.Capture(error).Throw();
            }
            // False when open() returned without any matching form.
            return shown;
        }

        /// <summary>open()が出したメッセージボックスの文言(Monoのメッセージボックス画面から読む)。出なければnull</summary>
        public static string Message(Action open, DialogResult answer = DialogResult.OK)
        {
            string text = null;
            // Any form type matches, so the check on the MessageBoxForm type name picks the box.
            // Its text is read from the private msgbox_text field. If no box appears before open()
            // returns, the result stays null.
            TryModal<Form>(open, f => f.GetType().Name == "MessageBoxForm", f => text = Get<string>(f, "msgbox_text"), answer);
            return text;
        }
    }

    /// <summary>
    /// スタンドイン(stubs/test.sh が起動): FTPのフォルダ(DRARAVIK_TEST_FTP_ROOT)と MariaDB
    /// </summary>
    public static class StandIns
    {
        /// <summary>
        /// Both values come from environment variables.
        /// </summary>
        public static string FtpRoot = Environment.GetEnvironmentVariable("DRARAVIK_TEST_FTP_ROOT");
        public static string StubLog = Environment.GetEnvironmentVariable("DRARAVIK_STUB_LOG");

        /// <summary>FTPのフォルダを空にし、代理店フォルダだけ置く。テーブルを空にし、sqlを流す</summary>
        public static void Reset(string sql = "")
        {
            // The FTP root is emptied, and then only the Dairiten folder is recreated.
            foreach (string dir in Directory.GetDirectories(FtpRoot))
            {
                Directory.Delete(dir, true);
            }
            foreach (string file in Directory.GetFiles(FtpRoot))
            {
                File.Delete(file);
            }
            Directory.CreateDirectory(Path.Combine(FtpRoot, "Dairiten"));
            // The stub log is truncated so that StubCalls counts only this test's calls.
            File.WriteAllText(StubLog, "");
            // Files left at Define's save paths are removed so they do not carry over between
            // tests.
            File.Delete(Define.UpScheduleSavePath);
            File.Delete(Define.LogSavePath);
            // Every table is cleared and the given SQL runs in the same multi-statement command.
            // An empty string only clears.
            Sql("DELETE FROM m_server; DELETE FROM m_shop; DELETE FROM m_customer; DELETE FROM m_timerank_schedule; DELETE FROM m_icon; DELETE FROM m_tokusyu; DELETE FROM t_log; DELETE FROM t_error;" + sql);
        }

        public static void Sql(string sql)
        {
            using (var connection = new MySqlConnection(ConfigurationManager.AppSettings["DbConnectionString"]))
            using (var command = new MySqlCommand(sql, connection))
            {
                connection.Open();
                command.ExecuteNonQuery();
            }
        }

        public static long Count(string sql)
        {
            using (var connection = new MySqlConnection(ConfigurationManager.AppSettings["DbConnectionString"]))
            using (var command = new MySqlCommand(sql, connection))
            {
                connection.Open();
                // ExecuteScalar returns a boxed value whose type depends on the query.
                // Convert.ToInt64 accepts the numeric types.
                return Convert.ToInt64(command.ExecuteScalar());
            }
        }

        /// <summary>テーブルの名前を変え、PHP APIがエラーを返す間にactionを実行する</summary>
        public static void WithApiFailing(string table, Action action)
        {
            // The API's queries on the original name fail while the table has the _off suffix. The
            // finally block renames it back even if the action throws.
            Sql("RENAME TABLE " + table + " TO " + table + "_off");
            try
            {
                action();
            }
            finally
            {
                Sql("RENAME TABLE " + table + "_off TO " + table);
            }
        }

        /// <summary>FTPに置くログファイル(List&lt;LogData&gt;のXML)。entriesは (日時, 種別, タイトル)</summary>
        public static void PutLog(string ftpPath, params string[][] entries)
        {
            // The leading slash is trimmed because Path.Combine would drop FtpRoot for a rooted
            // path.
            string path = Path.Combine(FtpRoot, ftpPath.TrimStart('/'));
            Directory.CreateDirectory(Path.GetDirectoryName(path));
            // Function is fixed, and Detail is 詳細: plus the title, which the detail-dialog test
            // checks.
            var list = entries.Select(e => new BelmeniaReference.LogData { Date = DateTime.Parse(e[0]), Kind = e[1], Function = "Func", Title = e[2], Detail = "詳細:" + e[2] }).ToList();
            using (var stream = File.Create(path))
            {
                // A List<LogData> is serialized with XmlSerializer, the format the dialogs read.
                new System.Xml.Serialization.XmlSerializer(typeof(System.Collections.Generic.List<BelmeniaReference.LogData>)).Serialize(stream, list);
            }
        }

        /// <summary>スタンドイン(mstsc、ブラウザ)が出力した行</summary>
        public static string[] StubCalls()
        {
            // Each stub run writes one line, so the line count is the number of calls.
            return File.ReadAllLines(StubLog);
        }
    }
}
