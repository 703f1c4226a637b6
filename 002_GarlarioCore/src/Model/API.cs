/*
 * Stores and reads string values by key in the api table, doubling single quotes in SQL literals
 * and treating a null key or value as empty.
 */
using Garlario.Core.Data;
using System;
using System.Data.SQLite;

namespace Garlario.Core.Model
{
    public class API
    {
        public static void SetValue(string key, string value)
        {
            // INSERT OR REPLACE overwrites the existing row whose key conflicts.
            Database.WriteToNFDb("INSERT or REPLACE INTO api (key, value) VALUES ('" + (key ?? "").Replace("'", "''") + "', '" + (value ?? "").Replace("'", "''") + "')");
        }

        public static string GetValue(string key)
        {
            using (SQLiteDataReader reader = Database.GetGarlaRioReader("SELECT * FROM api WHERE key='" + (key ?? "").Replace("'", "''") + "'"))
            {
                if (reader.HasRows)
                {
                    reader.Read();
                    return Database.SafeGetString(reader, 1);
                }
            }
            // A missing key and a stored empty value both return "".
            return "";
        }
    }
}
