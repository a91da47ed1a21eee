/*
 * Writes back one row each of the BSGROE, BSFARB and BASTGA tables from a DataRow whose columns
 * carry the table's column names. Each of the three methods follows the same path. It takes a
 * fresh OracleCommand from OracleDB and gives it an UPDATE that sets every listed column and finds
 * the row by its key columns. It then binds one NVarChar parameter per column from the row's value
 * as text and passes the command to Connect2Proxy, inherited from BaseFunction. The methods keep
 * no state of their own between calls, so they can be called in any order and each stands alone.
 */
namespace OBVEZO.DataBase.Tools
{
    using System;
    using System.Data.OracleClient;
    using System.Data;
    using WPFExcelReport;
    public partial class INTEXDBC : BaseFunction
    {
        /// <summary>
        /// Overwrites all 17 BSGROE columns of the row matched by BSGMANDANT and BSGART with the
        /// values in dwData. Every column listed must exist in dwData's table, because the DataRow
        /// indexer throws for an unknown column name before anything is sent. Nothing is returned;
        /// whether the statement ran, and how a failure surfaces, is decided in Connect2Proxy.
        /// </summary>
        public void UpdateBSGROE(DataRow dwData, String ITXDBVERSION = "50.24")
        {
            // A new command is built on every call, so no parameters from an earlier update carry
            // over into this one.
            OracleCommand spcmd= OracleDB.CreateCommand();

            // Each string piece carries its own trailing comma or leading space. When adding a
            // column, give the previous last SET entry a comma and keep the space before WHERE, or
            // the joined SQL will not parse. The key columns appear both in SET and in WHERE, fed
            // from the same row, so this method can rewrite a row but never move it to a different
            // key.
            spcmd.CommandText = "UPDATE BSGROE SET "
                                + "BSGMANDANT=:BSGMANDANT,"
                                + "BSGART=:BSGART,"
                                + "BSGMTYP=:BSGMTYP,"
                                + "BSGLFD=:BSGLFD,"
                                + "BSGAENDZL=:BSGAENDZL,"
                                + "BSGAENDBEN=:BSGAENDBEN,"
                                + "BSGAENDDAT=:BSGAENDDAT,"
                                + "BSGNEUBEN=:BSGNEUBEN,"
                                + "BSGNEUDAT=:BSGNEUDAT,"
                                + "BSGKETTART=:BSGKETTART,"
                                + "BSGMAXLG=:BSGMAXLG,"
                                + "BSGMAXGW=:BSGMAXGW,"
                                + "BSGLOS=:BSGLOS,"
                                + "BSGANZTB=:BSGANZTB,"
                                + "BSGLLEIST=:BSGLLEIST,"
                                + "BSGRLEIST=:BSGRLEIST,"
                                + "BSGFILLER=:BSGFILLER "
                                + " WHERE "
                                + "   BSGMANDANT=:BSGMANDANT"
                                + " AND BSGART=:BSGART "
                                 ;

            // System.Data.OracleClient binds parameters by name, so the order of these Add calls
            // need not follow the SQL, but each placeholder in the statement needs one Add here.
            // :BSGMANDANT is used twice yet added once, and both uses get the same value. A DBNull
            // in the row turns into an empty string through ToString, which Oracle stores as NULL.
            spcmd.Parameters.Add("BSGMANDANT", OracleType.NVarChar).Value = dwData["BSGMANDANT"].ToString();
            spcmd.Parameters.Add("BSGART", OracleType.NVarChar).Value = dwData["BSGART"].ToString();
            // Every value is sent as NVarChar text whatever the column's type, so Oracle converts
            // it on the server. A numeric value is formatted with the current culture, and text
            // the column cannot take makes the whole statement fail rather than just that column.
            spcmd.Parameters.Add("BSGMTYP", OracleType.NVarChar).Value = dwData["BSGMTYP"].ToString();
            spcmd.Parameters.Add("BSGLFD", OracleType.NVarChar).Value = dwData["BSGLFD"].ToString();
            spcmd.Parameters.Add("BSGAENDZL", OracleType.NVarChar).Value = dwData["BSGAENDZL"].ToString();
            spcmd.Parameters.Add("BSGAENDBEN", OracleType.NVarChar).Value = dwData["BSGAENDBEN"].ToString();
            // Values here are copied as whatever text ToString yields; if the row holds a
            // DateTime, that text follows the current culture's date format, which Oracle has to
            // be able to read for the target column.
            spcmd.Parameters.Add("BSGAENDDAT", OracleType.NVarChar).Value = dwData["BSGAENDDAT"].ToString();
            spcmd.Parameters.Add("BSGNEUBEN", OracleType.NVarChar).Value = dwData["BSGNEUBEN"].ToString();
            spcmd.Parameters.Add("BSGNEUDAT", OracleType.NVarChar).Value = dwData["BSGNEUDAT"].ToString();
            spcmd.Parameters.Add("BSGKETTART", OracleType.NVarChar).Value = dwData["BSGKETTART"].ToString();
            spcmd.Parameters.Add("BSGMAXLG", OracleType.NVarChar).Value = dwData["BSGMAXLG"].ToString();
            spcmd.Parameters.Add("BSGMAXGW", OracleType.NVarChar).Value = dwData["BSGMAXGW"].ToString();
            spcmd.Parameters.Add("BSGLOS", OracleType.NVarChar).Value = dwData["BSGLOS"].ToString();
            spcmd.Parameters.Add("BSGANZTB", OracleType.NVarChar).Value = dwData["BSGANZTB"].ToString();
            spcmd.Parameters.Add("BSGLLEIST", OracleType.NVarChar).Value = dwData["BSGLLEIST"].ToString();
            spcmd.Parameters.Add("BSGRLEIST", OracleType.NVarChar).Value = dwData["BSGRLEIST"].ToString();
            spcmd.Parameters.Add("BSGFILLER", OracleType.NVarChar).Value = dwData["BSGFILLER"].ToString();

            // Execution happens inside Connect2Proxy. If the WHERE clause finds no row, Oracle
            // treats the UPDATE as successful with zero rows changed, and nothing here checks for
            // that. If more than one row shares the same BSGMANDANT and BSGART, all of them
            // receive these values.
            base.Connect2Proxy(spcmd);
        }

