/*
 * Writes edited rows of three Oracle tables, WTGEW, WASTKE and WASTGA, back to the database, one
 * DataRow per call. Each method follows the same path: it creates a command from the class's
 * OracleDB member, sets a fixed UPDATE statement with a named placeholder for every column it
 * writes, binds each placeholder from the DataRow column of the same name as NVarChar text, and
 * hands the finished command to Connect2Proxy. The methods share no state besides OracleDB and
 * Connect2Proxy and need no call order among themselves. They differ only in the table, the column
 * list and how many key columns the WHERE clause matches on.
 */
using System.Data.OracleClient;
using WPFExcelReport;
using System.Data;
using System.Data.Common;

namespace OBVEZO.DataBase.Tools
{
    public partial class INTEXDBC:BaseFunction
    {
        #region OracleDBUpdate
        /// <summary>
        /// Updates the WTGEW row selected by WTGMANDANT, WTGART and WTGVAR with every column value
        /// in dwData. dwData must have a column for each name bound below, because the DataRow
        /// string indexer throws ArgumentException for an unknown column, and that happens before
        /// anything is sent. ITXDBVERSION has a default, so callers may omit it.
        /// </summary>
        public  void  UpdateWTGEW(DataRow dwData, string ITXDBVERSION= "50.24")
        {
          

            // The command comes from OracleDB, so it runs against whatever connection that member
            // holds when Connect2Proxy handles it.
            OracleCommand WorkCommand = OracleDB.CreateCommand();
            // The WHERE placeholders reuse the SET names, so one bound value both finds the row
            // and is written back into its key column. Example: WTGMANDANT "01", WTGART "A100" and
            // WTGVAR "1" update only rows with those three values and leave the keys as they were.
            // If no row matches, the UPDATE changes zero rows and raises no SQL error. If several
            // rows share the key, all of them get the same values.
            WorkCommand.CommandText = "UPDATE WTGEW SET "
                + "WTGMANDANT=:WTGMANDANT,WTGKUNDNR=:WTGKUNDNR,WTGWERK=:WTGWERK,WTGABT=:WTGABT,WTGART=:WTGART,WTGVAR=:WTGVAR,WTGAENZL=:WTGAENZL,"
                + "WTGAENB=:WTGAENB,WTGAEND=:WTGAEND,WTGNEUB=:WTGNEUB,WTGNEUD=:WTGNEUD,WTGWBBRT=:WTGWBBRT,WTGWBF=:WTGWBF,WTGFDISM=:WTGFDISM,"
                + "WTGFDLGS=:WTGFDLGS,WTGFDLFS=:WTGFDLFS,WTGSFLG=:WTGSFLG,WTGKCOL=:WTGKCOL,WTGSMTRS=:WTGSMTRS,WTGREAPPI=:WTGREAPPI,"
                + "WTGRNAME=:WTGRNAME,WTGCHORE=:WTGCHORE,WTGRDENS=:WTGRDENS,WTGRDENSTM=:WTGRDENSTM,WTGRDENSTP=:WTGRDENSTP,WTGKARTEN=:WTGKARTEN,"
                + "WTGPLATINEN=:WTGPLATINEN,WTGNOPPEN=:WTGNOPPEN,WTGANZRAPP=:WTGANZRAPP,WTGRWRAPH=:WTGRWRAPH,WTGRWRAPB=:WTGRWRAPB,WTGRWRAPHFD=:WTGRWRAPHFD,"
                + "WTGRWRAPBFD=:WTGRWRAPBFD,WTGPANELS=:WTGPANELS,WTGSHEDS=:WTGSHEDS,WTGNFLRH=:WTGNFLRH,WTGNFLRA=:WTGNFLRA,WTGNFTOLM=:WTGNFTOLM,"
                + "WTGNFTOLP=:WTGNFTOLP,WTGMFLRH=:WTGMFLRH,WTGMFLRA=:WTGMFLRA,WTGMFTOLM=:WTGMFTOLM,WTGMFTOLP=:WTGMFTOLP,WTGHFLRH=:WTGHFLRH,"
                + "WTGHFLRA=:WTGHFLRA,WTGHFTOLM=:WTGHFTOLM,WTGHFTOLP=:WTGHFTOLP,WTGFILLER=:WTGFILLER "
                +" WHERE    WTGMANDANT=:WTGMANDANT AND WTGART=:WTGART " 
                +" AND WTGVAR=:WTGVAR ";

            // Every value is bound as text from ToString. A DBNull cell becomes an empty string,
            // not a database NULL. Numbers and dates take the text form ToString gives them under
            // the current culture. Oracle must accept that text for the target column, or the
            // statement fails when it runs.
            WorkCommand.Parameters.Add("WTGMANDANT", OracleType.NVarChar).Value = dwData["WTGMANDANT"].ToString();
            WorkCommand.Parameters.Add("WTGKUNDNR", OracleType.NVarChar).Value = dwData["WTGKUNDNR"].ToString();
            WorkCommand.Parameters.Add("WTGWERK", OracleType.NVarChar).Value = dwData["WTGWERK"].ToString();
            WorkCommand.Parameters.Add("WTGABT", OracleType.NVarChar).Value = dwData["WTGABT"].ToString();
            // WTGART and WTGVAR are bound once, like WTGMANDANT, and serve both their SET entry
            // and their WHERE condition, so they need no separate key parameters.
            WorkCommand.Parameters.Add("WTGART", OracleType.NVarChar).Value = dwData["WTGART"].ToString();
            WorkCommand.Parameters.Add("WTGVAR", OracleType.NVarChar).Value = dwData["WTGVAR"].ToString();
            WorkCommand.Parameters.Add("WTGAENZL", OracleType.NVarChar).Value = dwData["WTGAENZL"].ToString();
            WorkCommand.Parameters.Add("WTGAENB", OracleType.NVarChar).Value = dwData["WTGAENB"].ToString();
            WorkCommand.Parameters.Add("WTGAEND", OracleType.NVarChar).Value = dwData["WTGAEND"].ToString();
            WorkCommand.Parameters.Add("WTGNEUB", OracleType.NVarChar).Value = dwData["WTGNEUB"].ToString();
            WorkCommand.Parameters.Add("WTGNEUD", OracleType.NVarChar).Value = dwData["WTGNEUD"].ToString();
            WorkCommand.Parameters.Add("WTGWBBRT", OracleType.NVarChar).Value = dwData["WTGWBBRT"].ToString();
            WorkCommand.Parameters.Add("WTGWBF", OracleType.NVarChar).Value = dwData["WTGWBF"].ToString();
            WorkCommand.Parameters.Add("WTGFDISM", OracleType.NVarChar).Value = dwData["WTGFDISM"].ToString();
            WorkCommand.Parameters.Add("WTGFDLGS", OracleType.NVarChar).Value = dwData["WTGFDLGS"].ToString();
            WorkCommand.Parameters.Add("WTGFDLFS", OracleType.NVarChar).Value = dwData["WTGFDLFS"].ToString();
            WorkCommand.Parameters.Add("WTGSFLG", OracleType.NVarChar).Value = dwData["WTGSFLG"].ToString();
            WorkCommand.Parameters.Add("WTGKCOL", OracleType.NVarChar).Value = dwData["WTGKCOL"].ToString();
            WorkCommand.Parameters.Add("WTGSMTRS", OracleType.NVarChar).Value = dwData["WTGSMTRS"].ToString();
            WorkCommand.Parameters.Add("WTGREAPPI", OracleType.NVarChar).Value = dwData["WTGREAPPI"].ToString();
            WorkCommand.Parameters.Add("WTGRNAME", OracleType.NVarChar).Value = dwData["WTGRNAME"].ToString();
            WorkCommand.Parameters.Add("WTGCHORE", OracleType.NVarChar).Value = dwData["WTGCHORE"].ToString();
            WorkCommand.Parameters.Add("WTGRDENS", OracleType.NVarChar).Value = dwData["WTGRDENS"].ToString();
            WorkCommand.Parameters.Add("WTGRDENSTM", OracleType.NVarChar).Value = dwData["WTGRDENSTM"].ToString();
            WorkCommand.Parameters.Add("WTGRDENSTP", OracleType.NVarChar).Value = dwData["WTGRDENSTP"].ToString();
            WorkCommand.Parameters.Add("WTGKARTEN", OracleType.NVarChar).Value = dwData["WTGKARTEN"].ToString();
            WorkCommand.Parameters.Add("WTGPLATINEN", OracleType.NVarChar).Value = dwData["WTGPLATINEN"].ToString();
            WorkCommand.Parameters.Add("WTGNOPPEN", OracleType.NVarChar).Value = dwData["WTGNOPPEN"].ToString();
            WorkCommand.Parameters.Add("WTGANZRAPP", OracleType.NVarChar).Value = dwData["WTGANZRAPP"].ToString();
            WorkCommand.Parameters.Add("WTGRWRAPH", OracleType.NVarChar).Value = dwData["WTGRWRAPH"].ToString();
            WorkCommand.Parameters.Add("WTGRWRAPB", OracleType.NVarChar).Value = dwData["WTGRWRAPB"].ToString();
            WorkCommand.Parameters.Add("WTGRWRAPHFD", OracleType.NVarChar).Value = dwData["WTGRWRAPHFD"].ToString();
            WorkCommand.Parameters.Add("WTGRWRAPBFD", OracleType.NVarChar).Value = dwData["WTGRWRAPBFD"].ToString();
            WorkCommand.Parameters.Add("WTGPANELS", OracleType.NVarChar).Value = dwData["WTGPANELS"].ToString();
            WorkCommand.Parameters.Add("WTGSHEDS", OracleType.NVarChar).Value = dwData["WTGSHEDS"].ToString();
            WorkCommand.Parameters.Add("WTGNFLRH", OracleType.NVarChar).Value = dwData["WTGNFLRH"].ToString();
            WorkCommand.Parameters.Add("WTGNFLRA", OracleType.NVarChar).Value = dwData["WTGNFLRA"].ToString();
            WorkCommand.Parameters.Add("WTGNFTOLM", OracleType.NVarChar).Value = dwData["WTGNFTOLM"].ToString();
            WorkCommand.Parameters.Add("WTGNFTOLP", OracleType.NVarChar).Value = dwData["WTGNFTOLP"].ToString();
            WorkCommand.Parameters.Add("WTGMFLRH", OracleType.NVarChar).Value = dwData["WTGMFLRH"].ToString();
            WorkCommand.Parameters.Add("WTGMFLRA", OracleType.NVarChar).Value = dwData["WTGMFLRA"].ToString();
            WorkCommand.Parameters.Add("WTGMFTOLM", OracleType.NVarChar).Value = dwData["WTGMFTOLM"].ToString();
            WorkCommand.Parameters.Add("WTGMFTOLP", OracleType.NVarChar).Value = dwData["WTGMFTOLP"].ToString();
            WorkCommand.Parameters.Add("WTGHFLRH", OracleType.NVarChar).Value = dwData["WTGHFLRH"].ToString();
            WorkCommand.Parameters.Add("WTGHFLRA", OracleType.NVarChar).Value = dwData["WTGHFLRA"].ToString();
            WorkCommand.Parameters.Add("WTGHFTOLM", OracleType.NVarChar).Value = dwData["WTGHFTOLM"].ToString();
            WorkCommand.Parameters.Add("WTGHFTOLP", OracleType.NVarChar).Value = dwData["WTGHFTOLP"].ToString();
            // Each placeholder in the statement above needs a parameter of the same name. Adding a
            // column means changing both the SQL text and this list, and the DataRow must carry
            // that column too.
            WorkCommand.Parameters.Add("WTGFILLER", OracleType.NVarChar).Value = dwData["WTGFILLER"].ToString();

            // The command is only built here. Any execution, result handling or errors happen
            // inside Connect2Proxy, and this method returns nothing to its caller.
            Connect2Proxy(WorkCommand);
      
        }


