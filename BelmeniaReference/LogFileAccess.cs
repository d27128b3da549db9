/*
 * Reads a log file written by Log back into a list of LogData; the file must exist and its XML
 * root must match List<LogData>.
 */
using System.Collections.Generic;
using System.IO;
using System.Xml.Serialization;

namespace BelmeniaReference
{
    /// <summary>
    /// ログファイル(List&lt;LogData&gt;のXML)の読み込み
    /// </summary>
    public static class LogFileAccess
    {
        public static List<LogData> GetLogFromXml(string prmPath)
        {
            using (var stream = File.OpenRead(prmPath))
            {
                return (List<LogData>)new XmlSerializer(typeof(List<LogData>)).Deserialize(stream);
            }
        }
    }
}
