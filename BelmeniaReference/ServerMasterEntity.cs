/*
 * Server master row as returned by PhpAccess.FindServerMaster, holding access details, a
 * ServerState code, a note, and registration and update timestamps.
 */
using System;

namespace BelmeniaReference
{
    /// <summary>
    /// サーバマスタ
    /// </summary>
    public class ServerMasterEntity
    {
        public int ServerID { get; set; }
        public string IPAddress { get; set; }
        public string UserID { get; set; }
        public string UserPassword { get; set; }
        public string ControlPanelUrl { get; set; }
        public int ServerState { get; set; }
        public string ServerNote { get; set; }
        public DateTime RegistDate { get; set; }
        public DateTime UpdateDate { get; set; }
    }
}
