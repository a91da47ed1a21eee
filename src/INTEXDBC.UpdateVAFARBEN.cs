/*
 * Writes one edited row back to the VAFARBEN table through a parameterized Oracle UPDATE.
 * UpdateVAFARBEN copies 44 columns of the given DataRow into named parameters, each turned into
 * text, and finds the target row by the four columns VAFMANDANT, VAFKOLL, VAFART and VAFFARBE. The
 * finished command goes to Connect2Proxy, declared elsewhere in this partial class, so nothing
 * here opens a connection or reads a result.
 */
using System.Data;
using System.Data.OracleClient;

namespace OBVEZO.DataBase.Tools
{
    public partial class INTEXDBC : WPFExcelReport.BaseFunction
    {
        /// <summary>
        /// The DataRow must have a column for every name read below. The DataRow indexer throws
        /// ArgumentException for a missing column, and that happens before Connect2Proxy is called,
        /// so no command is handed on. The method returns void, so the caller gets no count of
        /// matched rows from it.
        /// </summary>
        public void UpdateVAFARBEN(DataRow dwData,string ITXDBVERSION="50.24")
        {
            OracleCommand DBCommand;
            // A new command is made on each call and its parameters are filled fresh below, so no
            // bindings carry over from an earlier update.
            DBCommand = OracleDB.CreateCommand();
            // The four key columns appear both in SET and in WHERE under the same parameter name,
            // so one bound value serves both places. Each key column is written back with the
            // value it was matched on, so it never changes. This statement can't move a record to
            // a new key, because the WHERE would look for the new key instead. If no row matches,
            // Oracle updates zero rows and raises no error, and no row is inserted.
            DBCommand.CommandText = " UPDATE VAFARBEN SET " +
                                        "VAFMANDANT=:VAFMANDANT," +
                                        "VAFKOLL=:VAFKOLL," +
                                        "VAFART=:VAFART," +
                                        "VAFFARBE=:VAFFARBE," +
                                        "VAFLIEFERSG=:VAFLIEFERSG," +
                                        "VAFBEZ=:VAFBEZ," +
                                        "VAFFFARBE=:VAFFFARBE," +
                                        "VAFDESS=:VAFDESS," +
                                        "VAFCOLORIT=:VAFCOLORIT," +
                                        "VAFBESCHICH=:VAFBESCHICH," +
                                        "VAFPKUNDNR=:VAFPKUNDNR," +
                                        "VAFPWERK=:VAFPWERK," +
                                        "VAFPABT=:VAFPABT," +
                                        "VAFPART=:VAFPART," +
                                        "VAFPVAR=:VAFPVAR," +
                                        "VAFPLART=:VAFPLART," +
                                        "VAFSPERRDAT=:VAFSPERRDAT," +
                                        "VAFKZZOLL2=:VAFKZZOLL2," +
                                        "VAFFARBGRP=:VAFFARBGRP," +
                                        "VAFMUFAEH=:VAFMUFAEH," +
                                        "VAFCOFAEH=:VAFCOFAEH," +
                                        "VAFMINPR1=:VAFMINPR1," +
                                        "VAFMINPR2=:VAFMINPR2," +
                                        "VAFABVK=:VAFABVK," +
                                        "VAFSFERTKZ=:VAFSFERTKZ," +
                                        "VAFEAN=:VAFEAN," +
                                        "VAFPGROE=:VAFPGROE," +
                                        "VAFARTBEZ=:VAFARTBEZ," +
                                        "VAFZUSTAND=:VAFZUSTAND," +
                                        "VAFURCODE1=:VAFURCODE1," +
                                        "VAFURCODE2=:VAFURCODE2," +
                                        "VAFURCODE3=:VAFURCODE3," +
                                        "VAFURCODE4=:VAFURCODE4," +
                                        "VAFKZDUMCOL=:VAFKZDUMCOL," +
                                        "VAFLASCHE=:VAFLASCHE," +
                                        "VAFPVARKZ=:VAFPVARKZ," +
                                        "VAFSTANDARD=:VAFSTANDARD," +
                                        "VAFEANLASCHE=:VAFEANLASCHE," +
                                        "VAFFILLER=:VAFFILLER," +
                                        "VAFAENDZL=:VAFAENDZL," +
                                        "VAFAENDBEN=:VAFAENDBEN," +
                                        "VAFAENDDAT=:VAFAENDDAT," +
                                        "VAFNEUBEN=:VAFNEUBEN," +
                                        "VAFNEUDAT=:VAFNEUDAT " +
                                        "WHERE    VAFMANDANT=:VAFMANDANT " +
                                        "AND VAFKOLL=:VAFKOLL " +
                                        "AND VAFART=:VAFART " +
                                        "AND VAFFARBE=:VAFFARBE";
            // Key values are read with the indexer's default row version, which is the current
            // one. A row whose key cells were edited in the DataTable is therefore matched by the
            // edited key, not the one it was loaded with.
            DBCommand.Parameters.Add("VAFMANDANT", OracleType.NVarChar).Value = dwData["VAFMANDANT"].ToString();
            DBCommand.Parameters.Add("VAFKOLL", OracleType.NVarChar).Value = dwData["VAFKOLL"].ToString();
            DBCommand.Parameters.Add("VAFART", OracleType.NVarChar).Value = dwData["VAFART"].ToString();
            DBCommand.Parameters.Add("VAFFARBE", OracleType.NVarChar).Value = dwData["VAFFARBE"].ToString();
            // Every value passes through ToString() and is bound as NVarChar, whatever the DataRow
            // column type is. A DBNull cell becomes an empty string rather than a database null.
            // For example, a VAFBEZ cell holding DBNull sends "" to the column.
            DBCommand.Parameters.Add("VAFLIEFERSG", OracleType.NVarChar).Value = dwData["VAFLIEFERSG"].ToString();
            DBCommand.Parameters.Add("VAFBEZ", OracleType.NVarChar).Value = dwData["VAFBEZ"].ToString();
            DBCommand.Parameters.Add("VAFFFARBE", OracleType.NVarChar).Value = dwData["VAFFFARBE"].ToString();
            DBCommand.Parameters.Add("VAFDESS", OracleType.NVarChar).Value = dwData["VAFDESS"].ToString();
            DBCommand.Parameters.Add("VAFCOLORIT", OracleType.NVarChar).Value = dwData["VAFCOLORIT"].ToString();
            DBCommand.Parameters.Add("VAFBESCHICH", OracleType.NVarChar).Value = dwData["VAFBESCHICH"].ToString();
            DBCommand.Parameters.Add("VAFPKUNDNR", OracleType.NVarChar).Value = dwData["VAFPKUNDNR"].ToString();
            DBCommand.Parameters.Add("VAFPWERK", OracleType.NVarChar).Value = dwData["VAFPWERK"].ToString();
            DBCommand.Parameters.Add("VAFPABT", OracleType.NVarChar).Value = dwData["VAFPABT"].ToString();
            DBCommand.Parameters.Add("VAFPART", OracleType.NVarChar).Value = dwData["VAFPART"].ToString();
            DBCommand.Parameters.Add("VAFPVAR", OracleType.NVarChar).Value = dwData["VAFPVAR"].ToString();
            DBCommand.Parameters.Add("VAFPLART", OracleType.NVarChar).Value = dwData["VAFPLART"].ToString();
            DBCommand.Parameters.Add("VAFSPERRDAT", OracleType.NVarChar).Value = dwData["VAFSPERRDAT"].ToString();
            DBCommand.Parameters.Add("VAFKZZOLL2", OracleType.NVarChar).Value = dwData["VAFKZZOLL2"].ToString();
            DBCommand.Parameters.Add("VAFFARBGRP", OracleType.NVarChar).Value = dwData["VAFFARBGRP"].ToString();
            DBCommand.Parameters.Add("VAFMUFAEH", OracleType.NVarChar).Value = dwData["VAFMUFAEH"].ToString();
            DBCommand.Parameters.Add("VAFCOFAEH", OracleType.NVarChar).Value = dwData["VAFCOFAEH"].ToString();
            // ToString on a numeric cell uses the thread's current culture. If this column holds a
            // decimal, 1.5 becomes "1,5" under a culture with a comma decimal separator, so the
            // text Oracle receives can differ between machines.
            DBCommand.Parameters.Add("VAFMINPR1", OracleType.NVarChar).Value = dwData["VAFMINPR1"].ToString();
            DBCommand.Parameters.Add("VAFMINPR2", OracleType.NVarChar).Value = dwData["VAFMINPR2"].ToString();
            DBCommand.Parameters.Add("VAFABVK", OracleType.NVarChar).Value = dwData["VAFABVK"].ToString();
            DBCommand.Parameters.Add("VAFSFERTKZ", OracleType.NVarChar).Value = dwData["VAFSFERTKZ"].ToString();
            DBCommand.Parameters.Add("VAFEAN", OracleType.NVarChar).Value = dwData["VAFEAN"].ToString();
            DBCommand.Parameters.Add("VAFPGROE", OracleType.NVarChar).Value = dwData["VAFPGROE"].ToString();
            DBCommand.Parameters.Add("VAFARTBEZ", OracleType.NVarChar).Value = dwData["VAFARTBEZ"].ToString();
            DBCommand.Parameters.Add("VAFZUSTAND", OracleType.NVarChar).Value = dwData["VAFZUSTAND"].ToString();
            DBCommand.Parameters.Add("VAFURCODE1", OracleType.NVarChar).Value = dwData["VAFURCODE1"].ToString();
            DBCommand.Parameters.Add("VAFURCODE2", OracleType.NVarChar).Value = dwData["VAFURCODE2"].ToString();
            DBCommand.Parameters.Add("VAFURCODE3", OracleType.NVarChar).Value = dwData["VAFURCODE3"].ToString();
            DBCommand.Parameters.Add("VAFURCODE4", OracleType.NVarChar).Value = dwData["VAFURCODE4"].ToString();
            DBCommand.Parameters.Add("VAFKZDUMCOL", OracleType.NVarChar).Value = dwData["VAFKZDUMCOL"].ToString();
            DBCommand.Parameters.Add("VAFLASCHE", OracleType.NVarChar).Value = dwData["VAFLASCHE"].ToString();
            DBCommand.Parameters.Add("VAFPVARKZ", OracleType.NVarChar).Value = dwData["VAFPVARKZ"].ToString();
            DBCommand.Parameters.Add("VAFSTANDARD", OracleType.NVarChar).Value = dwData["VAFSTANDARD"].ToString();
            DBCommand.Parameters.Add("VAFEANLASCHE", OracleType.NVarChar).Value = dwData["VAFEANLASCHE"].ToString();
            DBCommand.Parameters.Add("VAFFILLER", OracleType.NVarChar).Value = dwData["VAFFILLER"].ToString();
            // The change and creation fields are taken from the row as they stand. This method
            // sets no counter, user or date itself, so the caller must fill them before calling if
            // they should reflect this update.
            DBCommand.Parameters.Add("VAFAENDZL", OracleType.NVarChar).Value = dwData["VAFAENDZL"].ToString();
            DBCommand.Parameters.Add("VAFAENDBEN", OracleType.NVarChar).Value = dwData["VAFAENDBEN"].ToString();
            DBCommand.Parameters.Add("VAFAENDDAT", OracleType.NVarChar).Value = dwData["VAFAENDDAT"].ToString();
            DBCommand.Parameters.Add("VAFNEUBEN", OracleType.NVarChar).Value = dwData["VAFNEUBEN"].ToString();
            DBCommand.Parameters.Add("VAFNEUDAT", OracleType.NVarChar).Value = dwData["VAFNEUDAT"].ToString();
            // The command is handed on as built. This method neither executes it directly nor
            // inspects an outcome, so any execution, error handling and affected-row count depend
            // on Connect2Proxy.
            Connect2Proxy(DBCommand);
        }
    }
}
