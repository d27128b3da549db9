/*
 * Version and execution date read from XML; Version starts as an empty string, not null.
 */
using System;

namespace BelmeniaReference
{
    /// <summary>
    /// バージョンアップスケジュール
    /// </summary>
    public class UpSchedule
    {
        public string Version { get; set; } = "";
        public DateTime ExecutionDate { get; set; }
    }
}
