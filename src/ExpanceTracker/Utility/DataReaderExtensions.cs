using System.Data.Common;

namespace System.Data
{
    /// <summary>
    /// Reads a column by name, as the services call it; net48's readers only take an ordinal.
    /// </summary>
    public static class DataReaderExtensions
    {
        public static string GetString(this DbDataReader reader, string name) => reader.GetString(reader.GetOrdinal(name));
        public static int GetInt32(this DbDataReader reader, string name) => reader.GetInt32(reader.GetOrdinal(name));
        public static float GetFloat(this DbDataReader reader, string name) => reader.GetFloat(reader.GetOrdinal(name));
        public static double GetDouble(this DbDataReader reader, string name) => reader.GetDouble(reader.GetOrdinal(name));
        public static bool GetBoolean(this DbDataReader reader, string name) => reader.GetBoolean(reader.GetOrdinal(name));
        public static DateTime GetDateTime(this DbDataReader reader, string name) => reader.GetDateTime(reader.GetOrdinal(name));
    }
}