        /// <summary>
        /// Overwrites the 80 columns of the BSFARB row matched by the four key columns BSFMANDANT,
        /// BSFKART, BSFKVAR and BSFKFARBE. The work follows UpdateBSGROE step for step; only the
        /// table, the column list and the width of the key differ.
        /// </summary>
        public void UpdateBSFARB(DataRow dwData, String ITXDBVERSION = "50.24")
        {
	    OracleCommand spcmd= OracleDB.CreateCommand();
            // BSFFILLER is not the last SET entry here; BSFNEUD is, so BSFNEUD is the one that
            // ends without a comma, and a new column appended after it must add that comma. The
            // four WHERE conditions reuse the parameters that also feed the SET list, so the key
            // stays as it was.
            spcmd.CommandText = "UPDATE BSFARB SET "
                                + "BSFMANDANT=:BSFMANDANT,"
                                + "BSFKART=:BSFKART,"
                                + "BSFKVAR=:BSFKVAR,"
                                + "BSFKFARBE=:BSFKFARBE,"
                                + "BSFKZKETTF=:BSFKZKETTF,"
                                + "BSFSTATUS=:BSFSTATUS,"
                                + "BSFSFKZ=:BSFSFKZ,"
                                + "BSFBEZ=:BSFBEZ,"
                                + "BSFTEXTSCHL=:BSFTEXTSCHL,"
                                + "BSFFKARTNR=:BSFFKARTNR,"
                                + "BSFROHFARBE=:BSFROHFARBE,"
                                + "BSFMUDESS=:BSFMUDESS,"
                                + "BSFUNIFARB=:BSFUNIFARB,"
                                + "BSFZTWAHL=:BSFZTWAHL,"
                                + "BSFRUESTGRP=:BSFRUESTGRP,"
                                + "BSFPRUEFGRP=:BSFPRUEFGRP,"
                                + "BSFFDVF=:BSFFDVF,"
                                + "BSFPRGRP=:BSFPRGRP,"
                                + "BSFGRPBEZ=:BSFGRPBEZ,"
                                + "BSFPREIS=:BSFPREIS,"
                                + "BSFZUABPR=:BSFZUABPR,"
                                + "BSFZUABAB=:BSFZUABAB,"
                                + "BSFNFART=:BSFNFART,"
                                + "BSFWERT=:BSFWERT,"
                                + "BSFKZPA=:BSFKZPA,"
                                + "BSFZUABVH=:BSFZUABVH,"
                                + "BSFZUABAK=:BSFZUABAK,"
                                + "BSFZUABKU=:BSFZUABKU,"
                                + "BSFZUABPROZ=:BSFZUABPROZ,"
                                + "BSFFA=:BSFFA,"
                                + "BSFGA=:BSFGA,"
                                + "BSFQA=:BSFQA,"
                                + "BSFQPKTH=:BSFQPKTH,"
                                + "BSFQPKTLH=:BSFQPKTLH,"
                                + "BSFLOAN=:BSFLOAN,"
                                + "BSFLBAN=:BSFLBAN,"
                                + "BSFLPAN=:BSFLPAN,"
                                + "BSFABKZAN=:BSFABKZAN,"
                                + "BSFPKL=:BSFPKL,"
                                + "BSFVBBRT=:BSFVBBRT,"
                                + "BSFBRTTOLPL=:BSFBRTTOLPL,"
                                + "BSFBRTTOLMI=:BSFBRTTOLMI,"
                                + "BSFVBGRQM=:BSFVBGRQM,"
                                + "BSFVBGRLFD=:BSFVBGRLFD,"
                                + "BSFGWTOLPL=:BSFGWTOLPL,"
                                + "BSFGWTOLMIN=:BSFGWTOLMIN,"
                                + "BSFLAEAEND=:BSFLAEAEND,"
                                + "BSFGWVERL=:BSFGWVERL,"
                                + "BSFRESTSCHL=:BSFRESTSCHL,"
                                + "BSFPHWERTMI=:BSFPHWERTMI,"
                                + "BSFPHWERTMA=:BSFPHWERTMA,"
                                + "BSFWEISSGRD=:BSFWEISSGRD,"
                                + "BSFNETZFVON=:BSFNETZFVON,"
                                + "BSFNETZFBIS=:BSFNETZFBIS,"
                                + "BSFNETZFSEK=:BSFNETZFSEK,"
                                + "BSFRSSFTRKV=:BSFRSSFTRKV,"
                                + "BSFRSSFTRKB=:BSFRSSFTRKB,"
                                + "BSFUNIFAEH=:BSFUNIFAEH,"
                                + "BSFFADGERAD=:BSFFADGERAD,"
                                + "BSFMUSTFRB=:BSFMUSTFRB,"
                                + "BSFVORB=:BSFVORB,"
                                + "BSFNACHB=:BSFNACHB,"
                                + "BSFMU=:BSFMU,"
                                + "BSFMURLOD=:BSFMURLOD,"
                                + "BSFMUPROD=:BSFMUPROD,"
                                + "BSFMUCTOD=:BSFMUCTOD,"
                                + "BSFMUDTRL=:BSFMUDTRL,"
                                + "BSFMUBIRL=:BSFMUBIRL,"
                                + "BSFLMANRKRS=:BSFLMANRKRS,"
                                + "BSFLMALFDNR=:BSFLMALFDNR,"
                                + "BSFLMAPOS=:BSFLMAPOS,"
                                + "BSFLODKRS=:BSFLODKRS,"
                                + "BSFLODLFD=:BSFLODLFD,"
                                + "BSFLODPOS=:BSFLODPOS,"
                                + "BSFFILLER=:BSFFILLER,"
                                + "BSFAENZL=:BSFAENZL,"
                                + "BSFAENB=:BSFAENB,"
                                + "BSFAEND=:BSFAEND,"
                                + "BSFNEUB=:BSFNEUB,"
                                + "BSFNEUD=:BSFNEUD "
                                + " WHERE "
                                + "   BSFMANDANT=:BSFMANDANT"
                                + " AND BSFKART=:BSFKART "
                                + " AND BSFKVAR=:BSFKVAR "
                                + " AND BSFKFARBE=:BSFKFARBE"
                                 ;
	    // The 80 Add calls match the 80 placeholders one for one. For example, a row holding
	    // BSFMANDANT "01", BSFKART "A", BSFKVAR "1" and BSFKFARBE "R" updates only rows with
	    // exactly those four values; a row with the same first three but BSFKFARBE "B" is left
	    // alone.
	    spcmd.Parameters.Add("BSFMANDANT", OracleType.NVarChar).Value = dwData["BSFMANDANT"].ToString();
            spcmd.Parameters.Add("BSFKART", OracleType.NVarChar).Value = dwData["BSFKART"].ToString();
            spcmd.Parameters.Add("BSFKVAR", OracleType.NVarChar).Value = dwData["BSFKVAR"].ToString();
            spcmd.Parameters.Add("BSFKFARBE", OracleType.NVarChar).Value = dwData["BSFKFARBE"].ToString();
            // From here on each parameter feeds only a SET column; dropping any of these lines
            // while its placeholder stays in the SQL leaves a variable unbound, and the statement
            // fails in the database.
            spcmd.Parameters.Add("BSFKZKETTF", OracleType.NVarChar).Value = dwData["BSFKZKETTF"].ToString();
            spcmd.Parameters.Add("BSFSTATUS", OracleType.NVarChar).Value = dwData["BSFSTATUS"].ToString();
            spcmd.Parameters.Add("BSFSFKZ", OracleType.NVarChar).Value = dwData["BSFSFKZ"].ToString();
            spcmd.Parameters.Add("BSFBEZ", OracleType.NVarChar).Value = dwData["BSFBEZ"].ToString();
            spcmd.Parameters.Add("BSFTEXTSCHL", OracleType.NVarChar).Value = dwData["BSFTEXTSCHL"].ToString();
            spcmd.Parameters.Add("BSFFKARTNR", OracleType.NVarChar).Value = dwData["BSFFKARTNR"].ToString();
            spcmd.Parameters.Add("BSFROHFARBE", OracleType.NVarChar).Value = dwData["BSFROHFARBE"].ToString();
            spcmd.Parameters.Add("BSFMUDESS", OracleType.NVarChar).Value = dwData["BSFMUDESS"].ToString();
            spcmd.Parameters.Add("BSFUNIFARB", OracleType.NVarChar).Value = dwData["BSFUNIFARB"].ToString();
            spcmd.Parameters.Add("BSFZTWAHL", OracleType.NVarChar).Value = dwData["BSFZTWAHL"].ToString();
            spcmd.Parameters.Add("BSFRUESTGRP", OracleType.NVarChar).Value = dwData["BSFRUESTGRP"].ToString();
            spcmd.Parameters.Add("BSFPRUEFGRP", OracleType.NVarChar).Value = dwData["BSFPRUEFGRP"].ToString();
            spcmd.Parameters.Add("BSFFDVF", OracleType.NVarChar).Value = dwData["BSFFDVF"].ToString();
            spcmd.Parameters.Add("BSFPRGRP", OracleType.NVarChar).Value = dwData["BSFPRGRP"].ToString();
            spcmd.Parameters.Add("BSFGRPBEZ", OracleType.NVarChar).Value = dwData["BSFGRPBEZ"].ToString();
            spcmd.Parameters.Add("BSFPREIS", OracleType.NVarChar).Value = dwData["BSFPREIS"].ToString();
            spcmd.Parameters.Add("BSFZUABPR", OracleType.NVarChar).Value = dwData["BSFZUABPR"].ToString();
            spcmd.Parameters.Add("BSFZUABAB", OracleType.NVarChar).Value = dwData["BSFZUABAB"].ToString();
            spcmd.Parameters.Add("BSFNFART", OracleType.NVarChar).Value = dwData["BSFNFART"].ToString();
            spcmd.Parameters.Add("BSFWERT", OracleType.NVarChar).Value = dwData["BSFWERT"].ToString();
            spcmd.Parameters.Add("BSFKZPA", OracleType.NVarChar).Value = dwData["BSFKZPA"].ToString();
            spcmd.Parameters.Add("BSFZUABVH", OracleType.NVarChar).Value = dwData["BSFZUABVH"].ToString();
            spcmd.Parameters.Add("BSFZUABAK", OracleType.NVarChar).Value = dwData["BSFZUABAK"].ToString();
            spcmd.Parameters.Add("BSFZUABKU", OracleType.NVarChar).Value = dwData["BSFZUABKU"].ToString();
            spcmd.Parameters.Add("BSFZUABPROZ", OracleType.NVarChar).Value = dwData["BSFZUABPROZ"].ToString();
            spcmd.Parameters.Add("BSFFA", OracleType.NVarChar).Value = dwData["BSFFA"].ToString();
            spcmd.Parameters.Add("BSFGA", OracleType.NVarChar).Value = dwData["BSFGA"].ToString();
            spcmd.Parameters.Add("BSFQA", OracleType.NVarChar).Value = dwData["BSFQA"].ToString();
            spcmd.Parameters.Add("BSFQPKTH", OracleType.NVarChar).Value = dwData["BSFQPKTH"].ToString();
            spcmd.Parameters.Add("BSFQPKTLH", OracleType.NVarChar).Value = dwData["BSFQPKTLH"].ToString();
            spcmd.Parameters.Add("BSFLOAN", OracleType.NVarChar).Value = dwData["BSFLOAN"].ToString();
            spcmd.Parameters.Add("BSFLBAN", OracleType.NVarChar).Value = dwData["BSFLBAN"].ToString();
            spcmd.Parameters.Add("BSFLPAN", OracleType.NVarChar).Value = dwData["BSFLPAN"].ToString();
            spcmd.Parameters.Add("BSFABKZAN", OracleType.NVarChar).Value = dwData["BSFABKZAN"].ToString();
            spcmd.Parameters.Add("BSFPKL", OracleType.NVarChar).Value = dwData["BSFPKL"].ToString();
            spcmd.Parameters.Add("BSFVBBRT", OracleType.NVarChar).Value = dwData["BSFVBBRT"].ToString();
            spcmd.Parameters.Add("BSFBRTTOLPL", OracleType.NVarChar).Value = dwData["BSFBRTTOLPL"].ToString();
            spcmd.Parameters.Add("BSFBRTTOLMI", OracleType.NVarChar).Value = dwData["BSFBRTTOLMI"].ToString();
            spcmd.Parameters.Add("BSFVBGRQM", OracleType.NVarChar).Value = dwData["BSFVBGRQM"].ToString();
            spcmd.Parameters.Add("BSFVBGRLFD", OracleType.NVarChar).Value = dwData["BSFVBGRLFD"].ToString();
            spcmd.Parameters.Add("BSFGWTOLPL", OracleType.NVarChar).Value = dwData["BSFGWTOLPL"].ToString();
            spcmd.Parameters.Add("BSFGWTOLMIN", OracleType.NVarChar).Value = dwData["BSFGWTOLMIN"].ToString();
            spcmd.Parameters.Add("BSFLAEAEND", OracleType.NVarChar).Value = dwData["BSFLAEAEND"].ToString();
            spcmd.Parameters.Add("BSFGWVERL", OracleType.NVarChar).Value = dwData["BSFGWVERL"].ToString();
            spcmd.Parameters.Add("BSFRESTSCHL", OracleType.NVarChar).Value = dwData["BSFRESTSCHL"].ToString();
            spcmd.Parameters.Add("BSFPHWERTMI", OracleType.NVarChar).Value = dwData["BSFPHWERTMI"].ToString();
            spcmd.Parameters.Add("BSFPHWERTMA", OracleType.NVarChar).Value = dwData["BSFPHWERTMA"].ToString();
            spcmd.Parameters.Add("BSFWEISSGRD", OracleType.NVarChar).Value = dwData["BSFWEISSGRD"].ToString();
            spcmd.Parameters.Add("BSFNETZFVON", OracleType.NVarChar).Value = dwData["BSFNETZFVON"].ToString();
            spcmd.Parameters.Add("BSFNETZFBIS", OracleType.NVarChar).Value = dwData["BSFNETZFBIS"].ToString();
            spcmd.Parameters.Add("BSFNETZFSEK", OracleType.NVarChar).Value = dwData["BSFNETZFSEK"].ToString();
            spcmd.Parameters.Add("BSFRSSFTRKV", OracleType.NVarChar).Value = dwData["BSFRSSFTRKV"].ToString();
            spcmd.Parameters.Add("BSFRSSFTRKB", OracleType.NVarChar).Value = dwData["BSFRSSFTRKB"].ToString();
            spcmd.Parameters.Add("BSFUNIFAEH", OracleType.NVarChar).Value = dwData["BSFUNIFAEH"].ToString();
            spcmd.Parameters.Add("BSFFADGERAD", OracleType.NVarChar).Value = dwData["BSFFADGERAD"].ToString();
            spcmd.Parameters.Add("BSFMUSTFRB", OracleType.NVarChar).Value = dwData["BSFMUSTFRB"].ToString();
            spcmd.Parameters.Add("BSFVORB", OracleType.NVarChar).Value = dwData["BSFVORB"].ToString();
            spcmd.Parameters.Add("BSFNACHB", OracleType.NVarChar).Value = dwData["BSFNACHB"].ToString();
            spcmd.Parameters.Add("BSFMU", OracleType.NVarChar).Value = dwData["BSFMU"].ToString();
            spcmd.Parameters.Add("BSFMURLOD", OracleType.NVarChar).Value = dwData["BSFMURLOD"].ToString();
            spcmd.Parameters.Add("BSFMUPROD", OracleType.NVarChar).Value = dwData["BSFMUPROD"].ToString();
            spcmd.Parameters.Add("BSFMUCTOD", OracleType.NVarChar).Value = dwData["BSFMUCTOD"].ToString();
            spcmd.Parameters.Add("BSFMUDTRL", OracleType.NVarChar).Value = dwData["BSFMUDTRL"].ToString();
            spcmd.Parameters.Add("BSFMUBIRL", OracleType.NVarChar).Value = dwData["BSFMUBIRL"].ToString();
            spcmd.Parameters.Add("BSFLMANRKRS", OracleType.NVarChar).Value = dwData["BSFLMANRKRS"].ToString();
            spcmd.Parameters.Add("BSFLMALFDNR", OracleType.NVarChar).Value = dwData["BSFLMALFDNR"].ToString();
            spcmd.Parameters.Add("BSFLMAPOS", OracleType.NVarChar).Value = dwData["BSFLMAPOS"].ToString();
            spcmd.Parameters.Add("BSFLODKRS", OracleType.NVarChar).Value = dwData["BSFLODKRS"].ToString();
            spcmd.Parameters.Add("BSFLODLFD", OracleType.NVarChar).Value = dwData["BSFLODLFD"].ToString();
            spcmd.Parameters.Add("BSFLODPOS", OracleType.NVarChar).Value = dwData["BSFLODPOS"].ToString();
            spcmd.Parameters.Add("BSFFILLER", OracleType.NVarChar).Value = dwData["BSFFILLER"].ToString();
            spcmd.Parameters.Add("BSFAENZL", OracleType.NVarChar).Value = dwData["BSFAENZL"].ToString();
            spcmd.Parameters.Add("BSFAENB", OracleType.NVarChar).Value = dwData["BSFAENB"].ToString();
            spcmd.Parameters.Add("BSFAEND", OracleType.NVarChar).Value = dwData["BSFAEND"].ToString();
            spcmd.Parameters.Add("BSFNEUB", OracleType.NVarChar).Value = dwData["BSFNEUB"].ToString();
            spcmd.Parameters.Add("BSFNEUD", OracleType.NVarChar).Value = dwData["BSFNEUD"].ToString();

            // Same hand-off as in UpdateBSGROE: the outcome of the update, including a zero-row
            // match, is left to Connect2Proxy.
            base.Connect2Proxy(spcmd);
        }

