using System;
using System.Collections.Generic;
using System.Data;
using System.Data.OracleClient;
using System.IO;
using System.Linq;
using OBVEZO.DataBase.Tools;
using WPFExcelReport;

public static class Fixture
{
    // A fresh INTEX database behind the report-service stand-in, joined as a caller does.
    public static INTEXDBC NewDb()
    {
        // Each call gets a file name of its own, so every test starts from the bare schema and no
        // rows are shared between tests.
        string file = Path.Combine(Path.GetTempPath(), Guid.NewGuid() + ".db");
        return new INTEXDBC(new OracleConnection(), new ObvezoReptServBLClient(file));
    }

    // A row of the named columns: "COL" holds v, "COL=X" holds X.
    public static DataRow Row(string columns, string v = "1")
    {
        DataTable table = new DataTable();
        string[] cells = columns.Split(',');
        foreach (string cell in cells)
            table.Columns.Add(cell.Split('=')[0]);
        DataRow row = table.NewRow();
        foreach (string cell in cells)
            row[cell.Split('=')[0]] = cell.Contains("=") ? cell.Split('=')[1] : v;
        table.Rows.Add(row);
        return row;
    }

    // Stores a record that the jobs under test only read.
    public static void Put(INTEXDBC db, string table, string cells)
    {
        DataRow row = Row(cells);
        string[] columns = row.Table.Columns.Cast<DataColumn>().Select(c => c.ColumnName).ToArray();
        db.proxy.Execute("INSERT INTO " + table + " (" + string.Join(",", columns) + ") VALUES (:" + string.Join(",:", columns) + ")",
            columns.ToDictionary(c => c, c => row[c].ToString()));
    }

    // The values of one column of the named result table, sorted unless asked in order.
    public static string[] Col(DataSet ds, string table, string column, bool sorted = true)
    {
        IEnumerable<string> values = ds.Tables[table].Rows.Cast<DataRow>().Select(r => r[column].ToString());
        // Sorting compares text, so "10" comes before "9". Results whose order is under test are
        // read with sorted false.
        return (sorted ? values.OrderBy(v => v) : values).ToArray();
    }
}
