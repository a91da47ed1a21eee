// Stand-in for the report service and its client, ObvezoReptServBLClient, which can't be had here:
// it runs the statements that BaseFunction.Connect2Proxy hands it on a SQLite database file
// (Mono.Data.Sqlite) that holds the INTEX tables of INTEX.sql, and computes what Oracle would for them.
using System.Collections.Generic;
using System.Data;
using System.Globalization;
using System.IO;
using System.Text.RegularExpressions;
using Mono.Data.Sqlite;

namespace WPFExcelReport
{
    public class ObvezoReptServBLClient
    {
        private readonly string connectionString;

        public ObvezoReptServBLClient(string databaseFile)
        {
            connectionString = "Data Source=" + databaseFile;
            string schema = new StreamReader(typeof(ObvezoReptServBLClient).Assembly.GetManifestResourceStream("INTEX.sql")).ReadToEnd();
            Execute(schema, new Dictionary<string, string>());
        }

        // One filled table for a SELECT, none for other statements; errors from SQLite pass out.
        public DataSet Execute(string commandText, Dictionary<string, string> parameters)
        {
            DataSet result = new DataSet();
            // The columns the code orders by (lengths, years, months) are numbers in INTEX: Oracle sorts them as numbers.
            Match orderBy = Regex.Match(commandText, @"ORDER BY\s+(.*)$", RegexOptions.IgnoreCase | RegexOptions.Singleline);
            if (orderBy.Success)
                commandText = commandText.Substring(0, orderBy.Groups[1].Index) + Regex.Replace(orderBy.Groups[1].Value, @"(^|,)\s*(\w+)", "$1CAST($2 AS REAL)");
            Match rownum = Regex.Match(commandText, @"ROWNUM\s*<\s*(\d+)\s+AND\s+", RegexOptions.IgnoreCase);
            if (rownum.Success)
                commandText = commandText.Remove(rownum.Index, rownum.Length) + " LIMIT " + (int.Parse(rownum.Groups[1].Value) - 1);
            using (SqliteConnection connection = new SqliteConnection(connectionString))
            using (SqliteCommand command = new SqliteCommand(commandText, connection))
            {
                connection.Open();
                // Oracle's LIKE tells upper from lower case.
                using (SqliteCommand caseSensitiveLike = new SqliteCommand("PRAGMA case_sensitive_like = ON", connection))
                    caseSensitiveLike.ExecuteNonQuery();
                foreach (KeyValuePair<string, string> parameter in parameters)
                    command.Parameters.AddWithValue(":" + parameter.Key, AsOracleCompares(parameter.Value));
                if (commandText.TrimStart().StartsWith("SELECT", System.StringComparison.OrdinalIgnoreCase))
                    new SqliteDataAdapter(command).Fill(result);
                else
                    command.ExecuteNonQuery();
            }
            return result;
        }

        // The plain form of a number is bound as that number, so that it compares as one where Oracle
        // converts it (an arithmetic expression); against a TEXT column it still compares and stores as the text.
        private static object AsOracleCompares(string value)
        {
            long whole;
            double fraction;
            if (long.TryParse(value, NumberStyles.AllowLeadingSign, CultureInfo.InvariantCulture, out whole) && whole.ToString(CultureInfo.InvariantCulture) == value)
                return whole;
            if (double.TryParse(value, NumberStyles.AllowLeadingSign | NumberStyles.AllowDecimalPoint, CultureInfo.InvariantCulture, out fraction) && fraction.ToString(CultureInfo.InvariantCulture) == value)
                return fraction;
            return value;
        }
    }
}
