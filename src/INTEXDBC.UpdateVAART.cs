/*
 * Writes one edited VAART row from a DataRow back to Oracle. UpdateVAART builds a single
 * parameterized UPDATE that sets every listed column and finds the target row by VAAMANDANT,
 * VAAKOLL and VAAART. It binds each column's value as NVarChar text read from the row, then passes
 * the finished command to Connect2Proxy. Each call creates its own command and keeps no state
 * between calls. The only order that matters is inside the method: the text and all parameters
 * must be complete before the command is handed on.
 */
using System.Data;
using System.Data.OracleClient; 
using System.Data.SqlClient;
using System.Windows.Forms;

using WPFExcelReport;

namespace OBVEZO.DataBase.Tools
{
    public partial class INTEXDBC : BaseFunction
    {
        #region update
        /// <summary>
        /// Expects dwData to hold a column for every name read below. The DataRow indexer throws
        /// ArgumentException on the first missing one, before the command is passed on, so a column
        /// added to the statement must also exist in the row's table. The indexer reads the row's
        /// current version, so edits made to dwData before the call are what get written.
        /// </summary>
        public void UpdateVAART(DataRow dwData, string ITXDBVERSION = "50.24")
        {
            OracleCommand cmd;
            // Each call builds a new command from OracleDB, so the parameters added below start
            // from an empty collection and are never shared with an earlier update.
            cmd = OracleDB.CreateCommand();

            // The SET list names every column, including the three key columns, and the WHERE
            // clause matches on those same three by reusing the :VAAMANDANT, :VAAKOLL and :VAAART
            // placeholders. Because SET and WHERE share one value per key, each key column is
            // rewritten with the value it was matched on. This statement can change every other
            // column but never the key itself. Any column added here needs a Parameters.Add below
            // with the same name, or execution fails on an unbound placeholder.
            cmd.CommandText = " UPDATE VAART SET VAAMANDANT=:VAAMANDANT,VAAKOLL=:VAAKOLL,VAAART=:VAAART,VAABEZ=:VAABEZ,VAABESTANDF=:VAABESTANDF,VAAMEBRT=:VAAMEBRT,VAABRTFKT=:VAABRTFKT,VAABRTVON=:VAABRTVON,VAABRTBIS=:VAABRTBIS,VAAMELAE=:VAAMELAE,VAALAEFKT=:VAALAEFKT,VAALAEVON=:VAALAEVON,VAALAEBIS=:VAALAEBIS,VAAMEHRAP=:VAAMEHRAP,VAAHRAPVON=:VAAHRAPVON,VAAHRAPBIS=:VAAHRAPBIS,VAAMEBRAP=:VAAMEBRAP,VAABRAPVON=:VAABRAPVON,VAABRAPBIS=:VAABRAPBIS,VAAMEGEW=:VAAMEGEW,VAAGEWGRP=:VAAGEWGRP,VAAGEWFKT=:VAAGEWFKT,VAAGEWVON=:VAAGEWVON,VAAGEWBIS=:VAAGEWBIS,VAAMENGEH=:VAAMENGEH,VAAMEGGRP=:VAAMEGGRP,VAAMEGFKT=:VAAMEGFKT,VAAMEUEB=:VAAMEUEB,VAAUEBGRP=:VAAUEBGRP,VAAUEBFKT=:VAAUEBFKT,VAAEAN=:VAAEAN,VAASTATWNR=:VAASTATWNR,VAAZOLLTNR1=:VAAZOLLTNR1,VAAZOLLTNR2=:VAAZOLLTNR2,VAAARTPRGR=:VAAARTPRGR,VAAPVGRP=:VAAPVGRP,VAAAUFART=:VAAAUFART,VAAPACKART=:VAAPACKART,VAAURLAND=:VAAURLAND,VAAWECHSEL=:VAAWECHSEL,VAAURTEXT=:VAAURTEXT,VAAREFART=:VAAREFART,VAAPART=:VAAPART,VAADKUNDNR=:VAADKUNDNR,VAADWERK=:VAADWERK,VAADABT=:VAADABT,VAADART=:VAADART,VAADVAR=:VAADVAR,VAAGESANT1=:VAAGESANT1,VAAGESBEZ1=:VAAGESBEZ1,VAAPOLANT1=:VAAPOLANT1,VAAPOLBEZ1=:VAAPOLBEZ1,VAARUECKANT1=:VAARUECKANT1,VAARUECKBEZ1=:VAARUECKBEZ1,VAAGESANT2=:VAAGESANT2,VAAGESBEZ2=:VAAGESBEZ2,VAAPOLANT2=:VAAPOLANT2,VAAPOLBEZ2=:VAAPOLBEZ2,VAARUECKANT2=:VAARUECKANT2,VAARUECKBEZ2=:VAARUECKBEZ2,VAAGESANT3=:VAAGESANT3,VAAGESBEZ3=:VAAGESBEZ3,VAAPOLANT3=:VAAPOLANT3,VAAPOLBEZ3=:VAAPOLBEZ3,VAARUECKANT3=:VAARUECKANT3,VAARUECKBEZ3=:VAARUECKBEZ3,VAAGESANT4=:VAAGESANT4,VAAGESBEZ4=:VAAGESBEZ4,VAAPOLANT4=:VAAPOLANT4,VAAPOLBEZ4=:VAAPOLBEZ4,VAARUECKANT4=:VAARUECKANT4,VAARUECKBEZ4=:VAARUECKBEZ4,VAAGESANT5=:VAAGESANT5,VAAGESBEZ5=:VAAGESBEZ5,VAAPOLANT5=:VAAPOLANT5,VAAPOLBEZ5=:VAAPOLBEZ5,VAARUECKANT5=:VAARUECKANT5,VAARUECKBEZ5=:VAARUECKBEZ5,VAAGESANT6=:VAAGESANT6,VAAGESBEZ6=:VAAGESBEZ6,VAAPOLANT6=:VAAPOLANT6,VAAPOLBEZ6=:VAAPOLBEZ6,VAARUECKANT6=:VAARUECKANT6,VAARUECKBEZ6=:VAARUECKBEZ6,VAAGESANT7=:VAAGESANT7,VAAGESBEZ7=:VAAGESBEZ7,VAAPOLANT7=:VAAPOLANT7,VAAPOLBEZ7=:VAAPOLBEZ7,VAARUECKANT7=:VAARUECKANT7,VAARUECKBEZ7=:VAARUECKBEZ7,VAAGESANT8=:VAAGESANT8,VAAGESBEZ8=:VAAGESBEZ8,VAAPOLANT8=:VAAPOLANT8,VAAPOLBEZ8=:VAAPOLBEZ8,VAARUECKANT8=:VAARUECKANT8,VAARUECKBEZ8=:VAARUECKBEZ8,VAAHWANT=:VAAHWANT,VAAPOLANTG=:VAAPOLANTG,VAARUEKANTG=:VAARUEKANTG,VAAAENDZL=:VAAAENDZL,VAAAENDBEN=:VAAAENDBEN,VAAAENDDAT=:VAAAENDDAT,VAANEUBEN=:VAANEUBEN,VAANEUDAT=:VAANEUDAT,VAAARTST=:VAAARTST,VAAZUREGEL=:VAAZUREGEL,VAAZIELGR=:VAAZIELGR,VAAPRGR=:VAAPRGR,VAAARTGRP=:VAAARTGRP,VAALO=:VAALO,VAABRTCA=:VAABRTCA,VAALAECA=:VAALAECA,VAAHRAPCA=:VAAHRAPCA,VAABRAPCA=:VAABRAPCA,VAAGEWCA=:VAAGEWCA,VAAPREH=:VAAPREH,VAAEXCL=:VAAEXCL,VAATAX=:VAATAX,VAASONDER=:VAASONDER,VAAFILLER=:VAAFILLER WHERE    VAAMANDANT=:VAAMANDANT AND VAAKOLL=:VAAKOLL AND VAAART=:VAAART";

            // Every value is bound as NVarChar text through ToString(), whatever the column's real
            // type. DBNull.ToString() gives an empty string, which Oracle stores as NULL, so a
            // null cell clears the column rather than being skipped. Numbers and dates are
            // formatted with the current culture, so a decimal 1.5 becomes "1,5" under a German
            // culture. Any conversion into a numeric or date column then happens on the database
            // side from that text.
            cmd.Parameters.Add("VAAMANDANT", OracleType.NVarChar).Value = dwData["VAAMANDANT"].ToString();
            // Each of the three key parameters is added once, although the text uses each
            // placeholder twice. Binding is by name, so one value fills both the SET and the WHERE
            // position. If any key cell is DBNull, its empty string becomes NULL. A comparison
            // with NULL is never true, so the UPDATE then matches no row.
            cmd.Parameters.Add("VAAKOLL", OracleType.NVarChar).Value = dwData["VAAKOLL"].ToString();
            // Example: if VAAART was changed in dwData from "A1" to "A2", the WHERE clause looks
            // for "A2". The stored "A1" row is left unchanged, and unless an "A2" row already
            // exists under the same VAAMANDANT and VAAKOLL, nothing is updated.
            cmd.Parameters.Add("VAAART", OracleType.NVarChar).Value = dwData["VAAART"].ToString();
            // From here on, the parameters follow the order of the SET list, which makes the two
            // easy to compare when a column is added or removed. With name binding, it is the name
            // and not the position that links a value to its placeholder.
            cmd.Parameters.Add("VAABEZ", OracleType.NVarChar).Value = dwData["VAABEZ"].ToString();
            cmd.Parameters.Add("VAABESTANDF", OracleType.NVarChar).Value = dwData["VAABESTANDF"].ToString();
            cmd.Parameters.Add("VAAMEBRT", OracleType.NVarChar).Value = dwData["VAAMEBRT"].ToString();
            cmd.Parameters.Add("VAABRTFKT", OracleType.NVarChar).Value = dwData["VAABRTFKT"].ToString();
            cmd.Parameters.Add("VAABRTVON", OracleType.NVarChar).Value = dwData["VAABRTVON"].ToString();
            cmd.Parameters.Add("VAABRTBIS", OracleType.NVarChar).Value = dwData["VAABRTBIS"].ToString();
            cmd.Parameters.Add("VAAMELAE", OracleType.NVarChar).Value = dwData["VAAMELAE"].ToString();
            cmd.Parameters.Add("VAALAEFKT", OracleType.NVarChar).Value = dwData["VAALAEFKT"].ToString();
            cmd.Parameters.Add("VAALAEVON", OracleType.NVarChar).Value = dwData["VAALAEVON"].ToString();
            cmd.Parameters.Add("VAALAEBIS", OracleType.NVarChar).Value = dwData["VAALAEBIS"].ToString();
            cmd.Parameters.Add("VAAMEHRAP", OracleType.NVarChar).Value = dwData["VAAMEHRAP"].ToString();
            cmd.Parameters.Add("VAAHRAPVON", OracleType.NVarChar).Value = dwData["VAAHRAPVON"].ToString();
            cmd.Parameters.Add("VAAHRAPBIS", OracleType.NVarChar).Value = dwData["VAAHRAPBIS"].ToString();
            cmd.Parameters.Add("VAAMEBRAP", OracleType.NVarChar).Value = dwData["VAAMEBRAP"].ToString();
            cmd.Parameters.Add("VAABRAPVON", OracleType.NVarChar).Value = dwData["VAABRAPVON"].ToString();
            cmd.Parameters.Add("VAABRAPBIS", OracleType.NVarChar).Value = dwData["VAABRAPBIS"].ToString();
            cmd.Parameters.Add("VAAMEGEW", OracleType.NVarChar).Value = dwData["VAAMEGEW"].ToString();
            cmd.Parameters.Add("VAAGEWGRP", OracleType.NVarChar).Value = dwData["VAAGEWGRP"].ToString();
            cmd.Parameters.Add("VAAGEWFKT", OracleType.NVarChar).Value = dwData["VAAGEWFKT"].ToString();
            cmd.Parameters.Add("VAAGEWVON", OracleType.NVarChar).Value = dwData["VAAGEWVON"].ToString();
            cmd.Parameters.Add("VAAGEWBIS", OracleType.NVarChar).Value = dwData["VAAGEWBIS"].ToString();
            cmd.Parameters.Add("VAAMENGEH", OracleType.NVarChar).Value = dwData["VAAMENGEH"].ToString();
            cmd.Parameters.Add("VAAMEGGRP", OracleType.NVarChar).Value = dwData["VAAMEGGRP"].ToString();
            cmd.Parameters.Add("VAAMEGFKT", OracleType.NVarChar).Value = dwData["VAAMEGFKT"].ToString();
            cmd.Parameters.Add("VAAMEUEB", OracleType.NVarChar).Value = dwData["VAAMEUEB"].ToString();
            cmd.Parameters.Add("VAAUEBGRP", OracleType.NVarChar).Value = dwData["VAAUEBGRP"].ToString();
            cmd.Parameters.Add("VAAUEBFKT", OracleType.NVarChar).Value = dwData["VAAUEBFKT"].ToString();
            cmd.Parameters.Add("VAAEAN", OracleType.NVarChar).Value = dwData["VAAEAN"].ToString();
            cmd.Parameters.Add("VAASTATWNR", OracleType.NVarChar).Value = dwData["VAASTATWNR"].ToString();
            cmd.Parameters.Add("VAAZOLLTNR1", OracleType.NVarChar).Value = dwData["VAAZOLLTNR1"].ToString();
            cmd.Parameters.Add("VAAZOLLTNR2", OracleType.NVarChar).Value = dwData["VAAZOLLTNR2"].ToString();
            cmd.Parameters.Add("VAAARTPRGR", OracleType.NVarChar).Value = dwData["VAAARTPRGR"].ToString();
            cmd.Parameters.Add("VAAPVGRP", OracleType.NVarChar).Value = dwData["VAAPVGRP"].ToString();
            cmd.Parameters.Add("VAAAUFART", OracleType.NVarChar).Value = dwData["VAAAUFART"].ToString();
            cmd.Parameters.Add("VAAPACKART", OracleType.NVarChar).Value = dwData["VAAPACKART"].ToString();
            cmd.Parameters.Add("VAAURLAND", OracleType.NVarChar).Value = dwData["VAAURLAND"].ToString();
            cmd.Parameters.Add("VAAWECHSEL", OracleType.NVarChar).Value = dwData["VAAWECHSEL"].ToString();
            cmd.Parameters.Add("VAAURTEXT", OracleType.NVarChar).Value = dwData["VAAURTEXT"].ToString();
            cmd.Parameters.Add("VAAREFART", OracleType.NVarChar).Value = dwData["VAAREFART"].ToString();
            cmd.Parameters.Add("VAAPART", OracleType.NVarChar).Value = dwData["VAAPART"].ToString();
            cmd.Parameters.Add("VAADKUNDNR", OracleType.NVarChar).Value = dwData["VAADKUNDNR"].ToString();
            cmd.Parameters.Add("VAADWERK", OracleType.NVarChar).Value = dwData["VAADWERK"].ToString();
            cmd.Parameters.Add("VAADABT", OracleType.NVarChar).Value = dwData["VAADABT"].ToString();
            cmd.Parameters.Add("VAADART", OracleType.NVarChar).Value = dwData["VAADART"].ToString();
            cmd.Parameters.Add("VAADVAR", OracleType.NVarChar).Value = dwData["VAADVAR"].ToString();
            // The next 48 parameters are eight numbered groups of the same six columns (GESANT,
            // GESBEZ, POLANT, POLBEZ, RUECKANT, RUECKBEZ) with suffixes 1 to 8. Each group is
            // bound even when its cells are empty, so an unused group is written as NULL rather
            // than left as stored.
            cmd.Parameters.Add("VAAGESANT1", OracleType.NVarChar).Value = dwData["VAAGESANT1"].ToString();
            cmd.Parameters.Add("VAAGESBEZ1", OracleType.NVarChar).Value = dwData["VAAGESBEZ1"].ToString();
            cmd.Parameters.Add("VAAPOLANT1", OracleType.NVarChar).Value = dwData["VAAPOLANT1"].ToString();
            cmd.Parameters.Add("VAAPOLBEZ1", OracleType.NVarChar).Value = dwData["VAAPOLBEZ1"].ToString();
            cmd.Parameters.Add("VAARUECKANT1", OracleType.NVarChar).Value = dwData["VAARUECKANT1"].ToString();
            cmd.Parameters.Add("VAARUECKBEZ1", OracleType.NVarChar).Value = dwData["VAARUECKBEZ1"].ToString();
            cmd.Parameters.Add("VAAGESANT2", OracleType.NVarChar).Value = dwData["VAAGESANT2"].ToString();
            cmd.Parameters.Add("VAAGESBEZ2", OracleType.NVarChar).Value = dwData["VAAGESBEZ2"].ToString();
            cmd.Parameters.Add("VAAPOLANT2", OracleType.NVarChar).Value = dwData["VAAPOLANT2"].ToString();
            cmd.Parameters.Add("VAAPOLBEZ2", OracleType.NVarChar).Value = dwData["VAAPOLBEZ2"].ToString();
            cmd.Parameters.Add("VAARUECKANT2", OracleType.NVarChar).Value = dwData["VAARUECKANT2"].ToString();
            cmd.Parameters.Add("VAARUECKBEZ2", OracleType.NVarChar).Value = dwData["VAARUECKBEZ2"].ToString();
            cmd.Parameters.Add("VAAGESANT3", OracleType.NVarChar).Value = dwData["VAAGESANT3"].ToString();
            cmd.Parameters.Add("VAAGESBEZ3", OracleType.NVarChar).Value = dwData["VAAGESBEZ3"].ToString();
            cmd.Parameters.Add("VAAPOLANT3", OracleType.NVarChar).Value = dwData["VAAPOLANT3"].ToString();
            cmd.Parameters.Add("VAAPOLBEZ3", OracleType.NVarChar).Value = dwData["VAAPOLBEZ3"].ToString();
            cmd.Parameters.Add("VAARUECKANT3", OracleType.NVarChar).Value = dwData["VAARUECKANT3"].ToString();
            cmd.Parameters.Add("VAARUECKBEZ3", OracleType.NVarChar).Value = dwData["VAARUECKBEZ3"].ToString();
            cmd.Parameters.Add("VAAGESANT4", OracleType.NVarChar).Value = dwData["VAAGESANT4"].ToString();
            cmd.Parameters.Add("VAAGESBEZ4", OracleType.NVarChar).Value = dwData["VAAGESBEZ4"].ToString();
            cmd.Parameters.Add("VAAPOLANT4", OracleType.NVarChar).Value = dwData["VAAPOLANT4"].ToString();
            cmd.Parameters.Add("VAAPOLBEZ4", OracleType.NVarChar).Value = dwData["VAAPOLBEZ4"].ToString();
            cmd.Parameters.Add("VAARUECKANT4", OracleType.NVarChar).Value = dwData["VAARUECKANT4"].ToString();
            cmd.Parameters.Add("VAARUECKBEZ4", OracleType.NVarChar).Value = dwData["VAARUECKBEZ4"].ToString();
            cmd.Parameters.Add("VAAGESANT5", OracleType.NVarChar).Value = dwData["VAAGESANT5"].ToString();
            cmd.Parameters.Add("VAAGESBEZ5", OracleType.NVarChar).Value = dwData["VAAGESBEZ5"].ToString();
            cmd.Parameters.Add("VAAPOLANT5", OracleType.NVarChar).Value = dwData["VAAPOLANT5"].ToString();
            cmd.Parameters.Add("VAAPOLBEZ5", OracleType.NVarChar).Value = dwData["VAAPOLBEZ5"].ToString();
            cmd.Parameters.Add("VAARUECKANT5", OracleType.NVarChar).Value = dwData["VAARUECKANT5"].ToString();
            cmd.Parameters.Add("VAARUECKBEZ5", OracleType.NVarChar).Value = dwData["VAARUECKBEZ5"].ToString();
            cmd.Parameters.Add("VAAGESANT6", OracleType.NVarChar).Value = dwData["VAAGESANT6"].ToString();
            cmd.Parameters.Add("VAAGESBEZ6", OracleType.NVarChar).Value = dwData["VAAGESBEZ6"].ToString();
            cmd.Parameters.Add("VAAPOLANT6", OracleType.NVarChar).Value = dwData["VAAPOLANT6"].ToString();
            cmd.Parameters.Add("VAAPOLBEZ6", OracleType.NVarChar).Value = dwData["VAAPOLBEZ6"].ToString();
            cmd.Parameters.Add("VAARUECKANT6", OracleType.NVarChar).Value = dwData["VAARUECKANT6"].ToString();
            cmd.Parameters.Add("VAARUECKBEZ6", OracleType.NVarChar).Value = dwData["VAARUECKBEZ6"].ToString();
            cmd.Parameters.Add("VAAGESANT7", OracleType.NVarChar).Value = dwData["VAAGESANT7"].ToString();
            cmd.Parameters.Add("VAAGESBEZ7", OracleType.NVarChar).Value = dwData["VAAGESBEZ7"].ToString();
            cmd.Parameters.Add("VAAPOLANT7", OracleType.NVarChar).Value = dwData["VAAPOLANT7"].ToString();
            cmd.Parameters.Add("VAAPOLBEZ7", OracleType.NVarChar).Value = dwData["VAAPOLBEZ7"].ToString();
            cmd.Parameters.Add("VAARUECKANT7", OracleType.NVarChar).Value = dwData["VAARUECKANT7"].ToString();
            cmd.Parameters.Add("VAARUECKBEZ7", OracleType.NVarChar).Value = dwData["VAARUECKBEZ7"].ToString();
            cmd.Parameters.Add("VAAGESANT8", OracleType.NVarChar).Value = dwData["VAAGESANT8"].ToString();
            cmd.Parameters.Add("VAAGESBEZ8", OracleType.NVarChar).Value = dwData["VAAGESBEZ8"].ToString();
            cmd.Parameters.Add("VAAPOLANT8", OracleType.NVarChar).Value = dwData["VAAPOLANT8"].ToString();
            cmd.Parameters.Add("VAAPOLBEZ8", OracleType.NVarChar).Value = dwData["VAAPOLBEZ8"].ToString();
            cmd.Parameters.Add("VAARUECKANT8", OracleType.NVarChar).Value = dwData["VAARUECKANT8"].ToString();
            cmd.Parameters.Add("VAARUECKBEZ8", OracleType.NVarChar).Value = dwData["VAARUECKBEZ8"].ToString();
            // These three columns follow the numbered groups and are bound the same way. The third
            // is spelled VAARUEKANTG, without the C used in the group names, and the SQL text, the
            // parameter name and the DataRow column must all keep that exact spelling.
            cmd.Parameters.Add("VAAHWANT", OracleType.NVarChar).Value = dwData["VAAHWANT"].ToString();
            cmd.Parameters.Add("VAAPOLANTG", OracleType.NVarChar).Value = dwData["VAAPOLANTG"].ToString();
            cmd.Parameters.Add("VAARUEKANTG", OracleType.NVarChar).Value = dwData["VAARUEKANTG"].ToString();
            // The change and creation columns are copied from dwData like any other value. Nothing
            // here stamps a current time or user, so whatever the caller left in those cells is
            // what gets written. If these cells hold DateTime values, they are sent as text
            // formatted by the current culture.
            cmd.Parameters.Add("VAAAENDZL", OracleType.NVarChar).Value = dwData["VAAAENDZL"].ToString();
            cmd.Parameters.Add("VAAAENDBEN", OracleType.NVarChar).Value = dwData["VAAAENDBEN"].ToString();
            cmd.Parameters.Add("VAAAENDDAT", OracleType.NVarChar).Value = dwData["VAAAENDDAT"].ToString();
            cmd.Parameters.Add("VAANEUBEN", OracleType.NVarChar).Value = dwData["VAANEUBEN"].ToString();
            cmd.Parameters.Add("VAANEUDAT", OracleType.NVarChar).Value = dwData["VAANEUDAT"].ToString();
            cmd.Parameters.Add("VAAARTST", OracleType.NVarChar).Value = dwData["VAAARTST"].ToString();
            cmd.Parameters.Add("VAAZUREGEL", OracleType.NVarChar).Value = dwData["VAAZUREGEL"].ToString();
            cmd.Parameters.Add("VAAZIELGR", OracleType.NVarChar).Value = dwData["VAAZIELGR"].ToString();
            cmd.Parameters.Add("VAAPRGR", OracleType.NVarChar).Value = dwData["VAAPRGR"].ToString();
            cmd.Parameters.Add("VAAARTGRP", OracleType.NVarChar).Value = dwData["VAAARTGRP"].ToString();
            cmd.Parameters.Add("VAALO", OracleType.NVarChar).Value = dwData["VAALO"].ToString();
            cmd.Parameters.Add("VAABRTCA", OracleType.NVarChar).Value = dwData["VAABRTCA"].ToString();
            cmd.Parameters.Add("VAALAECA", OracleType.NVarChar).Value = dwData["VAALAECA"].ToString();
            cmd.Parameters.Add("VAAHRAPCA", OracleType.NVarChar).Value = dwData["VAAHRAPCA"].ToString();
            cmd.Parameters.Add("VAABRAPCA", OracleType.NVarChar).Value = dwData["VAABRAPCA"].ToString();
            cmd.Parameters.Add("VAAGEWCA", OracleType.NVarChar).Value = dwData["VAAGEWCA"].ToString();
            cmd.Parameters.Add("VAAPREH", OracleType.NVarChar).Value = dwData["VAAPREH"].ToString();
            cmd.Parameters.Add("VAAEXCL", OracleType.NVarChar).Value = dwData["VAAEXCL"].ToString();
            cmd.Parameters.Add("VAATAX", OracleType.NVarChar).Value = dwData["VAATAX"].ToString();
            cmd.Parameters.Add("VAASONDER", OracleType.NVarChar).Value = dwData["VAASONDER"].ToString();
            // This is the last binding and closes the SET list, so from here on every placeholder
            // in the text has a value.
            cmd.Parameters.Add("VAAFILLER", OracleType.NVarChar).Value = dwData["VAAFILLER"].ToString();
            // Execution is left to Connect2Proxy. This method opens no connection, starts no
            // transaction and returns nothing, so a caller gets no count of affected rows from
            // here and cannot tell from this method alone whether a row matched the key.
            Connect2Proxy(cmd);
        }
        #endregion
    }
}