        /// <summary>
        /// Updates the WASTKE row selected by WAKMANDANT, WAKART, WAKVAR and WAKWCOL with the
        /// values in dwData. It works exactly like UpdateWTGEW, but the key has one more column,
        /// WAKWCOL, so rows that differ only in that column are updated one at a time.
        /// </summary>
        public void UpdateWASTKE(DataRow dwData, string ITXDBVERSION = "50.24")
        {

            // Built from OracleDB in the same way as in UpdateWTGEW.
            OracleCommand WorkCommand = OracleDB.CreateCommand();
            // The statement is one string literal, so its SET list and WHERE clause must be kept
            // in step with the parameters below by hand. As in UpdateWTGEW, the four key columns
            // also appear in SET and take their own key values. Example: WAKWCOL "2" with the same
            // MANDANT, ART and VAR as a row with WAKWCOL "3" touches only the "2" row.
            WorkCommand.CommandText = "UPDATE WASTKE SET WAKMANDANT=:WAKMANDANT,WAKKUNDNR=:WAKKUNDNR,WAKWERK=:WAKWERK,WAKABT=:WAKABT,WAKART=:WAKART,WAKVAR=:WAKVAR,WAKWCOL=:WAKWCOL,WAKPOS=:WAKPOS,WAKKART=:WAKKART,WAKKVAR=:WAKKVAR,WAKKFARBE=:WAKKFARBE,WAKBAUMKZ=:WAKBAUMKZ,WAKVERWEN=:WAKVERWEN,WAKANZBA=:WAKANZBA,WAKDIVISOR=:WAKDIVISOR,WAKEAFAKTM=:WAKEAFAKTM,WAKEAFAKTR=:WAKEAFAKTR,WAKDISPOKZ=:WAKDISPOKZ,WAKSTBR=:WAKSTBR,WAKLLEIST=:WAKLLEIST,WAKRLEIST=:WAKRLEIST,WAKRBEM=:WAKRBEM,WAKNET=:WAKNET,WAKBRUT=:WAKBRUT,WAKROSTA=:WAKROSTA,WAKSBSTUE=:WAKSBSTUE,WAKEARUE=:WAKEARUE,WAKSTICH=:WAKSTICH,WAKSCHIEART=:WAKSCHIEART,WAKSCHIENE=:WAKSCHIENE,WAKLAENG=:WAKLAENG,WAKEINL=:WAKEINL,WAKSPANNV=:WAKSPANNV,WAKSPANNB=:WAKSPANNB,WAKSPANNF=:WAKSPANNF,WAKVERSATZ=:WAKVERSATZ,WAKVARKZ=:WAKVARKZ,WAKABFFDZ=:WAKABFFDZ,WAKUSEDFDZ=:WAKUSEDFDZ,WAKFILLER=:WAKFILLER,WAKAENZL=:WAKAENZL,WAKAENB=:WAKAENB,WAKAEND=:WAKAEND,WAKNEUB=:WAKNEUB,WAKNEUD=:WAKNEUD  WHERE    WAKMANDANT=:WAKMANDANT AND WAKART=:WAKART  AND WAKVAR=:WAKVAR  AND WAKWCOL=:WAKWCOL";

            // Values go in as text from ToString, so a DBNull cell is sent as an empty string.
            WorkCommand.Parameters.Add("WAKMANDANT", OracleType.NVarChar).Value = dwData["WAKMANDANT"].ToString();
            WorkCommand.Parameters.Add("WAKKUNDNR", OracleType.NVarChar).Value = dwData["WAKKUNDNR"].ToString();
            WorkCommand.Parameters.Add("WAKWERK", OracleType.NVarChar).Value = dwData["WAKWERK"].ToString();
            WorkCommand.Parameters.Add("WAKABT", OracleType.NVarChar).Value = dwData["WAKABT"].ToString();
            WorkCommand.Parameters.Add("WAKART", OracleType.NVarChar).Value = dwData["WAKART"].ToString();
            WorkCommand.Parameters.Add("WAKVAR", OracleType.NVarChar).Value = dwData["WAKVAR"].ToString();
            // WAKWCOL is the fourth key column. A wrong value here makes the UPDATE match nothing
            // or match a different row, and neither case raises an error in the SQL.
            WorkCommand.Parameters.Add("WAKWCOL", OracleType.NVarChar).Value = dwData["WAKWCOL"].ToString();
            WorkCommand.Parameters.Add("WAKPOS", OracleType.NVarChar).Value = dwData["WAKPOS"].ToString();
            WorkCommand.Parameters.Add("WAKKART", OracleType.NVarChar).Value = dwData["WAKKART"].ToString();
            WorkCommand.Parameters.Add("WAKKVAR", OracleType.NVarChar).Value = dwData["WAKKVAR"].ToString();
            WorkCommand.Parameters.Add("WAKKFARBE", OracleType.NVarChar).Value = dwData["WAKKFARBE"].ToString();
            WorkCommand.Parameters.Add("WAKBAUMKZ", OracleType.NVarChar).Value = dwData["WAKBAUMKZ"].ToString();
            WorkCommand.Parameters.Add("WAKVERWEN", OracleType.NVarChar).Value = dwData["WAKVERWEN"].ToString();
            WorkCommand.Parameters.Add("WAKANZBA", OracleType.NVarChar).Value = dwData["WAKANZBA"].ToString();
            WorkCommand.Parameters.Add("WAKDIVISOR", OracleType.NVarChar).Value = dwData["WAKDIVISOR"].ToString();
            WorkCommand.Parameters.Add("WAKEAFAKTM", OracleType.NVarChar).Value = dwData["WAKEAFAKTM"].ToString();
            WorkCommand.Parameters.Add("WAKEAFAKTR", OracleType.NVarChar).Value = dwData["WAKEAFAKTR"].ToString();
            WorkCommand.Parameters.Add("WAKDISPOKZ", OracleType.NVarChar).Value = dwData["WAKDISPOKZ"].ToString();
            WorkCommand.Parameters.Add("WAKSTBR", OracleType.NVarChar).Value = dwData["WAKSTBR"].ToString();
            WorkCommand.Parameters.Add("WAKLLEIST", OracleType.NVarChar).Value = dwData["WAKLLEIST"].ToString();
            WorkCommand.Parameters.Add("WAKRLEIST", OracleType.NVarChar).Value = dwData["WAKRLEIST"].ToString();
            WorkCommand.Parameters.Add("WAKRBEM", OracleType.NVarChar).Value = dwData["WAKRBEM"].ToString();
            WorkCommand.Parameters.Add("WAKNET", OracleType.NVarChar).Value = dwData["WAKNET"].ToString();
            WorkCommand.Parameters.Add("WAKBRUT", OracleType.NVarChar).Value = dwData["WAKBRUT"].ToString();
            WorkCommand.Parameters.Add("WAKROSTA", OracleType.NVarChar).Value = dwData["WAKROSTA"].ToString();
            WorkCommand.Parameters.Add("WAKSBSTUE", OracleType.NVarChar).Value = dwData["WAKSBSTUE"].ToString();
            WorkCommand.Parameters.Add("WAKEARUE", OracleType.NVarChar).Value = dwData["WAKEARUE"].ToString();
            WorkCommand.Parameters.Add("WAKSTICH", OracleType.NVarChar).Value = dwData["WAKSTICH"].ToString();
            WorkCommand.Parameters.Add("WAKSCHIEART", OracleType.NVarChar).Value = dwData["WAKSCHIEART"].ToString();
            WorkCommand.Parameters.Add("WAKSCHIENE", OracleType.NVarChar).Value = dwData["WAKSCHIENE"].ToString();
            WorkCommand.Parameters.Add("WAKLAENG", OracleType.NVarChar).Value = dwData["WAKLAENG"].ToString();
            WorkCommand.Parameters.Add("WAKEINL", OracleType.NVarChar).Value = dwData["WAKEINL"].ToString();
            WorkCommand.Parameters.Add("WAKSPANNV", OracleType.NVarChar).Value = dwData["WAKSPANNV"].ToString();
            WorkCommand.Parameters.Add("WAKSPANNB", OracleType.NVarChar).Value = dwData["WAKSPANNB"].ToString();
            WorkCommand.Parameters.Add("WAKSPANNF", OracleType.NVarChar).Value = dwData["WAKSPANNF"].ToString();
            WorkCommand.Parameters.Add("WAKVERSATZ", OracleType.NVarChar).Value = dwData["WAKVERSATZ"].ToString();
            WorkCommand.Parameters.Add("WAKVARKZ", OracleType.NVarChar).Value = dwData["WAKVARKZ"].ToString();
            WorkCommand.Parameters.Add("WAKABFFDZ", OracleType.NVarChar).Value = dwData["WAKABFFDZ"].ToString();
            WorkCommand.Parameters.Add("WAKUSEDFDZ", OracleType.NVarChar).Value = dwData["WAKUSEDFDZ"].ToString();
            // WAKFILLER and the change-tracking fields after it (AENZL, AENB, AEND, NEUB, NEUD)
            // are copied from dwData unchanged. Nothing here stamps them, so they are written
            // exactly as the caller left them.
            WorkCommand.Parameters.Add("WAKFILLER", OracleType.NVarChar).Value = dwData["WAKFILLER"].ToString();
            WorkCommand.Parameters.Add("WAKAENZL", OracleType.NVarChar).Value = dwData["WAKAENZL"].ToString();
            WorkCommand.Parameters.Add("WAKAENB", OracleType.NVarChar).Value = dwData["WAKAENB"].ToString();
            WorkCommand.Parameters.Add("WAKAEND", OracleType.NVarChar).Value = dwData["WAKAEND"].ToString();
            WorkCommand.Parameters.Add("WAKNEUB", OracleType.NVarChar).Value = dwData["WAKNEUB"].ToString();
            WorkCommand.Parameters.Add("WAKNEUD", OracleType.NVarChar).Value = dwData["WAKNEUD"].ToString();

            // Execution is left to Connect2Proxy, as in UpdateWTGEW.
            Connect2Proxy(WorkCommand);

        }


