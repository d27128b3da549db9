/*
 * One t_log row as built by DataStoreAccess.SelectLogTable from column positions.
 */
using System;

namespace BelmeniaReference
{
    /// <summary>
    /// t_logの1行
    /// </summary>
    public class LogTableEntity
    {
        public string BelmeniaID { get; set; }
        public string LogText { get; set; }
        public DateTime UpdateDate { get; set; }
    }
}
