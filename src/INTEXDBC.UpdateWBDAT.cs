/*
 * Writes one DataRow back to the WBDAT table of the Oracle database as a single parameterised
 * UPDATE. The statement assigns each listed WB column from a bind variable of the same name, and
 * it picks the target row by the three key columns WBMANDANT, WBRWKRS and WBRWLFD. Each bind
 * variable is then filled from the column of the same name in dwData, turned into text. The
 * finished command goes to Connect2Proxy, so all parameters must be added before that call.
 */
using System.Data;
using System.Data.OracleClient;

namespace OBVEZO.DataBase.Tools
{
    /// <summary>
    /// WPFExcelReport.BaseFunction 继承 
    /// 
    /// </summary>
    public partial class INTEXDBC:WPFExcelReport.BaseFunction
    {
        /// <summary>
        /// 更新INTEX（NC）数据库数据 WBDAT.NC
        /// </summary>
        /// <param name="dwData">DataRow为软件更新后的INTEX（DW）格式数据</param>
        /// <param name="ITXDBVERSION">默认“50.24”，INTEXDW中的INTEX数据库版本号</param>
        public void UpdateWBDAT(DataRow dwData,string ITXDBVERSION="50.24")
        {
            OracleCommand command;

            // The command comes from OracleDB, so it is bound to that object's connection rather
            // than to one opened in this method.
            command = OracleDB.CreateCommand();

            // The three key columns appear in both SET and WHERE under the same bind names.
            // System.Data.OracleClient matches parameters by name, so each key parameter fills
            // both places. The SET part therefore writes back the same values that were used to
            // find the row, and the key stays unchanged. If no row has that key, the UPDATE
            // changes zero rows and inserts nothing. The last assignment ends with a space instead
            // of a comma; without it, WBNEUDAT would run straight into WHERE.
            command.CommandText = "UPDATE WBDAT " +
                "SET " +
                "WBMANDANT=:WBMANDANT," + 
                "WBRWKRS=:WBRWKRS," + 
                "WBRWLFD=:WBRWLFD," +
                "WBLESTKNR=:WBLESTKNR," +
                "WBKUNDNR=:WBKUNDNR," +
                "WBWERK=:WBWERK," +
                "WBABT=:WBABT," +
                "WBWAKZ=:WBWAKZ," + 
                "WBART=:WBART," + 
                "WBVAR=:WBVAR," + 
                "WBDESS=:WBDESS," + 
                "WBCOLORIT=:WBCOLORIT," + 
                "WBFARBE=:WBFARBE," +
                "WBBESCHICH=:WBBESCHICH," + 
                "WBZUSTAND=:WBZUSTAND," + 
                "WBLIEFSCHNR=:WBLIEFSCHNR," +
                "WBLIEFDAT=:WBLIEFDAT," + 
                "WBWEBER=:WBWEBER," + 
                "WBABS=:WBABS," + 
                "WBEINDAT=:WBEINDAT," + 
                "WBEINLO=:WBEINLO," +
                "WBKDPART=:WBKDPART," + 
                "WBSPSTA=:WBSPSTA," + 
                "WBSPGRD=:WBSPGRD," + 
                "WBSTK=:WBSTK," + 
                "WBMTR=:WBMTR," + 
                "WBGEBANZ=:WBGEBANZ," + 
                "WBKGBRUT=:WBKGBRUT," + 
                "WBKGNET=:WBKGNET," + 
                "WBKGTARA=:WBKGTARA," + 
                "WBMEWE=:WBMEWE," + 
                "WBSTKK=:WBSTKK," +
                "WBMTRK=:WBMTRK," + 
                "WBGEBANZK=:WBGEBANZK," + 
                "WBKGNETK=:WBKGNETK," + 
                "WBRWAUFMSL=:WBRWAUFMSL," + 
                "WBGEBART=:WBGEBART," + 
                "WBBRT=:WBBRT," +
                "WBGRQM=:WBGRQM," + 
                "WBGRLFD=:WBGRLFD," + 
                "WBFDDIK=:WBFDDIK," + 
                "WBFDDIS=:WBFDDIS," + 
                "WBPRUEF=:WBPRUEF," +
                "WBSCHLIGR1=:WBSCHLIGR1," + 
                "WBSCHLIGR2=:WBSCHLIGR2," + 
                "WBSCHLIGR3=:WBSCHLIGR3," + 
                "WBSCHLIGR4=:WBSCHLIGR4," + 
                "WBSCHLIGR5=:WBSCHLIGR5," +
                "WBSCHLINR1=:WBSCHLINR1," + 
                "WBSCHLINR2=:WBSCHLINR2," + 
                "WBSCHLINR3=:WBSCHLINR3," + 
                "WBSCHLINR4=:WBSCHLINR4," + 
                "WBSCHLINR5=:WBSCHLINR5," +
                "WBFILLER1=:WBFILLER1," + 
                "WBSCHLIKZ=:WBSCHLIKZ," + 
                "WBMATERIAL=:WBMATERIAL," +
                "WBKRITISCH=:WBKRITISCH," + 
                "WBKDSTK=:WBKDSTK," + 
                "WBVERSRUE=:WBVERSRUE," + 
                "WBKANTE=:WBKANTE," + 
                "WBENTKZ=:WBENTKZ," +
                "WBBESTKZ=:WBBESTKZ," + 
                "WBBESTKRS=:WBBESTKRS," + 
                "WBBESTLFD=:WBBESTLFD," + 
                "WBBESTPOS=:WBBESTPOS," + 
                "WBKOKRS=:WBKOKRS," +
                "WBKOLFD=:WBKOLFD," + 
                "WBNETMTR=:WBNETMTR," + 
                "WBFERTKZ=:WBFERTKZ," + 
                "WBREDAT=:WBREDAT," +
                "WBRENR=:WBRENR," + 
                "WBREWERT=:WBREWERT," + 
                "WBSTAPO=:WBSTAPO," + 
                "WBPLPREIS=:WBPLPREIS," + 
                "WBEINVKZ=:WBEINVKZ," +
                "WBMATPRF=:WBMATPRF," + 
                "WBSPEDF=:WBSPEDF," + 
                "WBSPEDV=:WBSPEDV," + 
                "WBSPEDZ=:WBSPEDZ," +
                "WBURRENR=:WBURRENR," + 
                "WBURLAND=:WBURLAND," + 
                "WBBUSIMODE=:WBBUSIMODE," + 
                "WBDRVERT=:WBDRVERT," + 
                "WBCBOOKNO=:WBCBOOKNO," +
                "WBCITEMNO=:WBCITEMNO," + 
                "WBZOLLST=:WBZOLLST," + 
                "WBFILLER2=:WBFILLER2," + 
                "WBAENDZL=:WBAENDZL," + 
                "WBAENDBEN=:WBAENDBEN," +
                "WBAENDDAT=:WBAENDDAT," + 
                "WBNEUBEN=:WBNEUBEN," + 
                "WBNEUDAT=:WBNEUDAT " +
                "WHERE    WBMANDANT=:WBMANDANT AND WBRWKRS=:WBRWKRS AND WBRWLFD=:WBRWLFD";

            // Every value is bound as NVarChar from ToString(), so typed values in the row reach
            // Oracle as text. A DBNull column becomes an empty string, which Oracle stores as
            // NULL. If dwData's table lacks one of these columns, the indexer throws
            // ArgumentException before anything is sent, so the row must carry all of them.
            command.Parameters.Add("WBMANDANT", OracleType.NVarChar).Value = dwData["WBMANDANT"].ToString();
            command.Parameters.Add("WBRWKRS", OracleType.NVarChar).Value = dwData["WBRWKRS"].ToString();
            // With WBMANDANT and WBRWKRS, this forms the key in WHERE. For example, a row holding
            // "01", "AB" and "0007" in these three columns updates only the WBDAT row whose three
            // key columns match those values.
            command.Parameters.Add("WBRWLFD", OracleType.NVarChar).Value = dwData["WBRWLFD"].ToString();
            // From here on, non-key columns are overwritten wholesale with dwData's values. A
            // column that is empty or DBNull in the row clears the stored value instead of keeping
            // it.
            command.Parameters.Add("WBLESTKNR", OracleType.NVarChar).Value = dwData["WBLESTKNR"].ToString();
            command.Parameters.Add("WBKUNDNR", OracleType.NVarChar).Value = dwData["WBKUNDNR"].ToString();
            command.Parameters.Add("WBWERK", OracleType.NVarChar).Value = dwData["WBWERK"].ToString();
            command.Parameters.Add("WBABT", OracleType.NVarChar).Value = dwData["WBABT"].ToString();
            command.Parameters.Add("WBWAKZ", OracleType.NVarChar).Value = dwData["WBWAKZ"].ToString();
            command.Parameters.Add("WBART", OracleType.NVarChar).Value = dwData["WBART"].ToString();
            command.Parameters.Add("WBVAR", OracleType.NVarChar).Value = dwData["WBVAR"].ToString();
            command.Parameters.Add("WBDESS", OracleType.NVarChar).Value = dwData["WBDESS"].ToString();
            command.Parameters.Add("WBCOLORIT", OracleType.NVarChar).Value = dwData["WBCOLORIT"].ToString();
            command.Parameters.Add("WBFARBE", OracleType.NVarChar).Value = dwData["WBFARBE"].ToString();
            command.Parameters.Add("WBBESCHICH", OracleType.NVarChar).Value = dwData["WBBESCHICH"].ToString();
            command.Parameters.Add("WBZUSTAND", OracleType.NVarChar).Value = dwData["WBZUSTAND"].ToString();
            command.Parameters.Add("WBLIEFSCHNR", OracleType.NVarChar).Value = dwData["WBLIEFSCHNR"].ToString();
            // If dwData holds a DateTime in a column such as this one, ToString() formats it with
            // the current culture. The .NET type of the row's column therefore decides what string
            // Oracle receives and has to convert.
            command.Parameters.Add("WBLIEFDAT", OracleType.NVarChar).Value = dwData["WBLIEFDAT"].ToString();
            command.Parameters.Add("WBWEBER", OracleType.NVarChar).Value = dwData["WBWEBER"].ToString();
            command.Parameters.Add("WBABS", OracleType.NVarChar).Value = dwData["WBABS"].ToString();
            command.Parameters.Add("WBEINDAT", OracleType.NVarChar).Value = dwData["WBEINDAT"].ToString();
            command.Parameters.Add("WBEINLO", OracleType.NVarChar).Value = dwData["WBEINLO"].ToString();
            command.Parameters.Add("WBKDPART", OracleType.NVarChar).Value = dwData["WBKDPART"].ToString();
            command.Parameters.Add("WBSPSTA", OracleType.NVarChar).Value = dwData["WBSPSTA"].ToString();
            command.Parameters.Add("WBSPGRD", OracleType.NVarChar).Value = dwData["WBSPGRD"].ToString();
            // Numeric values take the same path. A decimal 12.5 becomes the text "12.5" in a
            // culture that uses a point as decimal separator, but "12,5" where the separator is a
            // comma. Turning that text into a number column is left to Oracle.
            command.Parameters.Add("WBSTK", OracleType.NVarChar).Value = dwData["WBSTK"].ToString();
            command.Parameters.Add("WBMTR", OracleType.NVarChar).Value = dwData["WBMTR"].ToString();
            command.Parameters.Add("WBGEBANZ", OracleType.NVarChar).Value = dwData["WBGEBANZ"].ToString();
            command.Parameters.Add("WBKGBRUT", OracleType.NVarChar).Value = dwData["WBKGBRUT"].ToString();
            command.Parameters.Add("WBKGNET", OracleType.NVarChar).Value = dwData["WBKGNET"].ToString();
            command.Parameters.Add("WBKGTARA", OracleType.NVarChar).Value = dwData["WBKGTARA"].ToString();
            command.Parameters.Add("WBMEWE", OracleType.NVarChar).Value = dwData["WBMEWE"].ToString();
            command.Parameters.Add("WBSTKK", OracleType.NVarChar).Value = dwData["WBSTKK"].ToString();
            command.Parameters.Add("WBMTRK", OracleType.NVarChar).Value = dwData["WBMTRK"].ToString();
            command.Parameters.Add("WBGEBANZK", OracleType.NVarChar).Value = dwData["WBGEBANZK"].ToString();
            command.Parameters.Add("WBKGNETK", OracleType.NVarChar).Value = dwData["WBKGNETK"].ToString();
            command.Parameters.Add("WBRWAUFMSL", OracleType.NVarChar).Value = dwData["WBRWAUFMSL"].ToString();
            command.Parameters.Add("WBGEBART", OracleType.NVarChar).Value = dwData["WBGEBART"].ToString();
            command.Parameters.Add("WBBRT", OracleType.NVarChar).Value = dwData["WBBRT"].ToString();
            command.Parameters.Add("WBGRQM", OracleType.NVarChar).Value = dwData["WBGRQM"].ToString();
            command.Parameters.Add("WBGRLFD", OracleType.NVarChar).Value = dwData["WBGRLFD"].ToString();
            command.Parameters.Add("WBFDDIK", OracleType.NVarChar).Value = dwData["WBFDDIK"].ToString();
            command.Parameters.Add("WBFDDIS", OracleType.NVarChar).Value = dwData["WBFDDIS"].ToString();
            command.Parameters.Add("WBPRUEF", OracleType.NVarChar).Value = dwData["WBPRUEF"].ToString();
            // The five WBSCHLIGR and the five WBSCHLINR parameters are bound one by one. Each name
            // must match its placeholder in the SET list exactly; a placeholder left without a
            // parameter stops the statement from running.
            command.Parameters.Add("WBSCHLIGR1", OracleType.NVarChar).Value = dwData["WBSCHLIGR1"].ToString();
            command.Parameters.Add("WBSCHLIGR2", OracleType.NVarChar).Value = dwData["WBSCHLIGR2"].ToString();
            command.Parameters.Add("WBSCHLIGR3", OracleType.NVarChar).Value = dwData["WBSCHLIGR3"].ToString();
            command.Parameters.Add("WBSCHLIGR4", OracleType.NVarChar).Value = dwData["WBSCHLIGR4"].ToString();
            command.Parameters.Add("WBSCHLIGR5", OracleType.NVarChar).Value = dwData["WBSCHLIGR5"].ToString();
            command.Parameters.Add("WBSCHLINR1", OracleType.NVarChar).Value = dwData["WBSCHLINR1"].ToString();
            command.Parameters.Add("WBSCHLINR2", OracleType.NVarChar).Value = dwData["WBSCHLINR2"].ToString();
            command.Parameters.Add("WBSCHLINR3", OracleType.NVarChar).Value = dwData["WBSCHLINR3"].ToString();
            command.Parameters.Add("WBSCHLINR4", OracleType.NVarChar).Value = dwData["WBSCHLINR4"].ToString();
            command.Parameters.Add("WBSCHLINR5", OracleType.NVarChar).Value = dwData["WBSCHLINR5"].ToString();
            command.Parameters.Add("WBFILLER1", OracleType.NVarChar).Value = dwData["WBFILLER1"].ToString();
            command.Parameters.Add("WBSCHLIKZ", OracleType.NVarChar).Value = dwData["WBSCHLIKZ"].ToString();
            command.Parameters.Add("WBMATERIAL", OracleType.NVarChar).Value = dwData["WBMATERIAL"].ToString();
            command.Parameters.Add("WBKRITISCH", OracleType.NVarChar).Value = dwData["WBKRITISCH"].ToString();
            command.Parameters.Add("WBKDSTK", OracleType.NVarChar).Value = dwData["WBKDSTK"].ToString();
            command.Parameters.Add("WBVERSRUE", OracleType.NVarChar).Value = dwData["WBVERSRUE"].ToString();
            command.Parameters.Add("WBKANTE", OracleType.NVarChar).Value = dwData["WBKANTE"].ToString();
            command.Parameters.Add("WBENTKZ", OracleType.NVarChar).Value = dwData["WBENTKZ"].ToString();
            command.Parameters.Add("WBBESTKZ", OracleType.NVarChar).Value = dwData["WBBESTKZ"].ToString();
            command.Parameters.Add("WBBESTKRS", OracleType.NVarChar).Value = dwData["WBBESTKRS"].ToString();
            command.Parameters.Add("WBBESTLFD", OracleType.NVarChar).Value = dwData["WBBESTLFD"].ToString();
            command.Parameters.Add("WBBESTPOS", OracleType.NVarChar).Value = dwData["WBBESTPOS"].ToString();
            command.Parameters.Add("WBKOKRS", OracleType.NVarChar).Value = dwData["WBKOKRS"].ToString();
            command.Parameters.Add("WBKOLFD", OracleType.NVarChar).Value = dwData["WBKOLFD"].ToString();
            command.Parameters.Add("WBNETMTR", OracleType.NVarChar).Value = dwData["WBNETMTR"].ToString();
            command.Parameters.Add("WBFERTKZ", OracleType.NVarChar).Value = dwData["WBFERTKZ"].ToString();
            command.Parameters.Add("WBREDAT", OracleType.NVarChar).Value = dwData["WBREDAT"].ToString();
            command.Parameters.Add("WBRENR", OracleType.NVarChar).Value = dwData["WBRENR"].ToString();
            command.Parameters.Add("WBREWERT", OracleType.NVarChar).Value = dwData["WBREWERT"].ToString();
            command.Parameters.Add("WBSTAPO", OracleType.NVarChar).Value = dwData["WBSTAPO"].ToString();
            command.Parameters.Add("WBPLPREIS", OracleType.NVarChar).Value = dwData["WBPLPREIS"].ToString();
            command.Parameters.Add("WBEINVKZ", OracleType.NVarChar).Value = dwData["WBEINVKZ"].ToString();
            command.Parameters.Add("WBMATPRF", OracleType.NVarChar).Value = dwData["WBMATPRF"].ToString();
            command.Parameters.Add("WBSPEDF", OracleType.NVarChar).Value = dwData["WBSPEDF"].ToString();
            command.Parameters.Add("WBSPEDV", OracleType.NVarChar).Value = dwData["WBSPEDV"].ToString();
            command.Parameters.Add("WBSPEDZ", OracleType.NVarChar).Value = dwData["WBSPEDZ"].ToString();
            command.Parameters.Add("WBURRENR", OracleType.NVarChar).Value = dwData["WBURRENR"].ToString();
            command.Parameters.Add("WBURLAND", OracleType.NVarChar).Value = dwData["WBURLAND"].ToString();
            command.Parameters.Add("WBBUSIMODE", OracleType.NVarChar).Value = dwData["WBBUSIMODE"].ToString();
            command.Parameters.Add("WBDRVERT", OracleType.NVarChar).Value = dwData["WBDRVERT"].ToString();
            command.Parameters.Add("WBCBOOKNO", OracleType.NVarChar).Value = dwData["WBCBOOKNO"].ToString();
            command.Parameters.Add("WBCITEMNO", OracleType.NVarChar).Value = dwData["WBCITEMNO"].ToString();
            command.Parameters.Add("WBZOLLST", OracleType.NVarChar).Value = dwData["WBZOLLST"].ToString();
            command.Parameters.Add("WBFILLER2", OracleType.NVarChar).Value = dwData["WBFILLER2"].ToString();
            // The remaining columns, down to WBNEUDAT, are copied from dwData like the others.
            // Nothing here fills them from the clock or the current user, so the row must already
            // hold the values to store.
            command.Parameters.Add("WBAENDZL", OracleType.NVarChar).Value = dwData["WBAENDZL"].ToString();
            command.Parameters.Add("WBAENDBEN", OracleType.NVarChar).Value = dwData["WBAENDBEN"].ToString();
            command.Parameters.Add("WBAENDDAT", OracleType.NVarChar).Value = dwData["WBAENDDAT"].ToString();
            command.Parameters.Add("WBNEUBEN", OracleType.NVarChar).Value = dwData["WBNEUBEN"].ToString();
            // This is the last placeholder of the SET list. To add a column, extend both the
            // statement text and this parameter list with the same name, and keep the trailing
            // space before WHERE on whichever assignment comes last.
            command.Parameters.Add("WBNEUDAT", OracleType.NVarChar).Value = dwData["WBNEUDAT"].ToString();
            
            // Connect2Proxy receives the complete command, text and parameters together. This
            // method returns nothing and reads no result, so any error or affected-row count can
            // only surface through that call.
            Connect2Proxy(command);
        }
    }
}
