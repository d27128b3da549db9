using System;
using System.Collections.Generic;
using System.Configuration;
using System.IO;
using System.Net;

namespace BelmeniaReference
{
    /// <summary>
    /// FTPアクセス(接続先は設定ファイルのFtpHost/FtpPort/FtpUser/FtpPassword)
    /// </summary>
    public class FtpAccess : IDisposable
    {
        /// <summary>
        /// Paths start and end with a slash so they append directly to the base URI and can take a
        /// file name after them.
        /// </summary>
        public static string FtpAppLogToolPath = "/AppLogTool/";
        public static string FtpLogServerPath = "/Log/Server/";
        public static string FtpLogServerManagerPath = "/Log/ServerManager/";
        public static string FtpLogTimeRankPath = "/Log/TimeRank/";
        public static string FtpLogPVFolderPath = "/Log/PV/";
        private const string FtpDairitenPath = "/Dairiten/";

        private string baseUri;
        private NetworkCredential credential;

        public FtpAccess()
        {
            var settings = ConfigurationManager.AppSettings;
            baseUri = "ftp://" + settings["FtpHost"] + ":" + settings["FtpPort"];
            credential = new NetworkCredential(settings["FtpUser"], settings["FtpPassword"]);
        }

        /// <summary>
        /// 代理店ID一覧(代理店フォルダの項目名)
        /// </summary>
        public List<string> GetDairitenIdList()
        {
            return ListDirectory(FtpDairitenPath);
        }

        /// <summary>
        /// FTP上にファイル(フォルダ)があるか
        /// </summary>
        public bool FileOrDirExists(string prmFtpPath)
        {
            // Existence is probed by listing the path, and a listing that succeeds, even an empty
            // one, counts as present.
            try
            {
                ListDirectory(prmFtpPath);
                return true;
            }
            catch (WebException ex) when (IsNotFound(ex))
            {
                // Only status 550 means absent; any other WebException, such as a failed login,
                // propagates to the caller.
                return false;
            }
        }

        /// <summary>
        /// ファイルダウンロード。FTP上にないときはローカルのファイルを削除し、FTPと合わせる
        /// </summary>
        public void DownloadFileFromFtp(string prmLocalPath, string prmFtpPath)
        {
            try
            {
                using (var response = CreateRequest(prmFtpPath, WebRequestMethods.Ftp.DownloadFile).GetResponse())
                using (var stream = response.GetResponseStream())
                using (var memory = new MemoryStream())
                {
                    // The whole file is buffered before writing, so a transfer that fails partway
                    // leaves the existing local file unchanged.
                    stream.CopyTo(memory);
                    File.WriteAllBytes(prmLocalPath, memory.ToArray());
                }
            }
            catch (WebException ex) when (IsNotFound(ex))
            {
                // File.Delete does nothing when the local file is already missing, so the local
                // side matches the server either way.
                File.Delete(prmLocalPath);
            }
        }

        private List<string> ListDirectory(string prmFtpPath)
        {
            var entries = new List<string>();
            using (var response = CreateRequest(prmFtpPath, WebRequestMethods.Ftp.ListDirectory).GetResponse())
            using (var reader = new StreamReader(response.GetResponseStream()))
            {
                string line;
                while ((line = reader.ReadLine()) != null)
                {
                    // Blank lines in the NLST reply are dropped so callers receive only entry
                    // names.
                    if (line != "")
                    {
                        entries.Add(line);
                    }
                }
            }
            return entries;
        }

        private FtpWebRequest CreateRequest(string prmFtpPath, string prmMethod)
        {
            var request = (FtpWebRequest)WebRequest.Create(baseUri + prmFtpPath);
            request.Method = prmMethod;
            request.Credentials = credential;
            request.UseBinary = true;
            request.UsePassive = true;
            // With keep-alive off, each request closes its control connection when its response is
            // disposed.
            request.KeepAlive = false;
            return request;
        }

        private static bool IsNotFound(WebException prmException)
        {
            // Only an FtpWebResponse carries an FTP status; timeouts and connection failures have
            // no response here and are never treated as not-found.
            var response = prmException.Response as FtpWebResponse;
            return response != null && response.StatusCode == FtpStatusCode.ActionNotTakenFileUnavailable;
        }

        /// <summary>
        /// 接続は要求ごとに閉じるため、解放するものはない
        /// </summary>
        public void Dispose()
        {
        }
    }
}
