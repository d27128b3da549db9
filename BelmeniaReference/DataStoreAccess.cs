/*
 * Runs queries against a MySQL database whose connection string is read from the
 * DbConnectionString app setting. Initialize must run before any query, because every method
 * builds its connection from the string it stores. Each method opens and disposes its own
 * connection, so nothing is shared between calls. Reads come back either as typed rows or as an
 * untyped DataTable suited to grid binding, and the delete trims old rows by date.
 */
using System;
using System.Collections.Generic;
using System.Configuration;
using System.Data;
using MySqlConnector;

namespace BelmeniaReference
{
    /// <summary>
    /// データベースアクセス(t_log、t_error)
    /// </summary>
    public static class DataStoreAccess
    {
        /// <summary>
        /// Set by Initialize and read by every query method.
        /// </summary>
        private static string connectionString;

        /// <summary>
        /// 設定ファイルの接続文字列を読み込む
        /// </summary>
        public static void Initialize()
        {
            connectionString = ConfigurationManager.AppSettings["DbConnectionString"];
        }

        /// <summary>
        /// 店舗・コンテンツの期間内のt_log(古い順)
        /// </summary>
        public static List<LogTableEntity> SelectLogTable(string prmShopId, string prmContentId, DateTime prmFrom, DateTime prmTo)
        {
            var list = new List<LogTableEntity>();
            using (var connection = new MySqlConnection(connectionString))
            using (var command = new MySqlCommand("SELECT BelmeniaID, LogText, UpdateDate FROM t_log WHERE ShopID = @ShopID AND ContentID = @ContentID AND UpdateDate BETWEEN @From AND @To ORDER BY UpdateDate", connection))
            {
                // Values are bound as parameters rather than spliced into the SQL text.
                command.Parameters.AddWithValue("@ShopID", prmShopId);
                command.Parameters.AddWithValue("@ContentID", prmContentId);
                command.Parameters.AddWithValue("@From", prmFrom);
                // BETWEEN includes both ends, so rows stamped exactly at prmFrom or prmTo are
                // returned.
                command.Parameters.AddWithValue("@To", prmTo);
                connection.Open();
                using (var reader = command.ExecuteReader())
                {
                    while (reader.Read())
                    {
                        // Columns are read by position in the SELECT order: 0 is BelmeniaID, 1 is
                        // LogText and 2 is UpdateDate.
                        list.Add(new LogTableEntity { BelmeniaID = reader.GetString(0), LogText = reader.GetString(1), UpdateDate = reader.GetDateTime(2) });
                    }
                }
            }
            return list;
        }

        /// <summary>
        /// t_error(新しい順)
        /// </summary>
        public static DataTable SelectErrorTable()
        {
            var table = new DataTable();
            using (var connection = new MySqlConnection(connectionString))
            using (var adapter = new MySqlDataAdapter("SELECT * FROM t_error ORDER BY RegistDate DESC", connection))
            {
                // Fill opens and closes the connection itself, so no explicit Open is needed.
                adapter.Fill(table);
            }
            return table;
        }

        /// <summary>
        /// 指定日より前のt_logを削除する
        /// </summary>
        public static void DeleteLogTable(DateTime prmDate)
        {
            using (var connection = new MySqlConnection(connectionString))
            using (var command = new MySqlCommand("DELETE FROM t_log WHERE UpdateDate < @Date", connection))
            {
                // The strict less-than keeps rows stamped exactly at prmDate.
                command.Parameters.AddWithValue("@Date", prmDate);
                connection.Open();
                command.ExecuteNonQuery();
            }
        }
    }
}
