/*
 * CreateDataBase makes CaiGouHao.sqlite with its table CaiGouHao (id, zh, mm) at the path that
 * Program.Main checks; the other methods run SQL on the database file they are given.
 */
using System;
using System.Data;
using Mono.Data.Sqlite;

namespace TianMaoTaoBao_WholePage.common
{
    public static class SQLiteHelper
    {
        /// <summary>
        /// 创建采购号数据库（文件或表不存在时），已有的数据保留
        /// </summary>
        public static void CreateDataBase()
        {
            try
            {
                ExecuteNonQuery(System.IO.Directory.GetCurrentDirectory() + "\\CaiGouHao.sqlite",
                    "CREATE TABLE IF NOT EXISTS CaiGouHao (id INTEGER PRIMARY KEY AUTOINCREMENT, zh TEXT, mm TEXT)");
            }
            catch (Exception)
            {
                // 无法创建时不抛出，由 Main 提示数据库文件不存在。
            }
        }

        public static int ExecuteNonQuery(string db, string sql, params SqliteParameter[] ps)
        {
            using (SqliteConnection conn = new SqliteConnection("Data Source=" + db))
            using (SqliteCommand cmd = new SqliteCommand(sql, conn))
            {
                cmd.Parameters.AddRange(ps);
                conn.Open();
                return cmd.ExecuteNonQuery();
            }
        }

        public static DataTable GetDataTable(string db, string sql)
        {
            DataTable dt = new DataTable();
            using (SqliteDataAdapter da = new SqliteDataAdapter(sql, "Data Source=" + db))
            {
                da.Fill(dt);
            }
            return dt;
        }
    }
}
