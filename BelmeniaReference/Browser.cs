/*
 * Reads the shell open command registered for the http scheme and takes the executable path from
 * its start.
 */
using Microsoft.Win32;

namespace BelmeniaReference
{
    /// <summary>
    /// 規定のブラウザ
    /// </summary>
    public static class Browser
    {
        /// <summary>
        /// 規定のブラウザのexeのパス(HKEY_CLASSES_ROOT\http\shell\open\command の既定値の先頭)
        /// </summary>
        public static string GetDefaultBrowserExePath()
        {
            using (RegistryKey key = Registry.ClassesRoot.OpenSubKey(@"http\shell\open\command"))
            {
                string command = key.GetValue("").ToString().Trim();
                // A quoted command such as "C:\a b\x.exe" "%1" yields the text between the first
                // two quotes, C:\a b\x.exe; an unquoted one yields the text before its first
                // space.
                if (command.StartsWith("\""))
                {
                    return command.Substring(1, command.IndexOf('"', 1) - 1);
                }
                return command.Split(' ')[0];
            }
        }
    }
}