        /// <summary>
        /// Updates the WASTGA row selected by seven key columns: WAGMANDANT, WAGART, WAGVAR,
        /// WAGWCOL, WAGPSA, WAGPOS and WAGFOLGEPOS. The building and hand-off steps match the other
        /// two methods. Because the key is the narrowest of the three, each call addresses a single
        /// position within one article, variant and WCOL combination.
        /// </summary>
        public void UpdateWASTGA(DataRow dwData, string ITXDBVERSION = "50.24")
        {

            // Built from OracleDB in the same way as in the other methods.
            OracleCommand WorkCommand = OracleDB.CreateCommand();
            // Here the SET list starts with the data columns and places the key columns in the
            // middle. The order of names in SQL text does not matter, because each placeholder is
            // matched to the parameter with its name. All seven key columns also appear in SET and
            // are rewritten with the same values they are matched on.
            WorkCommand.CommandText = "UPDATE WASTGA SET WAGABFALL=:WAGABFALL,WAGAUFM=:WAGAUFM,WAGANT=:WAGANT,WAGEINL=:WAGEINL,WAGSPANNV=:WAGSPANNV,WAGSPANNB=:WAGSPANNB,WAGSPANNF=:WAGSPANNF,WAGVARKZ=:WAGVARKZ,WAGNA1=:WAGNA1,WAGNA2=:WAGNA2,WAGNA3=:WAGNA3,WAGNA4=:WAGNA4,WAGNA5=:WAGNA5,WAGNP=:WAGNP,WAGWEAVIN=:WAGWEAVIN,WAGWEEMBR=:WAGWEEMBR,WAGFLOATING=:WAGFLOATING,WAGFL=:WAGFL,WAGFLNA1=:WAGFLNA1,WAGFLNA2=:WAGFLNA2,WAGFLNA3=:WAGFLNA3,WAGFLNA4=:WAGFLNA4,WAGFLNA5=:WAGFLNA5,WAGFLNP=:WAGFLNP,WAGFILLER=:WAGFILLER,WAGMANDANT=:WAGMANDANT,WAGKUNDNR=:WAGKUNDNR,WAGWERK=:WAGWERK,WAGABT=:WAGABT,WAGART=:WAGART,WAGVAR=:WAGVAR,WAGWCOL=:WAGWCOL,WAGPSA=:WAGPSA,WAGPOS=:WAGPOS,WAGFOLGEPOS=:WAGFOLGEPOS,WAGGART=:WAGGART,WAGGVAR=:WAGGVAR,WAGGFARBE=:WAGGFARBE,WAGFDZ=:WAGFDZ,WAGABFKZ=:WAGABFKZ,WAGABF=:WAGABF,WAGABFLG=:WAGABFLG,WAGKGNET=:WAGKGNET,WAGKGBRUT=:WAGKGBRUT,WAGDISPOKZ=:WAGDISPOKZ,WAGBEM=:WAGBEM,WAGEAFAKTOR=:WAGEAFAKTOR,WAGGRLFDM=:WAGGRLFDM,WAGKZQM=:WAGKZQM,WAGPROZWG=:WAGPROZWG  WHERE    WAGMANDANT=:WAGMANDANT AND WAGART=:WAGART  AND WAGVAR=:WAGVAR  AND WAGWCOL=:WAGWCOL AND WAGPSA=:WAGPSA AND WAGPOS=:WAGPOS AND WAGFOLGEPOS=:WAGFOLGEPOS";

            // As before, each cell is turned into text with ToString, and DBNull becomes an empty
            // string.
            WorkCommand.Parameters.Add("WAGABFALL", OracleType.NVarChar).Value = dwData["WAGABFALL"].ToString();
            WorkCommand.Parameters.Add("WAGAUFM", OracleType.NVarChar).Value = dwData["WAGAUFM"].ToString();
            WorkCommand.Parameters.Add("WAGANT", OracleType.NVarChar).Value = dwData["WAGANT"].ToString();
            WorkCommand.Parameters.Add("WAGEINL", OracleType.NVarChar).Value = dwData["WAGEINL"].ToString();
            WorkCommand.Parameters.Add("WAGSPANNV", OracleType.NVarChar).Value = dwData["WAGSPANNV"].ToString();
            WorkCommand.Parameters.Add("WAGSPANNB", OracleType.NVarChar).Value = dwData["WAGSPANNB"].ToString();
            WorkCommand.Parameters.Add("WAGSPANNF", OracleType.NVarChar).Value = dwData["WAGSPANNF"].ToString();
            WorkCommand.Parameters.Add("WAGVARKZ", OracleType.NVarChar).Value = dwData["WAGVARKZ"].ToString();
            WorkCommand.Parameters.Add("WAGNA1", OracleType.NVarChar).Value = dwData["WAGNA1"].ToString();
            WorkCommand.Parameters.Add("WAGNA2", OracleType.NVarChar).Value = dwData["WAGNA2"].ToString();
            WorkCommand.Parameters.Add("WAGNA3", OracleType.NVarChar).Value = dwData["WAGNA3"].ToString();
            WorkCommand.Parameters.Add("WAGNA4", OracleType.NVarChar).Value = dwData["WAGNA4"].ToString();
            WorkCommand.Parameters.Add("WAGNA5", OracleType.NVarChar).Value = dwData["WAGNA5"].ToString();
            WorkCommand.Parameters.Add("WAGNP", OracleType.NVarChar).Value = dwData["WAGNP"].ToString();
            WorkCommand.Parameters.Add("WAGWEAVIN", OracleType.NVarChar).Value = dwData["WAGWEAVIN"].ToString();
            WorkCommand.Parameters.Add("WAGWEEMBR", OracleType.NVarChar).Value = dwData["WAGWEEMBR"].ToString();
            WorkCommand.Parameters.Add("WAGFLOATING", OracleType.NVarChar).Value = dwData["WAGFLOATING"].ToString();
            WorkCommand.Parameters.Add("WAGFL", OracleType.NVarChar).Value = dwData["WAGFL"].ToString();
            WorkCommand.Parameters.Add("WAGFLNA1", OracleType.NVarChar).Value = dwData["WAGFLNA1"].ToString();
            WorkCommand.Parameters.Add("WAGFLNA2", OracleType.NVarChar).Value = dwData["WAGFLNA2"].ToString();
            WorkCommand.Parameters.Add("WAGFLNA3", OracleType.NVarChar).Value = dwData["WAGFLNA3"].ToString();
            WorkCommand.Parameters.Add("WAGFLNA4", OracleType.NVarChar).Value = dwData["WAGFLNA4"].ToString();
            WorkCommand.Parameters.Add("WAGFLNA5", OracleType.NVarChar).Value = dwData["WAGFLNA5"].ToString();
            WorkCommand.Parameters.Add("WAGFLNP", OracleType.NVarChar).Value = dwData["WAGFLNP"].ToString();
            WorkCommand.Parameters.Add("WAGFILLER", OracleType.NVarChar).Value = dwData["WAGFILLER"].ToString();
            // The parameters from here through WAGFOLGEPOS hold the key values. Each is bound
            // once, and that single value is used in both the SET and the WHERE clause.
            WorkCommand.Parameters.Add("WAGMANDANT", OracleType.NVarChar).Value = dwData["WAGMANDANT"].ToString();
            WorkCommand.Parameters.Add("WAGKUNDNR", OracleType.NVarChar).Value = dwData["WAGKUNDNR"].ToString();
            WorkCommand.Parameters.Add("WAGWERK", OracleType.NVarChar).Value = dwData["WAGWERK"].ToString();
            WorkCommand.Parameters.Add("WAGABT", OracleType.NVarChar).Value = dwData["WAGABT"].ToString();
            WorkCommand.Parameters.Add("WAGART", OracleType.NVarChar).Value = dwData["WAGART"].ToString();
            WorkCommand.Parameters.Add("WAGVAR", OracleType.NVarChar).Value = dwData["WAGVAR"].ToString();
            WorkCommand.Parameters.Add("WAGWCOL", OracleType.NVarChar).Value = dwData["WAGWCOL"].ToString();
            // WAGPSA, WAGPOS and WAGFOLGEPOS narrow the match to one position. For example, WAGPOS
            // "10" with WAGFOLGEPOS "0" and WAGPOS "10" with WAGFOLGEPOS "1" are separate rows,
            // and only the one that matches all seven values changes.
            WorkCommand.Parameters.Add("WAGPSA", OracleType.NVarChar).Value = dwData["WAGPSA"].ToString();
            WorkCommand.Parameters.Add("WAGPOS", OracleType.NVarChar).Value = dwData["WAGPOS"].ToString();
            WorkCommand.Parameters.Add("WAGFOLGEPOS", OracleType.NVarChar).Value = dwData["WAGFOLGEPOS"].ToString();
            WorkCommand.Parameters.Add("WAGGART", OracleType.NVarChar).Value = dwData["WAGGART"].ToString();
            WorkCommand.Parameters.Add("WAGGVAR", OracleType.NVarChar).Value = dwData["WAGGVAR"].ToString();
            WorkCommand.Parameters.Add("WAGGFARBE", OracleType.NVarChar).Value = dwData["WAGGFARBE"].ToString();
            WorkCommand.Parameters.Add("WAGFDZ", OracleType.NVarChar).Value = dwData["WAGFDZ"].ToString();
            WorkCommand.Parameters.Add("WAGABFKZ", OracleType.NVarChar).Value = dwData["WAGABFKZ"].ToString();
            WorkCommand.Parameters.Add("WAGABF", OracleType.NVarChar).Value = dwData["WAGABF"].ToString();
            WorkCommand.Parameters.Add("WAGABFLG", OracleType.NVarChar).Value = dwData["WAGABFLG"].ToString();
            WorkCommand.Parameters.Add("WAGKGNET", OracleType.NVarChar).Value = dwData["WAGKGNET"].ToString();
            WorkCommand.Parameters.Add("WAGKGBRUT", OracleType.NVarChar).Value = dwData["WAGKGBRUT"].ToString();
            WorkCommand.Parameters.Add("WAGDISPOKZ", OracleType.NVarChar).Value = dwData["WAGDISPOKZ"].ToString();
            WorkCommand.Parameters.Add("WAGBEM", OracleType.NVarChar).Value = dwData["WAGBEM"].ToString();
            WorkCommand.Parameters.Add("WAGEAFAKTOR", OracleType.NVarChar).Value = dwData["WAGEAFAKTOR"].ToString();
            WorkCommand.Parameters.Add("WAGGRLFDM", OracleType.NVarChar).Value = dwData["WAGGRLFDM"].ToString();
            WorkCommand.Parameters.Add("WAGKZQM", OracleType.NVarChar).Value = dwData["WAGKZQM"].ToString();
            // This is the last column of the SET list. Any column added to the statement needs a
            // matching parameter here, with the same name in dwData.
            WorkCommand.Parameters.Add("WAGPROZWG", OracleType.NVarChar).Value = dwData["WAGPROZWG"].ToString();

            // The finished command goes to Connect2Proxy, and this method reports nothing back to
            // its caller.
            Connect2Proxy(WorkCommand);

        }


        #endregion
    }
}
