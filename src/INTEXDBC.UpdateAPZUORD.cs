/*
 * Writes one edited record back to the Oracle table APZUORD. UpdateAPZUORD reads each column value
 * from a DataRow and binds it as a named NVarChar parameter, then hands the finished UPDATE
 * command to Connect2Proxy. Six key columns pick the row to change: APZMANDANT, APZART, APZVAR,
 * APZANRKRS, APZALFDNR and APZSTUFE. They are also written back in the SET list with the same
 * bound values, so a call never moves a record to a different key. The SQL text and the parameter
 * list must stay in step: each :name placeholder needs one Add call with that name, and the
 * DataRow must carry a column of that name.
 */
using System.Data;
using System.Windows.Forms;
using System.Data.OracleClient;

namespace OBVEZO.DataBase.Tools
{
    using WPFExcelReport;
    public partial class INTEXDBC : BaseFunction
    {

        /// <summary>
        /// Takes a DataRow whose column names match the table's column names, and reads it by those
        /// names alone. The body never looks at the row's RowState, so a row with no edits is still
        /// sent in full. If dwData is null, the first indexer below throws a NullReferenceException
        /// before any parameter is complete. The method returns nothing, so whether the key matched
        /// one record, several or none is not reported here.
        /// </summary>
        public void UpdateAPZUORD(DataRow dwData, string ITXDBVERSION = "50.24")
        {
            // A new command per call starts with an empty parameter collection. Each call
            // therefore binds exactly the names added below, with nothing left over from an
            // earlier update.
            OracleCommand myOracleCommand = OracleDB.CreateCommand();

            // All columns, key columns included, appear in the SET list, so the statement
            // overwrites the whole record from dwData. No column is skipped because its value is
            // empty. Key placeholders such as :APZMANDANT occur twice, once in SET and once in
            // WHERE, and both take the single value bound below. Example: if dwData holds APZSTUFE
            // "01", the WHERE clause matches stage "01" and SET writes "01" again. The numbered
            // pairs run from 46 to 50 first, then from 1 to 45, with APZZUSATZ46 last; this order
            // in the text has no effect on binding.
            myOracleCommand.CommandText = "UPDATE APZUORD SET APZZUSATZKZ46=:APZZUSATZKZ46,APZZUSATZ47=:APZZUSATZ47,APZZUSATZKZ47=:APZZUSATZKZ47,APZZUSATZ48=:APZZUSATZ48,APZZUSATZKZ48=:APZZUSATZKZ48,APZZUSATZ49=:APZZUSATZ49,APZZUSATZKZ49=:APZZUSATZKZ49,APZZUSATZ50=:APZZUSATZ50,APZZUSATZKZ50=:APZZUSATZKZ50,APZZANRKRS1=:APZZANRKRS1,APZZALFDNR1=:APZZALFDNR1,APZZAKZ1=:APZZAKZ1,APZZANRKRS2=:APZZANRKRS2,APZZALFDNR2=:APZZALFDNR2,APZZAKZ2=:APZZAKZ2,APZZANRKRS3=:APZZANRKRS3,APZZALFDNR3=:APZZALFDNR3,APZZAKZ3=:APZZAKZ3,APZZANRKRS4=:APZZANRKRS4,APZZALFDNR4=:APZZALFDNR4,APZZAKZ4=:APZZAKZ4,APZPRIO=:APZPRIO,APZAENDZL=:APZAENDZL,APZAENDBEN=:APZAENDBEN,APZAENDDAT=:APZAENDDAT,APZNEUBEN=:APZNEUBEN,APZNEUDAT=:APZNEUDAT,APZFILLER=:APZFILLER,APZMANDANT=:APZMANDANT,APZKUNDNR=:APZKUNDNR,APZWERK=:APZWERK,APZABT=:APZABT,APZART=:APZART,APZVAR=:APZVAR,APZANRKRS=:APZANRKRS,APZALFDNR=:APZALFDNR,APZSTUFE=:APZSTUFE,APZSPEZIF=:APZSPEZIF,APZSPSTA=:APZSPSTA,APZSPGRD=:APZSPGRD,APZSTDKALK=:APZSTDKALK,APZZUSTAND=:APZZUSTAND,APZZUSATZ1=:APZZUSATZ1,APZZUSATZKZ1=:APZZUSATZKZ1,APZZUSATZ2=:APZZUSATZ2,APZZUSATZKZ2=:APZZUSATZKZ2,APZZUSATZ3=:APZZUSATZ3,APZZUSATZKZ3=:APZZUSATZKZ3,APZZUSATZ4=:APZZUSATZ4,APZZUSATZKZ4=:APZZUSATZKZ4,APZZUSATZ5=:APZZUSATZ5,APZZUSATZKZ5=:APZZUSATZKZ5,APZZUSATZ6=:APZZUSATZ6,APZZUSATZKZ6=:APZZUSATZKZ6,APZZUSATZ7=:APZZUSATZ7,APZZUSATZKZ7=:APZZUSATZKZ7,APZZUSATZ8=:APZZUSATZ8,APZZUSATZKZ8=:APZZUSATZKZ8,APZZUSATZ9=:APZZUSATZ9,APZZUSATZKZ9=:APZZUSATZKZ9,APZZUSATZ10=:APZZUSATZ10,APZZUSATZKZ10=:APZZUSATZKZ10,APZZUSATZ11=:APZZUSATZ11,APZZUSATZKZ11=:APZZUSATZKZ11,APZZUSATZ12=:APZZUSATZ12,APZZUSATZKZ12=:APZZUSATZKZ12,APZZUSATZ13=:APZZUSATZ13,APZZUSATZKZ13=:APZZUSATZKZ13,APZZUSATZ14=:APZZUSATZ14,APZZUSATZKZ14=:APZZUSATZKZ14,APZZUSATZ15=:APZZUSATZ15,APZZUSATZKZ15=:APZZUSATZKZ15,APZZUSATZ16=:APZZUSATZ16,APZZUSATZKZ16=:APZZUSATZKZ16,APZZUSATZ17=:APZZUSATZ17,APZZUSATZKZ17=:APZZUSATZKZ17,APZZUSATZ18=:APZZUSATZ18,APZZUSATZKZ18=:APZZUSATZKZ18,APZZUSATZ19=:APZZUSATZ19,APZZUSATZKZ19=:APZZUSATZKZ19,APZZUSATZ20=:APZZUSATZ20,APZZUSATZKZ20=:APZZUSATZKZ20,APZZUSATZ21=:APZZUSATZ21,APZZUSATZKZ21=:APZZUSATZKZ21,APZZUSATZ22=:APZZUSATZ22,APZZUSATZKZ22=:APZZUSATZKZ22,APZZUSATZ23=:APZZUSATZ23,APZZUSATZKZ23=:APZZUSATZKZ23,APZZUSATZ24=:APZZUSATZ24,APZZUSATZKZ24=:APZZUSATZKZ24,APZZUSATZ25=:APZZUSATZ25,APZZUSATZKZ25=:APZZUSATZKZ25,APZZUSATZ26=:APZZUSATZ26,APZZUSATZKZ26=:APZZUSATZKZ26,APZZUSATZ27=:APZZUSATZ27,APZZUSATZKZ27=:APZZUSATZKZ27,APZZUSATZ28=:APZZUSATZ28,APZZUSATZKZ28=:APZZUSATZKZ28,APZZUSATZ29=:APZZUSATZ29,APZZUSATZKZ29=:APZZUSATZKZ29,APZZUSATZ30=:APZZUSATZ30,APZZUSATZKZ30=:APZZUSATZKZ30,APZZUSATZ31=:APZZUSATZ31,APZZUSATZKZ31=:APZZUSATZKZ31,APZZUSATZ32=:APZZUSATZ32,APZZUSATZKZ32=:APZZUSATZKZ32,APZZUSATZ33=:APZZUSATZ33,APZZUSATZKZ33=:APZZUSATZKZ33,APZZUSATZ34=:APZZUSATZ34,APZZUSATZKZ34=:APZZUSATZKZ34,APZZUSATZ35=:APZZUSATZ35,APZZUSATZKZ35=:APZZUSATZKZ35,APZZUSATZ36=:APZZUSATZ36,APZZUSATZKZ36=:APZZUSATZKZ36,APZZUSATZ37=:APZZUSATZ37,APZZUSATZKZ37=:APZZUSATZKZ37,APZZUSATZ38=:APZZUSATZ38,APZZUSATZKZ38=:APZZUSATZKZ38,APZZUSATZ39=:APZZUSATZ39,APZZUSATZKZ39=:APZZUSATZKZ39,APZZUSATZ40=:APZZUSATZ40,APZZUSATZKZ40=:APZZUSATZKZ40,APZZUSATZ41=:APZZUSATZ41,APZZUSATZKZ41=:APZZUSATZKZ41,APZZUSATZ42=:APZZUSATZ42,APZZUSATZKZ42=:APZZUSATZKZ42,APZZUSATZ43=:APZZUSATZ43,APZZUSATZKZ43=:APZZUSATZKZ43,APZZUSATZ44=:APZZUSATZ44,APZZUSATZKZ44=:APZZUSATZKZ44,APZZUSATZ45=:APZZUSATZ45,APZZUSATZKZ45=:APZZUSATZKZ45,APZZUSATZ46=:APZZUSATZ46  WHERE    APZMANDANT=:APZMANDANT AND APZART=:APZART  AND APZVAR=:APZVAR  AND APZANRKRS=:APZANRKRS  AND APZALFDNR=:APZALFDNR AND APZSTUFE=:APZSTUFE";


            // System.Data.OracleClient matches parameters to placeholders by name, so the Add
            // order here need not follow the SQL text; only the names must agree. Each value goes
            // through ToString(): a DBNull column becomes an empty string, and a number or date
            // becomes its text in the current culture. Every value is sent as NVarChar whatever
            // the table column's type. The DataRow indexer throws ArgumentException if dwData has
            // no column of the given name, so a misspelt name fails here, before the command is
            // passed on.
            myOracleCommand.Parameters.Add("APZMANDANT", OracleType.NVarChar).Value = dwData["APZMANDANT"].ToString();
            myOracleCommand.Parameters.Add("APZART", OracleType.NVarChar).Value = dwData["APZART"].ToString();
            myOracleCommand.Parameters.Add("APZVAR", OracleType.NVarChar).Value = dwData["APZVAR"].ToString();
            myOracleCommand.Parameters.Add("APZANRKRS", OracleType.NVarChar).Value = dwData["APZANRKRS"].ToString();
            myOracleCommand.Parameters.Add("APZALFDNR", OracleType.NVarChar).Value = dwData["APZALFDNR"].ToString();
            // Together these six values form the whole WHERE clause. A key that matches several
            // records updates each of them, and a key that matches none changes nothing without
            // raising an error in this method.
            myOracleCommand.Parameters.Add("APZSTUFE", OracleType.NVarChar).Value = dwData["APZSTUFE"].ToString();
            // APZKUNDNR is bound among the key parameters but appears only in the SET list, not in
            // the WHERE clause. A changed value in dwData is therefore written to the matched
            // record rather than used to find it.
            myOracleCommand.Parameters.Add("APZKUNDNR", OracleType.NVarChar).Value = dwData["APZKUNDNR"].ToString();

            // This block binds the placeholders that open the SET list: APZZUSATZKZ46, then both
            // members of pairs 47 to 50. APZZUSATZ46, the other half of pair 46, is bound at the
            // very end, so moving or dropping either part leaves a placeholder without a
            // parameter.
            myOracleCommand.Parameters.Add("APZZUSATZKZ46", OracleType.NVarChar).Value = dwData["APZZUSATZKZ46"].ToString();
            myOracleCommand.Parameters.Add("APZZUSATZ47", OracleType.NVarChar).Value = dwData["APZZUSATZ47"].ToString();
            myOracleCommand.Parameters.Add("APZZUSATZKZ47", OracleType.NVarChar).Value = dwData["APZZUSATZKZ47"].ToString();
            myOracleCommand.Parameters.Add("APZZUSATZ48", OracleType.NVarChar).Value = dwData["APZZUSATZ48"].ToString();
            myOracleCommand.Parameters.Add("APZZUSATZKZ48", OracleType.NVarChar).Value = dwData["APZZUSATZKZ48"].ToString();
            myOracleCommand.Parameters.Add("APZZUSATZ49", OracleType.NVarChar).Value = dwData["APZZUSATZ49"].ToString();
            myOracleCommand.Parameters.Add("APZZUSATZKZ49", OracleType.NVarChar).Value = dwData["APZZUSATZKZ49"].ToString();
            myOracleCommand.Parameters.Add("APZZUSATZ50", OracleType.NVarChar).Value = dwData["APZZUSATZ50"].ToString();
            myOracleCommand.Parameters.Add("APZZUSATZKZ50", OracleType.NVarChar).Value = dwData["APZZUSATZKZ50"].ToString();
            // There are four numbered groups, 1 to 4, each made of APZZANRKRSn, APZZALFDNRn and
            // APZZAKZn. All twelve columns are in the SET text and bound here, so each group is
            // overwritten as a whole from the row.
            myOracleCommand.Parameters.Add("APZZANRKRS1", OracleType.NVarChar).Value = dwData["APZZANRKRS1"].ToString();
            myOracleCommand.Parameters.Add("APZZALFDNR1", OracleType.NVarChar).Value = dwData["APZZALFDNR1"].ToString();
            myOracleCommand.Parameters.Add("APZZAKZ1", OracleType.NVarChar).Value = dwData["APZZAKZ1"].ToString();
            myOracleCommand.Parameters.Add("APZZANRKRS2", OracleType.NVarChar).Value = dwData["APZZANRKRS2"].ToString();
            myOracleCommand.Parameters.Add("APZZALFDNR2", OracleType.NVarChar).Value = dwData["APZZALFDNR2"].ToString();
            myOracleCommand.Parameters.Add("APZZAKZ2", OracleType.NVarChar).Value = dwData["APZZAKZ2"].ToString();
            myOracleCommand.Parameters.Add("APZZANRKRS3", OracleType.NVarChar).Value = dwData["APZZANRKRS3"].ToString();
            myOracleCommand.Parameters.Add("APZZALFDNR3", OracleType.NVarChar).Value = dwData["APZZALFDNR3"].ToString();
            myOracleCommand.Parameters.Add("APZZAKZ3", OracleType.NVarChar).Value = dwData["APZZAKZ3"].ToString();
            myOracleCommand.Parameters.Add("APZZANRKRS4", OracleType.NVarChar).Value = dwData["APZZANRKRS4"].ToString();
            myOracleCommand.Parameters.Add("APZZALFDNR4", OracleType.NVarChar).Value = dwData["APZZALFDNR4"].ToString();
            myOracleCommand.Parameters.Add("APZZAKZ4", OracleType.NVarChar).Value = dwData["APZZAKZ4"].ToString();
            // APZPRIO through APZNEUDAT are copied from dwData as they stand. This method computes
            // none of them, so any value they must carry after the update has to be in the row
            // before the call.
            myOracleCommand.Parameters.Add("APZPRIO", OracleType.NVarChar).Value = dwData["APZPRIO"].ToString();
            myOracleCommand.Parameters.Add("APZAENDZL", OracleType.NVarChar).Value = dwData["APZAENDZL"].ToString();
            myOracleCommand.Parameters.Add("APZAENDBEN", OracleType.NVarChar).Value = dwData["APZAENDBEN"].ToString();
            myOracleCommand.Parameters.Add("APZAENDDAT", OracleType.NVarChar).Value = dwData["APZAENDDAT"].ToString();
            myOracleCommand.Parameters.Add("APZNEUBEN", OracleType.NVarChar).Value = dwData["APZNEUBEN"].ToString();
            myOracleCommand.Parameters.Add("APZNEUDAT", OracleType.NVarChar).Value = dwData["APZNEUDAT"].ToString();
            // APZFILLER is overwritten from the row like every other SET column; an empty value in
            // dwData is written as that empty value.
            myOracleCommand.Parameters.Add("APZFILLER", OracleType.NVarChar).Value = dwData["APZFILLER"].ToString();

            // APZMANDANT, APZART, APZVAR, APZANRKRS, APZALFDNR and APZSTUFE sit among these
            // columns in the SET text but were bound once at the top. They need no second Add,
            // because one named parameter serves every placeholder of that name. The columns bound
            // from here to APZZUSTAND are plain SET columns.
            myOracleCommand.Parameters.Add("APZWERK", OracleType.NVarChar).Value = dwData["APZWERK"].ToString();
            myOracleCommand.Parameters.Add("APZABT", OracleType.NVarChar).Value = dwData["APZABT"].ToString();
            myOracleCommand.Parameters.Add("APZSPEZIF", OracleType.NVarChar).Value = dwData["APZSPEZIF"].ToString();
            myOracleCommand.Parameters.Add("APZSPSTA", OracleType.NVarChar).Value = dwData["APZSPSTA"].ToString();
            myOracleCommand.Parameters.Add("APZSPGRD", OracleType.NVarChar).Value = dwData["APZSPGRD"].ToString();
            myOracleCommand.Parameters.Add("APZSTDKALK", OracleType.NVarChar).Value = dwData["APZSTDKALK"].ToString();
            myOracleCommand.Parameters.Add("APZZUSTAND", OracleType.NVarChar).Value = dwData["APZZUSTAND"].ToString();
            // APZZUSATZn and APZZUSATZKZn are bound as neighbouring pairs from here on. For n from
            // 1 to 45 both members are bound in these blocks. For 46 only APZZUSATZ46 is bound
            // here, at the end, and its KZ member is bound in the first block. Pairs 47 to 50 are
            // bound there in full.
            myOracleCommand.Parameters.Add("APZZUSATZ1", OracleType.NVarChar).Value = dwData["APZZUSATZ1"].ToString();
            myOracleCommand.Parameters.Add("APZZUSATZKZ1", OracleType.NVarChar).Value = dwData["APZZUSATZKZ1"].ToString();
            myOracleCommand.Parameters.Add("APZZUSATZ2", OracleType.NVarChar).Value = dwData["APZZUSATZ2"].ToString();
            myOracleCommand.Parameters.Add("APZZUSATZKZ2", OracleType.NVarChar).Value = dwData["APZZUSATZKZ2"].ToString();
            myOracleCommand.Parameters.Add("APZZUSATZ3", OracleType.NVarChar).Value = dwData["APZZUSATZ3"].ToString();
            myOracleCommand.Parameters.Add("APZZUSATZKZ3", OracleType.NVarChar).Value = dwData["APZZUSATZKZ3"].ToString();
            myOracleCommand.Parameters.Add("APZZUSATZ4", OracleType.NVarChar).Value = dwData["APZZUSATZ4"].ToString();
            myOracleCommand.Parameters.Add("APZZUSATZKZ4", OracleType.NVarChar).Value = dwData["APZZUSATZKZ4"].ToString();
            myOracleCommand.Parameters.Add("APZZUSATZ5", OracleType.NVarChar).Value = dwData["APZZUSATZ5"].ToString();
            myOracleCommand.Parameters.Add("APZZUSATZKZ5", OracleType.NVarChar).Value = dwData["APZZUSATZKZ5"].ToString();
            myOracleCommand.Parameters.Add("APZZUSATZ6", OracleType.NVarChar).Value = dwData["APZZUSATZ6"].ToString();
            myOracleCommand.Parameters.Add("APZZUSATZKZ6", OracleType.NVarChar).Value = dwData["APZZUSATZKZ6"].ToString();
            myOracleCommand.Parameters.Add("APZZUSATZ7", OracleType.NVarChar).Value = dwData["APZZUSATZ7"].ToString();
            myOracleCommand.Parameters.Add("APZZUSATZKZ7", OracleType.NVarChar).Value = dwData["APZZUSATZKZ7"].ToString();
            myOracleCommand.Parameters.Add("APZZUSATZ8", OracleType.NVarChar).Value = dwData["APZZUSATZ8"].ToString();
            myOracleCommand.Parameters.Add("APZZUSATZKZ8", OracleType.NVarChar).Value = dwData["APZZUSATZKZ8"].ToString();
            myOracleCommand.Parameters.Add("APZZUSATZ9", OracleType.NVarChar).Value = dwData["APZZUSATZ9"].ToString();
            myOracleCommand.Parameters.Add("APZZUSATZKZ9", OracleType.NVarChar).Value = dwData["APZZUSATZKZ9"].ToString();

            // Pairs 10 to 19. The blank lines that split the pairs into tens are layout only and
            // change nothing in binding.
            myOracleCommand.Parameters.Add("APZZUSATZ10", OracleType.NVarChar).Value = dwData["APZZUSATZ10"].ToString();
            myOracleCommand.Parameters.Add("APZZUSATZKZ10", OracleType.NVarChar).Value = dwData["APZZUSATZKZ10"].ToString();
            myOracleCommand.Parameters.Add("APZZUSATZ11", OracleType.NVarChar).Value = dwData["APZZUSATZ11"].ToString();
            myOracleCommand.Parameters.Add("APZZUSATZKZ11", OracleType.NVarChar).Value = dwData["APZZUSATZKZ11"].ToString();
            myOracleCommand.Parameters.Add("APZZUSATZ12", OracleType.NVarChar).Value = dwData["APZZUSATZ12"].ToString();
            myOracleCommand.Parameters.Add("APZZUSATZKZ12", OracleType.NVarChar).Value = dwData["APZZUSATZKZ12"].ToString();
            myOracleCommand.Parameters.Add("APZZUSATZ13", OracleType.NVarChar).Value = dwData["APZZUSATZ13"].ToString();
            myOracleCommand.Parameters.Add("APZZUSATZKZ13", OracleType.NVarChar).Value = dwData["APZZUSATZKZ13"].ToString();
            myOracleCommand.Parameters.Add("APZZUSATZ14", OracleType.NVarChar).Value = dwData["APZZUSATZ14"].ToString();
            myOracleCommand.Parameters.Add("APZZUSATZKZ14", OracleType.NVarChar).Value = dwData["APZZUSATZKZ14"].ToString();
            myOracleCommand.Parameters.Add("APZZUSATZ15", OracleType.NVarChar).Value = dwData["APZZUSATZ15"].ToString();
            myOracleCommand.Parameters.Add("APZZUSATZKZ15", OracleType.NVarChar).Value = dwData["APZZUSATZKZ15"].ToString();
            myOracleCommand.Parameters.Add("APZZUSATZ16", OracleType.NVarChar).Value = dwData["APZZUSATZ16"].ToString();
            myOracleCommand.Parameters.Add("APZZUSATZKZ16", OracleType.NVarChar).Value = dwData["APZZUSATZKZ16"].ToString();
            myOracleCommand.Parameters.Add("APZZUSATZ17", OracleType.NVarChar).Value = dwData["APZZUSATZ17"].ToString();
            myOracleCommand.Parameters.Add("APZZUSATZKZ17", OracleType.NVarChar).Value = dwData["APZZUSATZKZ17"].ToString();
            myOracleCommand.Parameters.Add("APZZUSATZ18", OracleType.NVarChar).Value = dwData["APZZUSATZ18"].ToString();
            myOracleCommand.Parameters.Add("APZZUSATZKZ18", OracleType.NVarChar).Value = dwData["APZZUSATZKZ18"].ToString();
            myOracleCommand.Parameters.Add("APZZUSATZ19", OracleType.NVarChar).Value = dwData["APZZUSATZ19"].ToString();
            myOracleCommand.Parameters.Add("APZZUSATZKZ19", OracleType.NVarChar).Value = dwData["APZZUSATZKZ19"].ToString();

            // Pairs 20 to 29, bound in the same value-then-KZ order as the blocks before.
            myOracleCommand.Parameters.Add("APZZUSATZ20", OracleType.NVarChar).Value = dwData["APZZUSATZ20"].ToString();
            myOracleCommand.Parameters.Add("APZZUSATZKZ20", OracleType.NVarChar).Value = dwData["APZZUSATZKZ20"].ToString();
            myOracleCommand.Parameters.Add("APZZUSATZ21", OracleType.NVarChar).Value = dwData["APZZUSATZ21"].ToString();
            myOracleCommand.Parameters.Add("APZZUSATZKZ21", OracleType.NVarChar).Value = dwData["APZZUSATZKZ21"].ToString();
            myOracleCommand.Parameters.Add("APZZUSATZ22", OracleType.NVarChar).Value = dwData["APZZUSATZ22"].ToString();
            myOracleCommand.Parameters.Add("APZZUSATZKZ22", OracleType.NVarChar).Value = dwData["APZZUSATZKZ22"].ToString();
            myOracleCommand.Parameters.Add("APZZUSATZ23", OracleType.NVarChar).Value = dwData["APZZUSATZ23"].ToString();
            myOracleCommand.Parameters.Add("APZZUSATZKZ23", OracleType.NVarChar).Value = dwData["APZZUSATZKZ23"].ToString();
            myOracleCommand.Parameters.Add("APZZUSATZ24", OracleType.NVarChar).Value = dwData["APZZUSATZ24"].ToString();
            myOracleCommand.Parameters.Add("APZZUSATZKZ24", OracleType.NVarChar).Value = dwData["APZZUSATZKZ24"].ToString();
            myOracleCommand.Parameters.Add("APZZUSATZ25", OracleType.NVarChar).Value = dwData["APZZUSATZ25"].ToString();
            myOracleCommand.Parameters.Add("APZZUSATZKZ25", OracleType.NVarChar).Value = dwData["APZZUSATZKZ25"].ToString();
            myOracleCommand.Parameters.Add("APZZUSATZ26", OracleType.NVarChar).Value = dwData["APZZUSATZ26"].ToString();
            myOracleCommand.Parameters.Add("APZZUSATZKZ26", OracleType.NVarChar).Value = dwData["APZZUSATZKZ26"].ToString();
            myOracleCommand.Parameters.Add("APZZUSATZ27", OracleType.NVarChar).Value = dwData["APZZUSATZ27"].ToString();
            myOracleCommand.Parameters.Add("APZZUSATZKZ27", OracleType.NVarChar).Value = dwData["APZZUSATZKZ27"].ToString();
            myOracleCommand.Parameters.Add("APZZUSATZ28", OracleType.NVarChar).Value = dwData["APZZUSATZ28"].ToString();
            myOracleCommand.Parameters.Add("APZZUSATZKZ28", OracleType.NVarChar).Value = dwData["APZZUSATZKZ28"].ToString();
            myOracleCommand.Parameters.Add("APZZUSATZ29", OracleType.NVarChar).Value = dwData["APZZUSATZ29"].ToString();
            myOracleCommand.Parameters.Add("APZZUSATZKZ29", OracleType.NVarChar).Value = dwData["APZZUSATZKZ29"].ToString();

            // Pairs 30 to 39. As in every block, a DBNull in dwData arrives as an empty string,
            // not as a missing parameter.
            myOracleCommand.Parameters.Add("APZZUSATZ30", OracleType.NVarChar).Value = dwData["APZZUSATZ30"].ToString();
            myOracleCommand.Parameters.Add("APZZUSATZKZ30", OracleType.NVarChar).Value = dwData["APZZUSATZKZ30"].ToString();
            myOracleCommand.Parameters.Add("APZZUSATZ31", OracleType.NVarChar).Value = dwData["APZZUSATZ31"].ToString();
            myOracleCommand.Parameters.Add("APZZUSATZKZ31", OracleType.NVarChar).Value = dwData["APZZUSATZKZ31"].ToString();
            myOracleCommand.Parameters.Add("APZZUSATZ32", OracleType.NVarChar).Value = dwData["APZZUSATZ32"].ToString();
            myOracleCommand.Parameters.Add("APZZUSATZKZ32", OracleType.NVarChar).Value = dwData["APZZUSATZKZ32"].ToString();
            myOracleCommand.Parameters.Add("APZZUSATZ33", OracleType.NVarChar).Value = dwData["APZZUSATZ33"].ToString();
            myOracleCommand.Parameters.Add("APZZUSATZKZ33", OracleType.NVarChar).Value = dwData["APZZUSATZKZ33"].ToString();
            myOracleCommand.Parameters.Add("APZZUSATZ34", OracleType.NVarChar).Value = dwData["APZZUSATZ34"].ToString();
            myOracleCommand.Parameters.Add("APZZUSATZKZ34", OracleType.NVarChar).Value = dwData["APZZUSATZKZ34"].ToString();
            myOracleCommand.Parameters.Add("APZZUSATZ35", OracleType.NVarChar).Value = dwData["APZZUSATZ35"].ToString();
            myOracleCommand.Parameters.Add("APZZUSATZKZ35", OracleType.NVarChar).Value = dwData["APZZUSATZKZ35"].ToString();
            myOracleCommand.Parameters.Add("APZZUSATZ36", OracleType.NVarChar).Value = dwData["APZZUSATZ36"].ToString();
            myOracleCommand.Parameters.Add("APZZUSATZKZ36", OracleType.NVarChar).Value = dwData["APZZUSATZKZ36"].ToString();
            myOracleCommand.Parameters.Add("APZZUSATZ37", OracleType.NVarChar).Value = dwData["APZZUSATZ37"].ToString();
            myOracleCommand.Parameters.Add("APZZUSATZKZ37", OracleType.NVarChar).Value = dwData["APZZUSATZKZ37"].ToString();
            myOracleCommand.Parameters.Add("APZZUSATZ38", OracleType.NVarChar).Value = dwData["APZZUSATZ38"].ToString();
            myOracleCommand.Parameters.Add("APZZUSATZKZ38", OracleType.NVarChar).Value = dwData["APZZUSATZKZ38"].ToString();
            myOracleCommand.Parameters.Add("APZZUSATZ39", OracleType.NVarChar).Value = dwData["APZZUSATZ39"].ToString();
            myOracleCommand.Parameters.Add("APZZUSATZKZ39", OracleType.NVarChar).Value = dwData["APZZUSATZKZ39"].ToString();

            // Pairs 40 to 45 in full. Adding a new pair means adding it both to the SET text above
            // and here, under the same name as the DataRow column.
            myOracleCommand.Parameters.Add("APZZUSATZ40", OracleType.NVarChar).Value = dwData["APZZUSATZ40"].ToString();
            myOracleCommand.Parameters.Add("APZZUSATZKZ40", OracleType.NVarChar).Value = dwData["APZZUSATZKZ40"].ToString();
            myOracleCommand.Parameters.Add("APZZUSATZ41", OracleType.NVarChar).Value = dwData["APZZUSATZ41"].ToString();
            myOracleCommand.Parameters.Add("APZZUSATZKZ41", OracleType.NVarChar).Value = dwData["APZZUSATZKZ41"].ToString();
            myOracleCommand.Parameters.Add("APZZUSATZ42", OracleType.NVarChar).Value = dwData["APZZUSATZ42"].ToString();
            myOracleCommand.Parameters.Add("APZZUSATZKZ42", OracleType.NVarChar).Value = dwData["APZZUSATZKZ42"].ToString();
            myOracleCommand.Parameters.Add("APZZUSATZ43", OracleType.NVarChar).Value = dwData["APZZUSATZ43"].ToString();
            myOracleCommand.Parameters.Add("APZZUSATZKZ43", OracleType.NVarChar).Value = dwData["APZZUSATZKZ43"].ToString();
            myOracleCommand.Parameters.Add("APZZUSATZ44", OracleType.NVarChar).Value = dwData["APZZUSATZ44"].ToString();
            myOracleCommand.Parameters.Add("APZZUSATZKZ44", OracleType.NVarChar).Value = dwData["APZZUSATZKZ44"].ToString();
            myOracleCommand.Parameters.Add("APZZUSATZ45", OracleType.NVarChar).Value = dwData["APZZUSATZ45"].ToString();
            myOracleCommand.Parameters.Add("APZZUSATZKZ45", OracleType.NVarChar).Value = dwData["APZZUSATZKZ45"].ToString();
            // APZZUSATZ46 is the last placeholder in the SET list. After this line each
            // placeholder in the SQL text has a parameter: 50 numbered pairs, 12 group columns,
            // the key and the remaining record columns.
            myOracleCommand.Parameters.Add("APZZUSATZ46", OracleType.NVarChar).Value = dwData["APZZUSATZ46"].ToString();
            // Nothing is executed in this method itself; the fully bound command is handed to
            // Connect2Proxy. No try block here catches what that call throws, so any failure
            // passes straight to the caller of UpdateAPZUORD.
            Connect2Proxy(myOracleCommand);
        }

    }
}
