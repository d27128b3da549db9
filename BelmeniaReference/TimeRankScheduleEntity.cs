/*
 * Schedule row from PhpAccess.FindTimeRankSchedule that carries only a server ID.
 */
namespace BelmeniaReference
{
    /// <summary>
    /// タイムランクスケジュール
    /// </summary>
    public class TimeRankScheduleEntity
    {
        public int ServerID { get; set; }
    }
}
