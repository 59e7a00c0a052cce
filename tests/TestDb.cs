using System;
using System.Data;
using System.IO;
using Mono.Data.Sqlite;
using SysLib;

namespace Tests
{
    /// <summary>
    /// Points the FRTClient stand-in at a new empty database, and puts rows in it that no screen writes.
    /// </summary>
    static class TestDb
    {
        public static void Use()
        {
            string path = Path.GetTempFileName();
            File.Delete(path);
            Environment.SetEnvironmentVariable("FRT_DB", path);
            SysVar.HotelID = "0001";
            FRTClient.FRT.FRTSysSoap.GetParaValue("", ""); // the stand-in makes the tables on first use
        }

        public static void Exec(string sql, params object[] args)
        {
            using (SqliteConnection con = new SqliteConnection("Data Source=" + Environment.GetEnvironmentVariable("FRT_DB")))
            {
                con.Open();
                SqliteCommand cmd = new SqliteCommand(sql, con);
                for (int i = 0; i < args.Length; i++)
                    cmd.Parameters.AddWithValue("@p" + i, args[i]);
                cmd.ExecuteNonQuery();
            }
        }

        /// <summary>
        /// The rows a query gives, read straight from the database.
        /// </summary>
        public static DataTable Query(string sql)
        {
            using (SqliteConnection con = new SqliteConnection("Data Source=" + Environment.GetEnvironmentVariable("FRT_DB")))
            {
                con.Open();
                DataTable dt = new DataTable();
                dt.Load(new SqliteCommand(sql, con).ExecuteReader());
                return dt;
            }
        }
    }
}