        /// <summary>
        /// Overwrites the 17 BASTGA columns of the row matched by the five key columns BAGMANDANT,
        /// BAGART, BAGVAR, BAGFARBE and BAGPOS. Each call therefore changes one position within a
        /// group of rows that share the first four keys.
        /// </summary>
        public void UpdateBASTGA(DataRow dwData, String ITXDBVERSION = "50.24")
        {
            // As in the other two methods, the command comes from OracleDB and serves this one
            // statement only; its parameter list is empty when the Add calls below begin.
            OracleCommand spcmd= OracleDB.CreateCommand();

            // Of the 17 SET columns, the first five are the key and are rewritten with their own
            // values; the other twelve, from BAGGART to BAGFILLER, carry the data that can
            // actually change. BAGFILLER closes the SET list without a comma, and the space at its
            // end separates it from WHERE.
            spcmd.CommandText = "UPDATE BASTGA SET "
                                + "BAGMANDANT=:BAGMANDANT,"
                                + "BAGART=:BAGART,"
                                + "BAGVAR=:BAGVAR,"
                                + "BAGFARBE=:BAGFARBE,"
                                + "BAGPOS=:BAGPOS,"
                                + "BAGGART=:BAGGART,"
                                + "BAGGVAR=:BAGGVAR,"
                                + "BAGGFARBE=:BAGGFARBE,"
                                + "BAGFDZ=:BAGFDZ,"
                                + "BAGABF=:BAGABF,"
                                + "BAGKGNET=:BAGKGNET,"
                                + "BAGKGBRUT=:BAGKGBRUT,"
                                + "BAGDISPOKZ=:BAGDISPOKZ,"
                                + "BAGBEM=:BAGBEM,"
                                + "BAGVARKZ=:BAGVARKZ,"
                                + "BAGAUFMSL=:BAGAUFMSL,"
                                + "BAGFILLER=:BAGFILLER "
                                + " WHERE "
                                + "   BAGMANDANT=:BAGMANDANT"
                                + " AND BAGART=:BAGART "
                                + " AND BAGVAR=:BAGVAR "
                                + " AND BAGFARBE=:BAGFARBE "
                                + " AND BAGPOS=:BAGPOS"
                                 ;

            // Each of the five key values is bound once and read twice by the statement, in SET
            // and in WHERE. With BAGPOS "2" in the row, only position 2 of that BAGMANDANT,
            // BAGART, BAGVAR and BAGFARBE combination is touched; positions 1 and 3 keep their
            // values.
            spcmd.Parameters.Add("BAGMANDANT", OracleType.NVarChar).Value = dwData["BAGMANDANT"].ToString();
            spcmd.Parameters.Add("BAGART", OracleType.NVarChar).Value = dwData["BAGART"].ToString();
            spcmd.Parameters.Add("BAGVAR", OracleType.NVarChar).Value = dwData["BAGVAR"].ToString();
            spcmd.Parameters.Add("BAGFARBE", OracleType.NVarChar).Value = dwData["BAGFARBE"].ToString();
            spcmd.Parameters.Add("BAGPOS", OracleType.NVarChar).Value = dwData["BAGPOS"].ToString();
            // BAGGART, BAGGVAR and BAGGFARBE appear only in SET, so a changed value in the row is
            // written straight into the table; a DBNull here becomes an empty string and so NULL
            // in the column.
            spcmd.Parameters.Add("BAGGART", OracleType.NVarChar).Value = dwData["BAGGART"].ToString();
            spcmd.Parameters.Add("BAGGVAR", OracleType.NVarChar).Value = dwData["BAGGVAR"].ToString();
            spcmd.Parameters.Add("BAGGFARBE", OracleType.NVarChar).Value = dwData["BAGGFARBE"].ToString();
            spcmd.Parameters.Add("BAGFDZ", OracleType.NVarChar).Value = dwData["BAGFDZ"].ToString();
            spcmd.Parameters.Add("BAGABF", OracleType.NVarChar).Value = dwData["BAGABF"].ToString();
            spcmd.Parameters.Add("BAGKGNET", OracleType.NVarChar).Value = dwData["BAGKGNET"].ToString();
            spcmd.Parameters.Add("BAGKGBRUT", OracleType.NVarChar).Value = dwData["BAGKGBRUT"].ToString();
            spcmd.Parameters.Add("BAGDISPOKZ", OracleType.NVarChar).Value = dwData["BAGDISPOKZ"].ToString();
            spcmd.Parameters.Add("BAGBEM", OracleType.NVarChar).Value = dwData["BAGBEM"].ToString();
            spcmd.Parameters.Add("BAGVARKZ", OracleType.NVarChar).Value = dwData["BAGVARKZ"].ToString();
            spcmd.Parameters.Add("BAGAUFMSL", OracleType.NVarChar).Value = dwData["BAGAUFMSL"].ToString();
            spcmd.Parameters.Add("BAGFILLER", OracleType.NVarChar).Value = dwData["BAGFILLER"].ToString();

            // Connect2Proxy receives a fully bound command; anything it does beyond running it,
            // such as reporting errors or counting rows, happens there and not in these methods.
            base.Connect2Proxy(spcmd);
        }
    }
}
