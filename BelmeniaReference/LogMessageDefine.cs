/*
 * Pairs a log title with the report message kept for it in CommonDefine.MessageList.
 */
namespace BelmeniaReference
{
    /// <summary>
    /// ログタイトルと報告用メッセージの組
    /// </summary>
    public class LogMessageDefine
    {
        public string LogTitle { get; set; }
        public string LogMessage { get; set; }
    }
}
