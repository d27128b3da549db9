/*
 * Holds values shared across the program: the user's My Documents path, the three server status
 * codes with their display labels, and a table that maps log titles to report messages.
 */
using System;
using System.Collections.Generic;

namespace BelmeniaReference
{
    /// <summary>
    /// 共通定義
    /// </summary>
    public static class CommonDefine
    {
        public static string MyDocumentPath = Environment.GetFolderPath(Environment.SpecialFolder.MyDocuments);

        //　サーバ状態(ServerMasterEntity.ServerState)
        public const int ServerStatusStop = 1;
        public const int ServerStatusMove = 2;
        public const int ServerStatusAbort = 3;

        /// <summary>
        /// Each label pairs with the code of the same suffix: Stop with 1, Move with 2 and Abort
        /// with 3.
        /// </summary>
        public const string ServerStatusStopStr = "停止";
        public const string ServerStatusMoveStr = "移行";
        public const string ServerStatusAbortStr = "中止";

        /// <summary>
        /// ログタイトル～報告用メッセージのマスタ
        /// </summary>
        public static List<LogMessageDefine> MessageList = new List<LogMessageDefine>
        {
            new LogMessageDefine { LogTitle = "様が見つかりませんでした。", LogMessage = "媒体の管理画面で店舗が見つかりませんでした。媒体のID/PASSをご確認ください。" }
            , new LogMessageDefine { LogTitle = "ログインに失敗しました。", LogMessage = "媒体へのログインに失敗しました。媒体のID/PASSをご確認ください。" }
            , new LogMessageDefine { LogTitle = "更新に失敗しました。", LogMessage = "★要調査★媒体への更新に失敗しました。" }
        };
    }
}
