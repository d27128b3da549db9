/*
 * Builds the program's folder and file paths under the documents path from CommonDefine, each by
 * appending a backslash and a name to an earlier path, and holds an interval lookup table. Static
 * fields initialize in textual order, so every path field must stay below the fields it is built
 * from.
 */
using BelmeniaReference;
using System;
using System.Collections.Generic;

namespace DraraVik
{
    public static class Define
    {
        /// <summary>
        /// Every derived path is computed once at type initialization, so reassigning this field
        /// later leaves the paths built from it unchanged.
        /// </summary>
        public static string BelmeNiaFolderPath = CommonDefine.MyDocumentPath + "\\" + "DraraVik";
        public static string LogFolderPath = BelmeNiaFolderPath + "\\" + "Log";
        public static string VersionFolderPath = BelmeNiaFolderPath + "\\" + "Version";

        public static string DownloadFolderPath = BelmeNiaFolderPath + "\\" + "DL";
        public static string DownloadLogFolderPath = DownloadFolderPath + "\\" + "Log";
        public static string DownloadLogServerFolderPath = DownloadLogFolderPath + "\\" + "Server";
        public static string DownloadLogServerManagerFolderPath = DownloadLogFolderPath + "\\" + "ServerManager";
        public static string DownloadLogTimeRankFolderPath = DownloadLogFolderPath + "\\" + "TimeRank";
        public static string DownloadLogPVFolderPath = DownloadLogFolderPath + "\\" + "PV";

        /// <summary>
        /// Holds the root, Log, Version, DL and DL\Log folders; the four DL\Log subfolder paths
        /// above are not in it.
        /// </summary>
        public static List<string> DirList = new List<string>
        {
            BelmeNiaFolderPath
            , LogFolderPath
            , VersionFolderPath

            , DownloadFolderPath
            , DownloadLogFolderPath
        };

        public static string SettingSavePath = BelmeNiaFolderPath + "\\" + "settings.xml";

        public static string LogFileNameBase = "log.xml";
        /// <summary>
        /// Gives the Log folder path followed by \log.xml.
        /// </summary>
        public static string LogSavePath = LogFolderPath + "\\" + LogFileNameBase;

        public static string UpScheduleFileName = "upschedule.xml";
        public static string UpScheduleSavePath = VersionFolderPath + "\\" + UpScheduleFileName;

        public static string ApplicationFileName = "DraraVik.exe";

        /// <summary>
        /// Maps selection labels to integers 0 to 5: the unselected label maps to 0, and each
        /// minute label maps to its own count, so "3分" gives 3.
        /// </summary>
        public static Dictionary<string, int> IntervalDic = new Dictionary<string, int>
        {
            {"未選択", 0}
            , {"1分", 1}
            , {"2分", 2}
            , {"3分", 3}
            , {"4分", 4}
            , {"5分", 5}
        };
    }
}
