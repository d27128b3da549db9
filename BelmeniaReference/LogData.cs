/*
 * One log entry with its time, kind, calling member, title and detail, written by Log and read
 * back by LogFileAccess.
 */
using System;

namespace BelmeniaReference
{
    /// <summary>
    /// ログ1件
    /// </summary>
    public class LogData
    {
        public DateTime Date { get; set; }
        public string Kind { get; set; }
        public string Function { get; set; }
        public string Title { get; set; }
        public string Detail { get; set; }
    }
}
