/*
 * Deletes a file and then polls every 100 ms until it no longer exists, so on return the path is
 * gone.
 */
using System.IO;
using System.Threading;

namespace BelmeniaReference
{
    /// <summary>
    /// ファイル操作
    /// </summary>
    public static class FileAccess
    {
        /// <summary>
        /// ファイルを削除し、消えるまで待つ
        /// </summary>
        public static void DeleteFileSync(string prmPath)
        {
            File.Delete(prmPath);
            while (File.Exists(prmPath))
            {
                Thread.Sleep(100);
            }
        }
    }
}
