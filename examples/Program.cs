// Saves a customer through INTEXDBC and reads it back:
// mono Example.exe DATABASE-FILE KDMANDANT KDKUNDNR KDNAME1
using System;
using System.Data;
using System.Data.OracleClient;
using OBVEZO.DataBase.Tools;
using WPFExcelReport;

public static class Program
{
    public static void Main(string[] args)
    {
        // With no arguments, args[0] throws IndexOutOfRangeException before anything is saved.
        ObvezoReptServBLClient client = new ObvezoReptServBLClient(args[0]);
        INTEXDBC db = new INTEXDBC(new OracleConnection(), client);

        DataTable customer = new DataTable("KDSTAMM");
        customer.Columns.Add("KDMANDANT");
        customer.Columns.Add("KDKUNDNR");
        customer.Columns.Add("KDNAME1");
        // Values fill the columns in the order they were added, so args[1], args[2] and args[3]
        // become KDMANDANT, KDKUNDNR and KDNAME1.
        DataRow dwData = customer.Rows.Add(args[1], args[2], args[3]);
        db.SaveKDSTAMM(dwData);

        // The saved row is passed as the query argument, and an empty result table makes Rows[0]
        // throw.
        DataRow saved = db.QueryKDSTAMM(dwData).Tables["KDSTAMM"].Rows[0];
        Console.WriteLine(saved["KDMANDANT"] + " " + saved["KDKUNDNR"] + " " + saved["KDNAME1"]);
    }
}
