/*
 * Appends one entry to an XML log file by reading the whole existing list, adding the entry and
 * rewriting the file. It can also show the title and detail in a message box. Entries are stored
 * as a List<LogData>, the shape that LogFileAccess reads back.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Runtime.CompilerServices;
using System.Windows.Forms;
using System.Xml.Serialization;

namespace BelmeniaReference
{
    /// <summary>
    /// アプリケーションのログ出力
    /// </summary>
    public static class Log
    {
        /// <summary>
        /// ログファイルの世代数(log0.xml～log3.xml)
        /// </summary>
        public const int Generation = 4;

        public const string LogKindError = "Error";
        public const string LogKindInfo = "Info";

        /// <summary>
        /// Built once from CommonDefine.MyDocumentPath, so the file sits in DraraVik\Log under My
        /// Documents.
        /// </summary>
        private static string logFilePath = Path.Combine(CommonDefine.MyDocumentPath, "DraraVik", "Log", "log.xml");

        /// <summary>
        /// ログファイルに1件追記する
        /// </summary>
        /// <param name="prmShowMessage">メッセージボックスにも表示するか</param>
        public static void Output(string prmKind, string prmTitle, string prmDetail, bool prmShowMessage, [CallerMemberName] string prmFunction = "")
        {
            var logList = File.Exists(logFilePath) ? LogFileAccess.GetLogFromXml(logFilePath) : new List<LogData>();
            // CallerMemberName fills prmFunction with the calling method's name unless the caller
            // passes one.
            logList.Add(new LogData { Date = DateTime.Now, Kind = prmKind, Function = prmFunction, Title = prmTitle, Detail = prmDetail });

            // Creating the folder first lets the very first write succeed, and File.Create then
            // truncates the file so it holds only the rewritten list.
            Directory.CreateDirectory(Path.GetDirectoryName(logFilePath));
            using (var stream = File.Create(logFilePath))
            {
                new XmlSerializer(typeof(List<LogData>)).Serialize(stream, logList);
            }

            if (prmShowMessage)
            {
                MessageBox.Show(prmTitle + "\r\n" + prmDetail);
            }
        }
    }
}
