/*
 * Loads an UpSchedule from an XML file, returning a default instance when the file is absent
 * instead of throwing; a file that exists but is malformed still makes the deserializer throw.
 */
using System.IO;
using System.Xml.Serialization;

namespace BelmeniaReference
{
    /// <summary>
    /// バージョンアップスケジュールファイルの読み込み
    /// </summary>
    public static class UpScheduleFileAccess
    {
        /// <summary>
        /// ファイルがないときはバージョンが空のスケジュールを返す
        /// </summary>
        public static UpSchedule GetUpScheduleFromXml(string prmPath)
        {
            if (!File.Exists(prmPath))
            {
                return new UpSchedule();
            }

            using (var stream = File.OpenRead(prmPath))
            {
                return (UpSchedule)new XmlSerializer(typeof(UpSchedule)).Deserialize(stream);
            }
        }
    }
}
