// Stand-in for the hotel's FRT and member web services (see README): every operation works on one SQLite
// database, the file named by FRT_DB, else FRT.db beside the exe; its tables come from schema.sql.
using System;
using System.Collections.Generic;
using System.Data;
using System.IO;
using System.Linq;
using System.Reflection;
using Mono.Data.Sqlite;

[assembly: System.Runtime.CompilerServices.InternalsVisibleTo("DBFRT")]

namespace FRTClient
{
    internal static class Db
    {
        private static string created;

        internal static string FilePath
        {
            get
            {
                string path = Environment.GetEnvironmentVariable("FRT_DB");
                return string.IsNullOrEmpty(path) ? Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "FRT.db") : path;
            }
        }

        internal static SqliteConnection Open()
        {
            string path = FilePath;
            SqliteConnection con = new SqliteConnection("Data Source=" + path);
            con.Open();
            if (created != path)
            {
                using (Stream s = typeof(Db).Assembly.GetManifestResourceStream("FRTClient.schema.sql"))
                using (SqliteCommand cmd = new SqliteCommand(new StreamReader(s).ReadToEnd(), con))
                    cmd.ExecuteNonQuery();
                created = path;
            }
            return con;
        }

        private static SqliteCommand Command(SqliteConnection con, string sql, object[] args)
        {
            SqliteCommand cmd = new SqliteCommand(sql, con);
            for (int i = 0; i < args.Length; i++)
                cmd.Parameters.AddWithValue("@p" + i, args[i] ?? DBNull.Value);
            return cmd;
        }

        /// <summary>
        /// Runs a query; the values are the parameters @p0, @p1 ...
        /// </summary>
        internal static DataTable Select(string sql, params object[] args)
        {
            using (SqliteConnection con = Open())
            using (SqliteCommand cmd = Command(con, sql, args))
            using (SqliteDataReader rd = cmd.ExecuteReader())
            {
                DataTable dt = new DataTable();
                dt.Load(rd);
                // SQLite's integers come as Int64; the service's int columns arrive as Int32
                DataTable typed = dt.Clone();
                foreach (DataColumn c in typed.Columns)
                {
                    c.ReadOnly = false;
                    c.MaxLength = -1;
                    if (c.DataType == typeof(long)) c.DataType = typeof(int);
                }
                typed.Load(dt.CreateDataReader());
                return typed;
            }
        }

        internal static object Scalar(string sql, params object[] args)
        {
            using (SqliteConnection con = Open())
            using (SqliteCommand cmd = Command(con, sql, args))
                return cmd.ExecuteScalar();
        }

        internal static int Execute(string sql, params object[] args)
        {
            using (SqliteConnection con = Open())
            using (SqliteCommand cmd = Command(con, sql, args))
                return cmd.ExecuteNonQuery();
        }

        /// <summary>
        /// The row's properties that are columns of the table, with their values.
        /// </summary>
        private static Dictionary<string, object> Columns(string table, object row)
        {
            HashSet<string> cols = new HashSet<string>(Select("pragma table_info(" + table + ")").Rows.Cast<DataRow>()
                .Select(r => r["name"].ToString()), StringComparer.OrdinalIgnoreCase);
            Dictionary<string, object> values = new Dictionary<string, object>(StringComparer.OrdinalIgnoreCase);
            foreach (PropertyInfo p in row.GetType().GetProperties())
                if (cols.Contains(p.Name))
                    values[p.Name] = p.GetValue(row, null);
            return values;
        }

        internal static bool Insert(string table, object row)
        {
            Dictionary<string, object> values = Columns(table, row);
            string sql = "insert into " + table + " (" + string.Join(",", values.Keys) + ") values ("
                + string.Join(",", values.Keys.Select((k, i) => "@p" + i)) + ")";
            try
            {
                return Execute(sql, values.Values.ToArray()) == 1;
            }
            catch (SqliteException)
            {
                return false;
            }
        }

        /// <summary>
        /// Updates the row whose key columns match, setting every other column the row has a value for
        /// (a null property was not sent and keeps the stored value).
        /// </summary>
        internal static bool Update(string table, object row, params string[] keys)
        {
            Dictionary<string, object> values = Columns(table, row);
            List<string> set = values.Keys.Where(k => !keys.Contains(k, StringComparer.OrdinalIgnoreCase) && values[k] != null).ToList();
            List<object> args = set.Select(k => values[k]).Concat(keys.Select(k => values[k])).ToList();
            string sql = "update " + table + " set " + string.Join(",", set.Select((k, i) => k + "=@p" + i))
                + " where " + string.Join(" and ", keys.Select((k, i) => k + "=@p" + (set.Count + i)));
            try
            {
                return Execute(sql, args.ToArray()) > 0;
            }
            catch (SqliteException)
            {
                return false;
            }
        }

        internal static bool Delete(string table, object row, params string[] keys)
        {
            Dictionary<string, object> values = Columns(table, row);
            string sql = "delete from " + table + " where " + string.Join(" and ", keys.Select((k, i) => k + "=@p" + i));
            return Execute(sql, keys.Select(k => values[k]).ToArray()) > 0;
        }
    }

    /// <summary>
    /// The SOAP header every operation takes first; the stand-in runs in-process and needs nothing from it.
    /// </summary>
    public class SoapHeader
    {
    }

    /// <summary>
    /// Base of the service clients: the address the client was made for.
    /// </summary>
    public abstract class SoapClient
    {
        public string Address { get; private set; }

        protected SoapClient(string address)
        {
            Address = address;
        }
    }
}
