/*
 * These tests drive the update flow of FrmMain. They write a schedule XML, and optionally a
 * freshly compiled exe, into the AppLogTool folder under StandIns.FtpRoot, then copy the built
 * program into a private folder. UpdateRunner then downloads the schedule and calls VersionUp. The
 * tests check the returned prompt text, the exe bytes, whether DraraVik.old exists, and the log
 * titles. The last test starts the copied exe with /up and the id of a running process, then waits
 * for DraraVik.old to disappear.
 */
using System;
using System.CodeDom.Compiler;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Xml.Serialization;
using BelmeniaReference;
using Microsoft.CSharp;
using Xunit;

namespace DraraVik.Tests
{
    /// <summary>
    /// FrmMainのバージョンアップ処理(スケジュールのダウンロード～VersionUp)を実行し、確認メッセージをOKで閉じる
    /// </summary>
    public class UpdateRunner : MarshalByRefObject
    {
        /// <summary>
        /// The schedule must be downloaded before VersionUp is called, because VersionUp works from
        /// that downloaded schedule. The result is whatever text Ui.Message captured, and the tests
        /// read null as meaning no prompt was shown.
        /// </summary>
        public string Run(DateTime now)
        {
            var main = new FrmMain();
            Ui.Call(main, "DownloadUpScheduleFile");
            string prompt = Ui.Message(() => Ui.Call(main, "VersionUp", now));
            main.Dispose();
            return prompt;
        }
    }

    public class UpdateTests
    {
        private const string Prompt = "新しいバージョンがあります\r\nバージョンアップしますか?";
        /// <summary>
        /// This is the FTP-side folder that holds both upschedule.xml and the DraraVik.exe offered
        /// as the new version.
        /// </summary>
        private static readonly string FtpAppLogTool = Path.Combine(StandIns.FtpRoot, "AppLogTool");

        /// <summary>
        /// Writes a schedule with the given version and execution date. The version folder is
        /// created first, as a launch before this one would already have done.
        /// </summary>
        private static void PutSchedule(string version, DateTime executionDate)
        {
            // 以前の起動で作られたデータフォルダ
            Directory.CreateDirectory(Define.VersionFolderPath);
            Directory.CreateDirectory(FtpAppLogTool);
            using (var stream = File.Create(Path.Combine(FtpAppLogTool, "upschedule.xml")))
            {
                new XmlSerializer(typeof(UpSchedule)).Serialize(stream, new UpSchedule { Version = version, ExecutionDate = executionDate });
            }
        }

        /// <summary>FTPに置く新しいexe(起動してすぐ終わる)</summary>
        private static byte[] PutNewExe()
        {
            Directory.CreateDirectory(FtpAppLogTool);
            string path = Path.Combine(FtpAppLogTool, "DraraVik.exe");
            // Compiles an exe with an empty Main, so its bytes can later be compared exactly with
            // the exe that replaced the program's own.
            CompilerResults results = new CSharpCodeProvider().CompileAssemblyFromSource(new CompilerParameters { GenerateExecutable = true, OutputAssembly = path }, "class NewVersion { static void Main() { } }");
            Assert.Empty(results.Errors);
            return File.ReadAllBytes(path);
        }

