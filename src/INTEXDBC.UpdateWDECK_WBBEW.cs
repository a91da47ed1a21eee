/*
 * Writes one DataRow back to the Oracle table WDECK or WBBEW with an UPDATE that sets every listed
 * column of that table from the row's column of the same name. Each method creates a command from
 * OracleDB, binds every value as NVarChar text produced by ToString(), and passes the finished
 * command to Connect2Proxy. Neither method returns anything. The WHERE clause picks the target row
 * by key columns whose placeholders are the same parameters used in SET, so each key value is both
 * the match criterion and the value written back. The caller must pass a row that carries every
 * column the method reads.
 */
using System.Data.OracleClient;
using System.Data;

namespace OBVEZO.DataBase.Tools
{
    #region Class INTEXDBC
    public partial class INTEXDBC : WPFExcelReport.BaseFunction
    {
        /// <summary>
        /// Copies all columns of the given row onto the WDECK row matched by WDMANDANT, WDAUFKRS,
        /// WDAUFLFD and WDAUFPOS. The row must contain all of the columns listed below. The DataRow
        /// indexer throws ArgumentException when a column name is not in the row's table, and a
        /// null dwData fails on the first lookup. ITXDBVERSION is not read in this body.
        /// </summary>
        public void UpdateWDECK(System.Data.DataRow dwData, string ITXDBVERSION = "50.24")
        {
            OracleCommand command;
            // The command comes from OracleDB, so it runs against whatever connection that member
            // holds when Connect2Proxy receives it.
            command = OracleDB.CreateCommand();
            // Every :NAME placeholder needs a parameter of the same name in the Add calls below.
            // Adding a column therefore means changing the SET list, adding an Add line and making
            // sure the DataRow has that column. The two literals are joined at compile time, and
            // the space before WHERE keeps the clauses apart. The key columns also appear in SET,
            // so they are written back with the same values they are matched on and cannot be
            // changed through this method.
            command.CommandText = @"UPDATE WDECK SET WDMANDANT=:WDMANDANT,WDSA=:WDSA,WDAUFKRS=:WDAUFKRS,WDAUFLFD=:WDAUFLFD,WDAUFPOS=:WDAUFPOS,WDTYP=:WDTYP,WDUPOS=:WDUPOS,WDKUNDNR=:WDKUNDNR,WDWERK=:WDWERK,WDABT=:WDABT,WDWAKZ=:WDWAKZ,WDART=:WDART,WDDESS=:WDDESS,WDCOLORIT=:WDCOLORIT,WDFARBE=:WDFARBE,WDBESCHICH=:WDBESCHICH,WDVAR=:WDVAR,WDZUSTAND=:WDZUSTAND,WDDAT=:WDDAT,WDLO=:WDLO,WDZS=:WDZS,WDAFOLGE=:WDAFOLGE,WDBEDARF=:WDBEDARF,WDZUGET=:WDZUGET,WDRESERV=:WDRESERV,WDVERBR=:WDVERBR,WDANZSTK=:WDANZSTK,WDKZBEDARF=:WDKZBEDARF,WDURAUFKRS=:WDURAUFKRS,WDURAUFLFD=:WDURAUFLFD,WDURAUFPOS=:WDURAUFPOS,WDVKNPOS=:WDVKNPOS,WDPGLKZ=:WDPGLKZ,WDABRKZ=:WDABRKZ,WDDISPOKZ=:WDDISPOKZ,WDERLKZ=:WDERLKZ,WDSLPOS=:WDSLPOS,WDPRART=:WDPRART,WDPRVAR=:WDPRVAR,WDBEDBAS=:WDBEDBAS,WDLAGE=:WDLAGE,WDVARFR=:WDVARFR,WDBEDST=:WDBEDST,WDFILLER=:WDFILLER " +
@" WHERE    WDMANDANT=:WDMANDANT AND WDAUFKRS=:WDAUFKRS AND WDAUFLFD=:WDAUFLFD AND WDAUFPOS=:WDAUFPOS";
            // WDMANDANT is one of the four key parameters. It is bound once, and its value feeds
            // both the SET assignment and the WHERE match. If the row's client value differs from
            // the stored one, no row matches and nothing is updated.
            command.Parameters.Add("WDMANDANT", OracleType.NVarChar).Value = dwData["WDMANDANT"].ToString();
            command.Parameters.Add("WDSA", OracleType.NVarChar).Value = dwData["WDSA"].ToString();
            // WDAUFKRS, WDAUFLFD and WDAUFPOS complete the key together with WDMANDANT. All four
            // must equal the stored values for the update to reach a row.
            command.Parameters.Add("WDAUFKRS", OracleType.NVarChar).Value = dwData["WDAUFKRS"].ToString();
            command.Parameters.Add("WDAUFLFD", OracleType.NVarChar).Value = dwData["WDAUFLFD"].ToString();
            command.Parameters.Add("WDAUFPOS", OracleType.NVarChar).Value = dwData["WDAUFPOS"].ToString();
            // From here on the parameters only feed the SET clause. Each DataRow value goes
            // through ToString(), so DBNull becomes an empty string rather than a typed null.
            command.Parameters.Add("WDTYP", OracleType.NVarChar).Value = dwData["WDTYP"].ToString();
            command.Parameters.Add("WDUPOS", OracleType.NVarChar).Value = dwData["WDUPOS"].ToString();
            command.Parameters.Add("WDKUNDNR", OracleType.NVarChar).Value = dwData["WDKUNDNR"].ToString();
            command.Parameters.Add("WDWERK", OracleType.NVarChar).Value = dwData["WDWERK"].ToString();
            command.Parameters.Add("WDABT", OracleType.NVarChar).Value = dwData["WDABT"].ToString();
            command.Parameters.Add("WDWAKZ", OracleType.NVarChar).Value = dwData["WDWAKZ"].ToString();
            command.Parameters.Add("WDART", OracleType.NVarChar).Value = dwData["WDART"].ToString();
            command.Parameters.Add("WDDESS", OracleType.NVarChar).Value = dwData["WDDESS"].ToString();
            command.Parameters.Add("WDCOLORIT", OracleType.NVarChar).Value = dwData["WDCOLORIT"].ToString();
            command.Parameters.Add("WDFARBE", OracleType.NVarChar).Value = dwData["WDFARBE"].ToString();
            command.Parameters.Add("WDBESCHICH", OracleType.NVarChar).Value = dwData["WDBESCHICH"].ToString();
            command.Parameters.Add("WDVAR", OracleType.NVarChar).Value = dwData["WDVAR"].ToString();
            command.Parameters.Add("WDZUSTAND", OracleType.NVarChar).Value = dwData["WDZUSTAND"].ToString();
            // WDDAT is sent as text like every other column. If the DataRow column holds a
            // DateTime, ToString() formats it in the current culture, and the database has to
            // accept that text form.
            command.Parameters.Add("WDDAT", OracleType.NVarChar).Value = dwData["WDDAT"].ToString();
            command.Parameters.Add("WDLO", OracleType.NVarChar).Value = dwData["WDLO"].ToString();
            command.Parameters.Add("WDZS", OracleType.NVarChar).Value = dwData["WDZS"].ToString();
            command.Parameters.Add("WDAFOLGE", OracleType.NVarChar).Value = dwData["WDAFOLGE"].ToString();
            // Quantity columns such as WDBEDARF are also bound as NVarChar. A decimal 12.5 becomes
            // "12.5" under an invariant-style culture but "12,5" under a comma-decimal culture,
            // because ToString() uses the current culture.
            command.Parameters.Add("WDBEDARF", OracleType.NVarChar).Value = dwData["WDBEDARF"].ToString();
            command.Parameters.Add("WDZUGET", OracleType.NVarChar).Value = dwData["WDZUGET"].ToString();
            command.Parameters.Add("WDRESERV", OracleType.NVarChar).Value = dwData["WDRESERV"].ToString();
            command.Parameters.Add("WDVERBR", OracleType.NVarChar).Value = dwData["WDVERBR"].ToString();
            command.Parameters.Add("WDANZSTK", OracleType.NVarChar).Value = dwData["WDANZSTK"].ToString();
            command.Parameters.Add("WDKZBEDARF", OracleType.NVarChar).Value = dwData["WDKZBEDARF"].ToString();
            command.Parameters.Add("WDURAUFKRS", OracleType.NVarChar).Value = dwData["WDURAUFKRS"].ToString();
            command.Parameters.Add("WDURAUFLFD", OracleType.NVarChar).Value = dwData["WDURAUFLFD"].ToString();
            command.Parameters.Add("WDURAUFPOS", OracleType.NVarChar).Value = dwData["WDURAUFPOS"].ToString();
            command.Parameters.Add("WDVKNPOS", OracleType.NVarChar).Value = dwData["WDVKNPOS"].ToString();
            command.Parameters.Add("WDPGLKZ", OracleType.NVarChar).Value = dwData["WDPGLKZ"].ToString();
            command.Parameters.Add("WDABRKZ", OracleType.NVarChar).Value = dwData["WDABRKZ"].ToString();
            command.Parameters.Add("WDDISPOKZ", OracleType.NVarChar).Value = dwData["WDDISPOKZ"].ToString();
            command.Parameters.Add("WDERLKZ", OracleType.NVarChar).Value = dwData["WDERLKZ"].ToString();
            command.Parameters.Add("WDSLPOS", OracleType.NVarChar).Value = dwData["WDSLPOS"].ToString();
            command.Parameters.Add("WDPRART", OracleType.NVarChar).Value = dwData["WDPRART"].ToString();
            command.Parameters.Add("WDPRVAR", OracleType.NVarChar).Value = dwData["WDPRVAR"].ToString();
            command.Parameters.Add("WDBEDBAS", OracleType.NVarChar).Value = dwData["WDBEDBAS"].ToString();
            command.Parameters.Add("WDLAGE", OracleType.NVarChar).Value = dwData["WDLAGE"].ToString();
            command.Parameters.Add("WDVARFR", OracleType.NVarChar).Value = dwData["WDVARFR"].ToString();
            command.Parameters.Add("WDBEDST", OracleType.NVarChar).Value = dwData["WDBEDST"].ToString();
            // WDFILLER is the last column in the SET list, so this Add completes the set of
            // placeholders the statement uses.
            command.Parameters.Add("WDFILLER", OracleType.NVarChar).Value = dwData["WDFILLER"].ToString();


            // Connect2Proxy receives the fully bound command. This method returns void, so any row
            // count or error reporting comes from that call, not from here.
            Connect2Proxy(command);
        }
        /// <summary>
        /// Copies all columns of the given row onto the WBBEW rows matched by WBEWMANDANT,
        /// WBEWBELEG and WBEWLFDNR. The row must contain every column named below, or the DataRow
        /// indexer throws ArgumentException. ITXDBVERSION is not read in this body.
        /// </summary>
        public void UpdateWBBEW(System.Data.DataRow dwData, string ITXDBVERSION = "50.24")
        {
            OracleCommand command;
            // This is a separate command from the one in UpdateWDECK. Each call builds and binds
            // its own command from OracleDB.
            command = OracleDB.CreateCommand();
            // The WHERE clause uses three key columns: client, document number and running number.
            // The key parameters also appear in SET, so those three values are written back
            // unchanged. Every other placeholder in this string must match an Add call below by
            // name.
            command.CommandText = @"UPDATE WBBEW SET WBEWMANDANT=:WBEWMANDANT,WBEWJJJJ=:WBEWJJJJ,WBEWBELEG=:WBEWBELEG,WBEWLFDNR=:WBEWLFDNR,WBEWKUNDNR=:WBEWKUNDNR,WBEWWERK=:WBEWWERK,WBEWABT=:WBEWABT,WBEWWAKZ=:WBEWWAKZ,WBEWART=:WBEWART,WBEWVAR=:WBEWVAR,WBEWDESS=:WBEWDESS,WBEWCOLORIT=:WBEWCOLORIT,WBEWFARBE=:WBEWFARBE,WBEWBESCHICH=:WBEWBESCHICH,WBEWZUSTAND=:WBEWZUSTAND,WBEWZENSUR=:WBEWZENSUR,WBEWZENSURKZ=:WBEWZENSURKZ,WBEWTAX=:WBEWTAX,WBEWAUFMSL=:WBEWAUFMSL,WBEWPACKTYP=:WBEWPACKTYP,WBEWLO=:WBEWLO,WBEWLB=:WBEWLB,WBEWLP=:WBEWLP,WBEWAUFBKZ=:WBEWAUFBKZ,WBEWRWKRS=:WBEWRWKRS,WBEWRWLFD=:WBEWRWLFD,WBEWPOS=:WBEWPOS,WBEWSTKNR=:WBEWSTKNR,WBEWTSTKNR=:WBEWTSTKNR,WBEWGEBNR=:WBEWGEBNR,WBEWGEBPOS=:WBEWGEBPOS,WBEWDPART=:WBEWDPART,WBEWLAGE=:WBEWLAGE,WBEWBAHN=:WBEWBAHN,WBEWFSCHL=:WBEWFSCHL,WBEWPACKNR=:WBEWPACKNR,WBEWAUFTYP=:WBEWAUFTYP,WBEWAUFKRS=:WBEWAUFKRS,WBEWAUFLFD=:WBEWAUFLFD,WBEWAUFPOS=:WBEWAUFPOS,WBEWAFOLGE=:WBEWAFOLGE,WBEWTP=:WBEWTP,WBEWAPOS=:WBEWAPOS,WBEWWDUPOS=:WBEWWDUPOS,WBEWMNRKRS=:WBEWMNRKRS,WBEWMLFDNR=:WBEWMLFDNR,WBEWMPOS=:WBEWMPOS,WBEWSCHICHT=:WBEWSCHICHT,WBEWKSTKRS=:WBEWKSTKRS,WBEWKST=:WBEWKST,WBEWKOSTART=:WBEWKOSTART,WBEWBS=:WBEWBS,WBEWWERT=:WBEWWERT,WBEWWERTDAT=:WBEWWERTDAT,WBEWWEKORR=:WBEWWEKORR,WBEWMTR=:WBEWMTR,WBEWGEW=:WBEWGEW,WBEWBRT=:WBEWBRT,WBEWBUCHDAT=:WBEWBUCHDAT,WBEWBUCHUHR=:WBEWBUCHUHR,WBEWBUCHBEN=:WBEWBUCHBEN,WBEWFC=:WBEWFC,WBEWKONDAT=:WBEWKONDAT,WBEWMATABR=:WBEWMATABR,WBEWSTORKZ=:WBEWSTORKZ,WBEWINVBLG=:WBEWINVBLG,WBEWRENRG=:WBEWRENRG,WBEWSTGRD=:WBEWSTGRD,WBEWACTION=:WBEWACTION,WBEWSAPKZ=:WBEWSAPKZ,WBEWFILLER=:WBEWFILLER WHERE   WBEWMANDANT=:WBEWMANDANT AND WBEWBELEG=:WBEWBELEG AND WBEWLFDNR=:WBEWLFDNR";
            // WBEWMANDANT is bound once and used both in SET and as the first WHERE condition. A
            // mismatch with the stored value means the update affects no rows.
            command.Parameters.Add("WBEWMANDANT", OracleType.NVarChar).Value = dwData["WBEWMANDANT"].ToString();
            // WBEWJJJJ is set but is not part of the WHERE clause. Every stored row that shares
            // the client, document number and running number is updated, whatever its WBEWJJJJ
            // value, and all such rows receive this row's WBEWJJJJ.
            command.Parameters.Add("WBEWJJJJ", OracleType.NVarChar).Value = dwData["WBEWJJJJ"].ToString();
            // WBEWBELEG and the following WBEWLFDNR are the remaining key parameters. Together
            // with the client they decide which rows the statement reaches.
            command.Parameters.Add("WBEWBELEG", OracleType.NVarChar).Value = dwData["WBEWBELEG"].ToString();
            command.Parameters.Add("WBEWLFDNR", OracleType.NVarChar).Value = dwData["WBEWLFDNR"].ToString();
            // The remaining parameters only feed SET. Each value is converted with ToString(), so
            // DBNull becomes an empty string and typed values become culture-formatted text.
            command.Parameters.Add("WBEWKUNDNR", OracleType.NVarChar).Value = dwData["WBEWKUNDNR"].ToString();
            command.Parameters.Add("WBEWWERK", OracleType.NVarChar).Value = dwData["WBEWWERK"].ToString();
            command.Parameters.Add("WBEWABT", OracleType.NVarChar).Value = dwData["WBEWABT"].ToString();
            command.Parameters.Add("WBEWWAKZ", OracleType.NVarChar).Value = dwData["WBEWWAKZ"].ToString();
            command.Parameters.Add("WBEWART", OracleType.NVarChar).Value = dwData["WBEWART"].ToString();
            command.Parameters.Add("WBEWVAR", OracleType.NVarChar).Value = dwData["WBEWVAR"].ToString();
            command.Parameters.Add("WBEWDESS", OracleType.NVarChar).Value = dwData["WBEWDESS"].ToString();
            command.Parameters.Add("WBEWCOLORIT", OracleType.NVarChar).Value = dwData["WBEWCOLORIT"].ToString();
            command.Parameters.Add("WBEWFARBE", OracleType.NVarChar).Value = dwData["WBEWFARBE"].ToString();
            command.Parameters.Add("WBEWBESCHICH", OracleType.NVarChar).Value = dwData["WBEWBESCHICH"].ToString();
            command.Parameters.Add("WBEWZUSTAND", OracleType.NVarChar).Value = dwData["WBEWZUSTAND"].ToString();
            command.Parameters.Add("WBEWZENSUR", OracleType.NVarChar).Value = dwData["WBEWZENSUR"].ToString();
            command.Parameters.Add("WBEWZENSURKZ", OracleType.NVarChar).Value = dwData["WBEWZENSURKZ"].ToString();
            command.Parameters.Add("WBEWTAX", OracleType.NVarChar).Value = dwData["WBEWTAX"].ToString();
            command.Parameters.Add("WBEWAUFMSL", OracleType.NVarChar).Value = dwData["WBEWAUFMSL"].ToString();
            command.Parameters.Add("WBEWPACKTYP", OracleType.NVarChar).Value = dwData["WBEWPACKTYP"].ToString();
            command.Parameters.Add("WBEWLO", OracleType.NVarChar).Value = dwData["WBEWLO"].ToString();
            command.Parameters.Add("WBEWLB", OracleType.NVarChar).Value = dwData["WBEWLB"].ToString();
            command.Parameters.Add("WBEWLP", OracleType.NVarChar).Value = dwData["WBEWLP"].ToString();
            command.Parameters.Add("WBEWAUFBKZ", OracleType.NVarChar).Value = dwData["WBEWAUFBKZ"].ToString();
            command.Parameters.Add("WBEWRWKRS", OracleType.NVarChar).Value = dwData["WBEWRWKRS"].ToString();
            command.Parameters.Add("WBEWRWLFD", OracleType.NVarChar).Value = dwData["WBEWRWLFD"].ToString();
            command.Parameters.Add("WBEWPOS", OracleType.NVarChar).Value = dwData["WBEWPOS"].ToString();
            command.Parameters.Add("WBEWSTKNR", OracleType.NVarChar).Value = dwData["WBEWSTKNR"].ToString();
            command.Parameters.Add("WBEWTSTKNR", OracleType.NVarChar).Value = dwData["WBEWTSTKNR"].ToString();
            command.Parameters.Add("WBEWGEBNR", OracleType.NVarChar).Value = dwData["WBEWGEBNR"].ToString();
            command.Parameters.Add("WBEWGEBPOS", OracleType.NVarChar).Value = dwData["WBEWGEBPOS"].ToString();
            command.Parameters.Add("WBEWDPART", OracleType.NVarChar).Value = dwData["WBEWDPART"].ToString();
            command.Parameters.Add("WBEWLAGE", OracleType.NVarChar).Value = dwData["WBEWLAGE"].ToString();
            command.Parameters.Add("WBEWBAHN", OracleType.NVarChar).Value = dwData["WBEWBAHN"].ToString();
            command.Parameters.Add("WBEWFSCHL", OracleType.NVarChar).Value = dwData["WBEWFSCHL"].ToString();
            command.Parameters.Add("WBEWPACKNR", OracleType.NVarChar).Value = dwData["WBEWPACKNR"].ToString();
            command.Parameters.Add("WBEWAUFTYP", OracleType.NVarChar).Value = dwData["WBEWAUFTYP"].ToString();
            command.Parameters.Add("WBEWAUFKRS", OracleType.NVarChar).Value = dwData["WBEWAUFKRS"].ToString();
            command.Parameters.Add("WBEWAUFLFD", OracleType.NVarChar).Value = dwData["WBEWAUFLFD"].ToString();
            command.Parameters.Add("WBEWAUFPOS", OracleType.NVarChar).Value = dwData["WBEWAUFPOS"].ToString();
            command.Parameters.Add("WBEWAFOLGE", OracleType.NVarChar).Value = dwData["WBEWAFOLGE"].ToString();
            command.Parameters.Add("WBEWTP", OracleType.NVarChar).Value = dwData["WBEWTP"].ToString();
            command.Parameters.Add("WBEWAPOS", OracleType.NVarChar).Value = dwData["WBEWAPOS"].ToString();
            command.Parameters.Add("WBEWWDUPOS", OracleType.NVarChar).Value = dwData["WBEWWDUPOS"].ToString();
            command.Parameters.Add("WBEWMNRKRS", OracleType.NVarChar).Value = dwData["WBEWMNRKRS"].ToString();
            command.Parameters.Add("WBEWMLFDNR", OracleType.NVarChar).Value = dwData["WBEWMLFDNR"].ToString();
            command.Parameters.Add("WBEWMPOS", OracleType.NVarChar).Value = dwData["WBEWMPOS"].ToString();
            command.Parameters.Add("WBEWSCHICHT", OracleType.NVarChar).Value = dwData["WBEWSCHICHT"].ToString();
            command.Parameters.Add("WBEWKSTKRS", OracleType.NVarChar).Value = dwData["WBEWKSTKRS"].ToString();
            command.Parameters.Add("WBEWKST", OracleType.NVarChar).Value = dwData["WBEWKST"].ToString();
            command.Parameters.Add("WBEWKOSTART", OracleType.NVarChar).Value = dwData["WBEWKOSTART"].ToString();
            command.Parameters.Add("WBEWBS", OracleType.NVarChar).Value = dwData["WBEWBS"].ToString();
            // WBEWWERT is bound as text like the rest. For example, a decimal 1234.56 turns into
            // "1234,56" under a comma-decimal culture, and the database has to interpret that
            // string.
            command.Parameters.Add("WBEWWERT", OracleType.NVarChar).Value = dwData["WBEWWERT"].ToString();
            command.Parameters.Add("WBEWWERTDAT", OracleType.NVarChar).Value = dwData["WBEWWERTDAT"].ToString();
            command.Parameters.Add("WBEWWEKORR", OracleType.NVarChar).Value = dwData["WBEWWEKORR"].ToString();
            command.Parameters.Add("WBEWMTR", OracleType.NVarChar).Value = dwData["WBEWMTR"].ToString();
            command.Parameters.Add("WBEWGEW", OracleType.NVarChar).Value = dwData["WBEWGEW"].ToString();
            command.Parameters.Add("WBEWBRT", OracleType.NVarChar).Value = dwData["WBEWBRT"].ToString();
            // The posting date and time columns, WBEWBUCHDAT and WBEWBUCHUHR, are also sent
            // through ToString(). Their stored format depends on the DataRow column type and the
            // current culture, not on this method.
            command.Parameters.Add("WBEWBUCHDAT", OracleType.NVarChar).Value = dwData["WBEWBUCHDAT"].ToString();
            command.Parameters.Add("WBEWBUCHUHR", OracleType.NVarChar).Value = dwData["WBEWBUCHUHR"].ToString();
            command.Parameters.Add("WBEWBUCHBEN", OracleType.NVarChar).Value = dwData["WBEWBUCHBEN"].ToString();
            command.Parameters.Add("WBEWFC", OracleType.NVarChar).Value = dwData["WBEWFC"].ToString();
            command.Parameters.Add("WBEWKONDAT", OracleType.NVarChar).Value = dwData["WBEWKONDAT"].ToString();
            command.Parameters.Add("WBEWMATABR", OracleType.NVarChar).Value = dwData["WBEWMATABR"].ToString();
            command.Parameters.Add("WBEWSTORKZ", OracleType.NVarChar).Value = dwData["WBEWSTORKZ"].ToString();
            command.Parameters.Add("WBEWINVBLG", OracleType.NVarChar).Value = dwData["WBEWINVBLG"].ToString();
            command.Parameters.Add("WBEWRENRG", OracleType.NVarChar).Value = dwData["WBEWRENRG"].ToString();
            command.Parameters.Add("WBEWSTGRD", OracleType.NVarChar).Value = dwData["WBEWSTGRD"].ToString();
            command.Parameters.Add("WBEWACTION", OracleType.NVarChar).Value = dwData["WBEWACTION"].ToString();
            command.Parameters.Add("WBEWSAPKZ", OracleType.NVarChar).Value = dwData["WBEWSAPKZ"].ToString();
            // WBEWFILLER closes the parameter list in the same position it holds in the SET
            // clause. Every placeholder in the statement now has a bound value.
            command.Parameters.Add("WBEWFILLER", OracleType.NVarChar).Value = dwData["WBEWFILLER"].ToString();


            // The command is passed on to Connect2Proxy. No result is returned to the caller, so
            // whether a row was found is not visible from this method.
            Connect2Proxy(command);
        }

    }
    #endregion
}