        /// <summary>ビルド済みのプログラム一式をコピーした、このテストだけのフォルダ</summary>
        private static string ProgramFolder()
        {
            // Each call gets a fresh folder named with a GUID, so no test sees another test's exe
            // or DraraVik.old.
            string folder = Path.Combine(CommonDefine.MyDocumentPath, "update-" + Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(folder);
            foreach (string file in Directory.GetFiles(AppDomain.CurrentDomain.BaseDirectory))
            {
                File.Copy(file, Path.Combine(folder, Path.GetFileName(file)));
            }
            return folder;
        }

        /// <summary>フォルダを作業フォルダとし、そこのDraraVik.exeを読み込んだAppDomainでバージョンアップを実行</summary>
        private static string RunInFolder(string folder, string configFile)
        {
            // Setting ApplicationBase to the copy makes the new domain load DraraVik from the
            // copy, and the config file chooses which FTP settings apply. The finally block
            // restores the working directory even if Run throws.
            AppDomain domain = AppDomain.CreateDomain("update", null, new AppDomainSetup { ApplicationBase = folder, ConfigurationFile = configFile });
            string currentDirectory = Environment.CurrentDirectory;
            Environment.CurrentDirectory = folder;
            try
            {
                // UpdateRunner derives from MarshalByRefObject, so this returns a proxy and Run
                // executes inside the new domain.
                var runner = (UpdateRunner)domain.CreateInstanceAndUnwrap(typeof(UpdateRunner).Assembly.FullName, typeof(UpdateRunner).FullName);
                return runner.Run(DateTime.Now);
            }
            finally
            {
                Environment.CurrentDirectory = currentDirectory;
            }
        }

        private static string[] LogTitles()
        {
            return LogFileAccess.GetLogFromXml(Define.LogSavePath).Select(l => l.Title).ToArray();
        }

        [Fact]
        public void Update_ReplacesTheExeFromFtpAndRestartsIt()
        {
            StandIns.Reset();
            // An execution date one minute in the past is already due when Run is given
            // DateTime.Now.
            PutSchedule("9.9.9.9", DateTime.Now.AddMinutes(-1));
            byte[] newExe = PutNewExe();
            string folder = ProgramFolder();

            Assert.Equal(Prompt, RunInFolder(folder, AppDomain.CurrentDomain.SetupInformation.ConfigurationFile));
            Assert.Equal(newExe, File.ReadAllBytes(Path.Combine(folder, "DraraVik.exe")));
            Assert.True(File.Exists(Path.Combine(folder, "DraraVik.old")));
            Assert.Equal(new[] { "アプリケーション再起動" }, LogTitles());
        }

        [Fact]
        public void Update_FailedDownloadPutsTheOldExeBackAndLogsTheError()
        {
            StandIns.Reset();
            PutSchedule("9.9.9.9", DateTime.Now.AddMinutes(-1));
            string folder = ProgramFolder();
            byte[] oldExe = File.ReadAllBytes(Path.Combine(folder, "DraraVik.exe"));
            // スケジュールのダウンロードだけ(その日時の前なので、このプロセスではバージョンアップしない)
            new UpdateRunner().Run(DateTime.Now.AddMinutes(-2));

            // FTPに届かない設定で実行する(スケジュールはダウンロード済み)
            string config = Path.Combine(folder, "unreachable.config");
            // The copied config points FtpPort at port 1 instead of 2121, so both downloads in the
            // new domain fail.
            File.WriteAllText(config, File.ReadAllText(AppDomain.CurrentDomain.SetupInformation.ConfigurationFile).Replace("\"FtpPort\" value=\"2121\"", "\"FtpPort\" value=\"1\""));
            // The log is deleted so that LogTitles returns only the entries written by the failing
            // run.
            File.Delete(Define.LogSavePath);
            Assert.Equal(Prompt, RunInFolder(folder, config));
            Assert.Equal(oldExe, File.ReadAllBytes(Path.Combine(folder, "DraraVik.exe")));
            Assert.False(File.Exists(Path.Combine(folder, "DraraVik.old")));
            Assert.Equal(new[] { "バージョンアップスケジュールファイルダウンロード時にエラー発生", ".exeファイルダウンロード時にエラー発生" }, LogTitles());
        }

        [Fact]
        public void Update_NotOfferedForTheSameVersionALaterDateOrAScheduleGoneFromFtp()
        {
            StandIns.Reset();
            PutSchedule("1.0.0.0", DateTime.Now.AddMinutes(-1));
            Assert.Null(new UpdateRunner().Run(DateTime.Now));

            PutSchedule("9.9.9.9", DateTime.Now.AddDays(1));
            // A newer version whose date is tomorrow is not offered yet.
            Assert.Null(new UpdateRunner().Run(DateTime.Now));

            // 前回の起動でダウンロードしたスケジュールがFTPから消えた: その日が来ても出さない
            File.Delete(Path.Combine(FtpAppLogTool, "upschedule.xml"));
            // Two days later the schedule would be due, but it no longer exists on FTP, so nothing
            // is offered.
            Assert.Null(new UpdateRunner().Run(DateTime.Now.AddDays(2)));
        }

        [Fact]
        public void Up_DeletesTheOldExe()
        {
            string folder = ProgramFolder();
            File.WriteAllText(Path.Combine(folder, "DraraVik.old"), "old");
            // The sleep process exists only to supply a real process id to pass after /up.
            using (Process oldProcess = Process.Start("sleep", "1"))
            using (Process newProcess = Process.Start(new ProcessStartInfo("mono", "DraraVik.exe /up " + oldProcess.Id) { WorkingDirectory = folder, UseShellExecute = false }))
            {
                try
                {
                    // MonoのWaitForExitは子でないプロセスを待たないため、古いプロセスの終了は確かめない
                    Ui.PumpUntil(() => !File.Exists(Path.Combine(folder, "DraraVik.old")));
                }
                finally
                {
                    // The new process is killed whatever happens, so that it does not outlive the
                    // test.
                    newProcess.Kill();
                }
            }
        }
    }
}
