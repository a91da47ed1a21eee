/*
 * Writes an edited DataRow back to one record in the Oracle tables WAFARBEN or WASTPASS, one
 * UPDATE statement per call. Each method creates a command from OracleDB, copies each listed
 * column of the row into a same-named NVarChar parameter as text, and hands the bound command to
 * Connect2Proxy. Neither method executes the command itself. The row's key columns appear in both
 * the SET list and the WHERE clause, so they select the record and are written back unchanged. A
 * row whose keys match no record leaves the table unchanged.
 */
using System.Data.OracleClient;
using System.Data.OleDb;

namespace OBVEZO.DataBase.Tools
{
    public partial class INTEXDBC : WPFExcelReport.BaseFunction
    {
        /// <summary>
        /// Updates the WAFARBEN record matching the row's WAFMANDANT, WAFART, WAFVAR, WAFZUART and
        /// WAFZUSATZ, and overwrites every other column in the SET list with the row's values.
        /// dwData must contain each column named below. The DataRow indexer throws
        /// ArgumentException for a missing column, and that happens before Connect2Proxy is
        /// reached, so nothing is handed on.
        /// </summary>
        public void UpdateWAFARBEN(System.Data.DataRow dwData, string ITXDBVERSION = "50.24")
        {
            // The command is created from the class's OracleDB connection and belongs to it. This
            // method neither opens nor closes that connection.
            OracleCommand DBQuery = OracleDB.CreateCommand();
            // The five key placeholders appear twice, once in SET and once in WHERE, yet each is
            // added only once below. Parameters are matched to placeholders by name, so one value
            // serves both places. Because SET assigns each key the same value the WHERE clause
            // matched on, the key columns keep their values. Only records equal on all five keys
            // are touched, which can be none.
            DBQuery.CommandText = @"UPDATE WAFARBEN SET WAFLMANRKRS=:WAFLMANRKRS,WAFLMALFDNR=:WAFLMALFDNR,WAFLMAPOS=:WAFLMAPOS,WAFLODKRS=:WAFLODKRS,WAFLODLFD=:WAFLODLFD,WAFLODPOS=:WAFLODPOS,WAFKZDUMCOL=:WAFKZDUMCOL,WAFPSEUDOCOL=:WAFPSEUDOCOL,WAFPRFSCHL=:WAFPRFSCHL,WAFFILLER=:WAFFILLER,WAFAENDZL=:WAFAENDZL,WAFAENDBEN=:WAFAENDBEN,WAFAENDDAT=:WAFAENDDAT,WAFNEUBEN=:WAFNEUBEN,WAFNEUDAT=:WAFNEUDAT,WAFMANDANT=:WAFMANDANT,WAFKUNDNR=:WAFKUNDNR,WAFWERK=:WAFWERK,WAFABT=:WAFABT,WAFART=:WAFART,WAFVAR=:WAFVAR,WAFZUART=:WAFZUART,WAFZUSATZ=:WAFZUSATZ,WAFCOLORIT=:WAFCOLORIT,WAFSTATUS=:WAFSTATUS,WAFSFKZ=:WAFSFKZ,WAFBEZ=:WAFBEZ,WAFTEXTSCHL=:WAFTEXTSCHL,WAFFKARTNR=:WAFFKARTNR,WAFROHFARBE=:WAFROHFARBE,WAFMUDESS=:WAFMUDESS,WAFUNIFARB=:WAFUNIFARB,WAFVGRQM=:WAFVGRQM,WAFVOLU=:WAFVOLU,WAFZTWAHL=:WAFZTWAHL,WAFRAPPH=:WAFRAPPH,WAFRAPPB=:WAFRAPPB,WAFRUESTGRP=:WAFRUESTGRP,WAFPRUEFGRP=:WAFPRUEFGRP,WAFSCHABANZ=:WAFSCHABANZ,WAFUSCHABANZ=:WAFUSCHABANZ,WAFFDVF=:WAFFDVF,WAFPRGRP=:WAFPRGRP,WAFGRPBEZ=:WAFGRPBEZ,WAFPREIS=:WAFPREIS,WAFZUABPR=:WAFZUABPR,WAFZUABAB=:WAFZUABAB,WAFNFART=:WAFNFART,WAFWERT=:WAFWERT,WAFKZPA=:WAFKZPA,WAFZUABVH=:WAFZUABVH,WAFZUABAK=:WAFZUABAK,WAFZUABKU=:WAFZUABKU,WAFZUABPROZ=:WAFZUABPROZ,WAFEZUSTAND1=:WAFEZUSTAND1,WAFEZUSTAND2=:WAFEZUSTAND2,WAFEZUSTAND3=:WAFEZUSTAND3,WAFEZUSTAND4=:WAFEZUSTAND4,WAFEZUSTAND5=:WAFEZUSTAND5,WAFEZUSTAND6=:WAFEZUSTAND6,WAFEZUSTAND7=:WAFEZUSTAND7,WAFEZUSTAND8=:WAFEZUSTAND8,WAFEZUSTAND9=:WAFEZUSTAND9,WAFEZUSTAND10=:WAFEZUSTAND10,WAFFA=:WAFFA,WAFGA=:WAFGA,WAFQA=:WAFQA,WAFQPKTH=:WAFQPKTH,WAFQPKTLH=:WAFQPKTLH,WAFLOAN=:WAFLOAN,WAFLBAN=:WAFLBAN,WAFLPAN=:WAFLPAN,WAFABKZAN=:WAFABKZAN,WAFPKL=:WAFPKL,WAFVBBRT=:WAFVBBRT,WAFBRTTOLPL=:WAFBRTTOLPL,WAFBRTTOLMI=:WAFBRTTOLMI,WAFVBGRQM=:WAFVBGRQM,WAFVBGRLFD=:WAFVBGRLFD,WAFGWTOLPL=:WAFGWTOLPL,WAFGWTOLMIN=:WAFGWTOLMIN,WAFVBFDDIK=:WAFVBFDDIK,WAFFDKTOLPL=:WAFFDKTOLPL,WAFFDKTOLMI=:WAFFDKTOLMI,WAFVBFDDIS=:WAFVBFDDIS,WAFFDSTOLPL=:WAFFDSTOLPL,WAFFDSTOLMI=:WAFFDSTOLMI,WAFLAEAEND=:WAFLAEAEND,WAFGWVERL=:WAFGWVERL,WAFRESTSCHL=:WAFRESTSCHL,WAFPHWERTMI=:WAFPHWERTMI,WAFPHWERTMA=:WAFPHWERTMA,WAFWEISSGRD=:WAFWEISSGRD,WAFNETZFVON=:WAFNETZFVON,WAFNETZFBIS=:WAFNETZFBIS,WAFNETZFSEK=:WAFNETZFSEK,WAFRSSFTRKV=:WAFRSSFTRKV,WAFRSSFTRKB=:WAFRSSFTRKB,WAFRSSFTRSV=:WAFRSSFTRSV,WAFRSSFTRSB=:WAFRSSFTRSB,WAFUNIFAEH=:WAFUNIFAEH,WAFFADGERAD=:WAFFADGERAD,WAFMUSTFRB=:WAFMUSTFRB,WAFVORB=:WAFVORB,WAFNACHB=:WAFNACHB,WAFMU=:WAFMU,WAFMURLOD=:WAFMURLOD,WAFMUPROD=:WAFMUPROD,WAFMUCTOD=:WAFMUCTOD,WAFMUDTRL=:WAFMUDTRL,WAFMUBIRL=:WAFMUBIRL,WAFHUNGLFM=:WAFHUNGLFM,WAFHUNGQM=:WAFHUNGQM,WAFHUNBRT=:WAFHUNBRT,WAFHUNFDK=:WAFHUNFDK,WAFHUNFDS=:WAFHUNFDS WHERE    WAFMANDANT=:WAFMANDANT AND WAFART=:WAFART  AND WAFVAR=:WAFVAR  AND WAFZUART=:WAFZUART  AND WAFZUSATZ=:WAFZUSATZ";

            // Each value is converted with ToString, so the database receives text and converts it
            // to the column's type. A DBNull cell becomes an empty string, not a typed null. The
            // parameters follow the SET list column by column. When a column is added to the
            // statement, add its parameter with exactly the same name, or its placeholder stays
            // unbound.
            DBQuery.Parameters.Add("WAFLMANRKRS", OracleType.NVarChar).Value = dwData["WAFLMANRKRS"].ToString();
            DBQuery.Parameters.Add("WAFLMALFDNR", OracleType.NVarChar).Value = dwData["WAFLMALFDNR"].ToString();
            DBQuery.Parameters.Add("WAFLMAPOS", OracleType.NVarChar).Value = dwData["WAFLMAPOS"].ToString();
            DBQuery.Parameters.Add("WAFLODKRS", OracleType.NVarChar).Value = dwData["WAFLODKRS"].ToString();
            DBQuery.Parameters.Add("WAFLODLFD", OracleType.NVarChar).Value = dwData["WAFLODLFD"].ToString();
            DBQuery.Parameters.Add("WAFLODPOS", OracleType.NVarChar).Value = dwData["WAFLODPOS"].ToString();
            DBQuery.Parameters.Add("WAFKZDUMCOL", OracleType.NVarChar).Value = dwData["WAFKZDUMCOL"].ToString();
            DBQuery.Parameters.Add("WAFPSEUDOCOL", OracleType.NVarChar).Value = dwData["WAFPSEUDOCOL"].ToString();
            DBQuery.Parameters.Add("WAFPRFSCHL", OracleType.NVarChar).Value = dwData["WAFPRFSCHL"].ToString();
            DBQuery.Parameters.Add("WAFFILLER", OracleType.NVarChar).Value = dwData["WAFFILLER"].ToString();
            DBQuery.Parameters.Add("WAFAENDZL", OracleType.NVarChar).Value = dwData["WAFAENDZL"].ToString();
            DBQuery.Parameters.Add("WAFAENDBEN", OracleType.NVarChar).Value = dwData["WAFAENDBEN"].ToString();
            // WAFAENDDAT and WAFNEUDAT are also sent as strings. The text depends on the cell's
            // .NET type and the current culture, so the database session must be able to read that
            // form for the column's type.
            DBQuery.Parameters.Add("WAFAENDDAT", OracleType.NVarChar).Value = dwData["WAFAENDDAT"].ToString();
            DBQuery.Parameters.Add("WAFNEUBEN", OracleType.NVarChar).Value = dwData["WAFNEUBEN"].ToString();
            DBQuery.Parameters.Add("WAFNEUDAT", OracleType.NVarChar).Value = dwData["WAFNEUDAT"].ToString();
            // WAFMANDANT is the first of the five key values and fills both its SET column and its
            // WHERE test.
            DBQuery.Parameters.Add("WAFMANDANT", OracleType.NVarChar).Value = dwData["WAFMANDANT"].ToString();
            // WAFKUNDNR, WAFWERK and WAFABT are written but are not part of the WHERE clause.
            // Changing them in the row changes the stored record rather than selecting a different
            // one.
            DBQuery.Parameters.Add("WAFKUNDNR", OracleType.NVarChar).Value = dwData["WAFKUNDNR"].ToString();
            DBQuery.Parameters.Add("WAFWERK", OracleType.NVarChar).Value = dwData["WAFWERK"].ToString();
            DBQuery.Parameters.Add("WAFABT", OracleType.NVarChar).Value = dwData["WAFABT"].ToString();
            // WAFART, WAFVAR, WAFZUART and WAFZUSATZ complete the key. For example, a row with
            // keys ("10", "ART1", "V1", "Z", "S") updates only the record holding exactly those
            // five values. If the row's WAFVAR were "V2" instead, a different record, or none,
            // would be updated.
            DBQuery.Parameters.Add("WAFART", OracleType.NVarChar).Value = dwData["WAFART"].ToString();
            DBQuery.Parameters.Add("WAFVAR", OracleType.NVarChar).Value = dwData["WAFVAR"].ToString();
            DBQuery.Parameters.Add("WAFZUART", OracleType.NVarChar).Value = dwData["WAFZUART"].ToString();
            DBQuery.Parameters.Add("WAFZUSATZ", OracleType.NVarChar).Value = dwData["WAFZUSATZ"].ToString();
            DBQuery.Parameters.Add("WAFCOLORIT", OracleType.NVarChar).Value = dwData["WAFCOLORIT"].ToString();
            DBQuery.Parameters.Add("WAFSTATUS", OracleType.NVarChar).Value = dwData["WAFSTATUS"].ToString();
            DBQuery.Parameters.Add("WAFSFKZ", OracleType.NVarChar).Value = dwData["WAFSFKZ"].ToString();
            DBQuery.Parameters.Add("WAFBEZ", OracleType.NVarChar).Value = dwData["WAFBEZ"].ToString();
            DBQuery.Parameters.Add("WAFTEXTSCHL", OracleType.NVarChar).Value = dwData["WAFTEXTSCHL"].ToString();
            DBQuery.Parameters.Add("WAFFKARTNR", OracleType.NVarChar).Value = dwData["WAFFKARTNR"].ToString();
            DBQuery.Parameters.Add("WAFROHFARBE", OracleType.NVarChar).Value = dwData["WAFROHFARBE"].ToString();
            DBQuery.Parameters.Add("WAFMUDESS", OracleType.NVarChar).Value = dwData["WAFMUDESS"].ToString();
            DBQuery.Parameters.Add("WAFUNIFARB", OracleType.NVarChar).Value = dwData["WAFUNIFARB"].ToString();
            DBQuery.Parameters.Add("WAFVGRQM", OracleType.NVarChar).Value = dwData["WAFVGRQM"].ToString();
            DBQuery.Parameters.Add("WAFVOLU", OracleType.NVarChar).Value = dwData["WAFVOLU"].ToString();
            DBQuery.Parameters.Add("WAFZTWAHL", OracleType.NVarChar).Value = dwData["WAFZTWAHL"].ToString();
            DBQuery.Parameters.Add("WAFRAPPH", OracleType.NVarChar).Value = dwData["WAFRAPPH"].ToString();
            DBQuery.Parameters.Add("WAFRAPPB", OracleType.NVarChar).Value = dwData["WAFRAPPB"].ToString();
            DBQuery.Parameters.Add("WAFRUESTGRP", OracleType.NVarChar).Value = dwData["WAFRUESTGRP"].ToString();
            DBQuery.Parameters.Add("WAFPRUEFGRP", OracleType.NVarChar).Value = dwData["WAFPRUEFGRP"].ToString();
            DBQuery.Parameters.Add("WAFSCHABANZ", OracleType.NVarChar).Value = dwData["WAFSCHABANZ"].ToString();
            DBQuery.Parameters.Add("WAFUSCHABANZ", OracleType.NVarChar).Value = dwData["WAFUSCHABANZ"].ToString();
            DBQuery.Parameters.Add("WAFFDVF", OracleType.NVarChar).Value = dwData["WAFFDVF"].ToString();
            DBQuery.Parameters.Add("WAFPRGRP", OracleType.NVarChar).Value = dwData["WAFPRGRP"].ToString();
            DBQuery.Parameters.Add("WAFGRPBEZ", OracleType.NVarChar).Value = dwData["WAFGRPBEZ"].ToString();
            // Columns that hold numbers, such as WAFPREIS, are bound as NVarChar like the rest. A
            // decimal cell holding 12.5 becomes "12.5" or "12,5" depending on the thread culture,
            // and only the form the database session accepts will convert.
            DBQuery.Parameters.Add("WAFPREIS", OracleType.NVarChar).Value = dwData["WAFPREIS"].ToString();
            DBQuery.Parameters.Add("WAFZUABPR", OracleType.NVarChar).Value = dwData["WAFZUABPR"].ToString();
            DBQuery.Parameters.Add("WAFZUABAB", OracleType.NVarChar).Value = dwData["WAFZUABAB"].ToString();
            DBQuery.Parameters.Add("WAFNFART", OracleType.NVarChar).Value = dwData["WAFNFART"].ToString();
            DBQuery.Parameters.Add("WAFWERT", OracleType.NVarChar).Value = dwData["WAFWERT"].ToString();
            DBQuery.Parameters.Add("WAFKZPA", OracleType.NVarChar).Value = dwData["WAFKZPA"].ToString();
            DBQuery.Parameters.Add("WAFZUABVH", OracleType.NVarChar).Value = dwData["WAFZUABVH"].ToString();
            DBQuery.Parameters.Add("WAFZUABAK", OracleType.NVarChar).Value = dwData["WAFZUABAK"].ToString();
            DBQuery.Parameters.Add("WAFZUABKU", OracleType.NVarChar).Value = dwData["WAFZUABKU"].ToString();
            DBQuery.Parameters.Add("WAFZUABPROZ", OracleType.NVarChar).Value = dwData["WAFZUABPROZ"].ToString();
            // The ten WAFEZUSTAND columns are numbered 1 through 10, both here and in the
            // statement. Each number needs its own parameter, so a renumbering must be made in
            // both places.
            DBQuery.Parameters.Add("WAFEZUSTAND1", OracleType.NVarChar).Value = dwData["WAFEZUSTAND1"].ToString();
            DBQuery.Parameters.Add("WAFEZUSTAND2", OracleType.NVarChar).Value = dwData["WAFEZUSTAND2"].ToString();
            DBQuery.Parameters.Add("WAFEZUSTAND3", OracleType.NVarChar).Value = dwData["WAFEZUSTAND3"].ToString();
            DBQuery.Parameters.Add("WAFEZUSTAND4", OracleType.NVarChar).Value = dwData["WAFEZUSTAND4"].ToString();
            DBQuery.Parameters.Add("WAFEZUSTAND5", OracleType.NVarChar).Value = dwData["WAFEZUSTAND5"].ToString();
            DBQuery.Parameters.Add("WAFEZUSTAND6", OracleType.NVarChar).Value = dwData["WAFEZUSTAND6"].ToString();
            DBQuery.Parameters.Add("WAFEZUSTAND7", OracleType.NVarChar).Value = dwData["WAFEZUSTAND7"].ToString();
            DBQuery.Parameters.Add("WAFEZUSTAND8", OracleType.NVarChar).Value = dwData["WAFEZUSTAND8"].ToString();
            DBQuery.Parameters.Add("WAFEZUSTAND9", OracleType.NVarChar).Value = dwData["WAFEZUSTAND9"].ToString();
            DBQuery.Parameters.Add("WAFEZUSTAND10", OracleType.NVarChar).Value = dwData["WAFEZUSTAND10"].ToString();
            DBQuery.Parameters.Add("WAFFA", OracleType.NVarChar).Value = dwData["WAFFA"].ToString();
            DBQuery.Parameters.Add("WAFGA", OracleType.NVarChar).Value = dwData["WAFGA"].ToString();
            DBQuery.Parameters.Add("WAFQA", OracleType.NVarChar).Value = dwData["WAFQA"].ToString();
            DBQuery.Parameters.Add("WAFQPKTH", OracleType.NVarChar).Value = dwData["WAFQPKTH"].ToString();
            DBQuery.Parameters.Add("WAFQPKTLH", OracleType.NVarChar).Value = dwData["WAFQPKTLH"].ToString();
            DBQuery.Parameters.Add("WAFLOAN", OracleType.NVarChar).Value = dwData["WAFLOAN"].ToString();
            DBQuery.Parameters.Add("WAFLBAN", OracleType.NVarChar).Value = dwData["WAFLBAN"].ToString();
            DBQuery.Parameters.Add("WAFLPAN", OracleType.NVarChar).Value = dwData["WAFLPAN"].ToString();
            DBQuery.Parameters.Add("WAFABKZAN", OracleType.NVarChar).Value = dwData["WAFABKZAN"].ToString();
            DBQuery.Parameters.Add("WAFPKL", OracleType.NVarChar).Value = dwData["WAFPKL"].ToString();
            DBQuery.Parameters.Add("WAFVBBRT", OracleType.NVarChar).Value = dwData["WAFVBBRT"].ToString();
            DBQuery.Parameters.Add("WAFBRTTOLPL", OracleType.NVarChar).Value = dwData["WAFBRTTOLPL"].ToString();
            DBQuery.Parameters.Add("WAFBRTTOLMI", OracleType.NVarChar).Value = dwData["WAFBRTTOLMI"].ToString();
            DBQuery.Parameters.Add("WAFVBGRQM", OracleType.NVarChar).Value = dwData["WAFVBGRQM"].ToString();
            DBQuery.Parameters.Add("WAFVBGRLFD", OracleType.NVarChar).Value = dwData["WAFVBGRLFD"].ToString();
            DBQuery.Parameters.Add("WAFGWTOLPL", OracleType.NVarChar).Value = dwData["WAFGWTOLPL"].ToString();
            DBQuery.Parameters.Add("WAFGWTOLMIN", OracleType.NVarChar).Value = dwData["WAFGWTOLMIN"].ToString();
            DBQuery.Parameters.Add("WAFVBFDDIK", OracleType.NVarChar).Value = dwData["WAFVBFDDIK"].ToString();
            DBQuery.Parameters.Add("WAFFDKTOLPL", OracleType.NVarChar).Value = dwData["WAFFDKTOLPL"].ToString();
            DBQuery.Parameters.Add("WAFFDKTOLMI", OracleType.NVarChar).Value = dwData["WAFFDKTOLMI"].ToString();
            DBQuery.Parameters.Add("WAFVBFDDIS", OracleType.NVarChar).Value = dwData["WAFVBFDDIS"].ToString();
            DBQuery.Parameters.Add("WAFFDSTOLPL", OracleType.NVarChar).Value = dwData["WAFFDSTOLPL"].ToString();
            DBQuery.Parameters.Add("WAFFDSTOLMI", OracleType.NVarChar).Value = dwData["WAFFDSTOLMI"].ToString();
            DBQuery.Parameters.Add("WAFLAEAEND", OracleType.NVarChar).Value = dwData["WAFLAEAEND"].ToString();
            DBQuery.Parameters.Add("WAFGWVERL", OracleType.NVarChar).Value = dwData["WAFGWVERL"].ToString();
            DBQuery.Parameters.Add("WAFRESTSCHL", OracleType.NVarChar).Value = dwData["WAFRESTSCHL"].ToString();
            DBQuery.Parameters.Add("WAFPHWERTMI", OracleType.NVarChar).Value = dwData["WAFPHWERTMI"].ToString();
            DBQuery.Parameters.Add("WAFPHWERTMA", OracleType.NVarChar).Value = dwData["WAFPHWERTMA"].ToString();
            DBQuery.Parameters.Add("WAFWEISSGRD", OracleType.NVarChar).Value = dwData["WAFWEISSGRD"].ToString();
            DBQuery.Parameters.Add("WAFNETZFVON", OracleType.NVarChar).Value = dwData["WAFNETZFVON"].ToString();
            DBQuery.Parameters.Add("WAFNETZFBIS", OracleType.NVarChar).Value = dwData["WAFNETZFBIS"].ToString();
            DBQuery.Parameters.Add("WAFNETZFSEK", OracleType.NVarChar).Value = dwData["WAFNETZFSEK"].ToString();
            // Each line follows the same pattern. One name must appear identically three times: as
            // the parameter name, as the row column read, and as the placeholder in the statement.
            DBQuery.Parameters.Add("WAFRSSFTRKV", OracleType.NVarChar).Value = dwData["WAFRSSFTRKV"].ToString();
            DBQuery.Parameters.Add("WAFRSSFTRKB", OracleType.NVarChar).Value = dwData["WAFRSSFTRKB"].ToString();
            DBQuery.Parameters.Add("WAFRSSFTRSV", OracleType.NVarChar).Value = dwData["WAFRSSFTRSV"].ToString();
            DBQuery.Parameters.Add("WAFRSSFTRSB", OracleType.NVarChar).Value = dwData["WAFRSSFTRSB"].ToString();
            DBQuery.Parameters.Add("WAFUNIFAEH", OracleType.NVarChar).Value = dwData["WAFUNIFAEH"].ToString();
            DBQuery.Parameters.Add("WAFFADGERAD", OracleType.NVarChar).Value = dwData["WAFFADGERAD"].ToString();
            DBQuery.Parameters.Add("WAFMUSTFRB", OracleType.NVarChar).Value = dwData["WAFMUSTFRB"].ToString();
            DBQuery.Parameters.Add("WAFVORB", OracleType.NVarChar).Value = dwData["WAFVORB"].ToString();
            DBQuery.Parameters.Add("WAFNACHB", OracleType.NVarChar).Value = dwData["WAFNACHB"].ToString();
            DBQuery.Parameters.Add("WAFMU", OracleType.NVarChar).Value = dwData["WAFMU"].ToString();
            DBQuery.Parameters.Add("WAFMURLOD", OracleType.NVarChar).Value = dwData["WAFMURLOD"].ToString();
            DBQuery.Parameters.Add("WAFMUPROD", OracleType.NVarChar).Value = dwData["WAFMUPROD"].ToString();
            DBQuery.Parameters.Add("WAFMUCTOD", OracleType.NVarChar).Value = dwData["WAFMUCTOD"].ToString();
            DBQuery.Parameters.Add("WAFMUDTRL", OracleType.NVarChar).Value = dwData["WAFMUDTRL"].ToString();
            DBQuery.Parameters.Add("WAFMUBIRL", OracleType.NVarChar).Value = dwData["WAFMUBIRL"].ToString();
            DBQuery.Parameters.Add("WAFHUNGLFM", OracleType.NVarChar).Value = dwData["WAFHUNGLFM"].ToString();
            DBQuery.Parameters.Add("WAFHUNGQM", OracleType.NVarChar).Value = dwData["WAFHUNGQM"].ToString();
            DBQuery.Parameters.Add("WAFHUNBRT", OracleType.NVarChar).Value = dwData["WAFHUNBRT"].ToString();
            DBQuery.Parameters.Add("WAFHUNFDK", OracleType.NVarChar).Value = dwData["WAFHUNFDK"].ToString();
            // WAFHUNFDS is the last column in the SET list. Once it is added, every distinct
            // placeholder in the statement has its parameter.
            DBQuery.Parameters.Add("WAFHUNFDS", OracleType.NVarChar).Value = dwData["WAFHUNFDS"].ToString();

            // The command leaves this method fully bound but not yet run. Running it, and handling
            // any affected-row count or error, is left to Connect2Proxy.
            Connect2Proxy(DBQuery);
        }
        /// <summary>
        /// Updates the WASTPASS record matching the row's WSPMANDANT, WSPART, WSPVAR and WSPPOS,
        /// and sets WSPKUNDNR, WSPWERK, WSPABT and WSPPASS from the row. It follows the same steps
        /// as UpdateWAFARBEN with eight columns. A missing column in dwData throws from the DataRow
        /// indexer before Connect2Proxy is called.
        /// </summary>
        public void UpdateWASTPASS(System.Data.DataRow dwData, string ITXDBVERSION = "50.24")
        {
            // This command comes from the same OracleDB connection as the WAFARBEN update.
            OracleCommand DBQuery = OracleDB.CreateCommand();
            // Four keys appear in both SET and WHERE and are bound once by name, so they keep
            // their stored values. WSPKUNDNR, WSPWERK and WSPABT are written but not matched. For
            // example, two records sharing ("10", "ART1", "V1", "3") that differ only in WSPWERK
            // would both be updated and would both end up with the row's WSPWERK.
            DBQuery.CommandText = @"UPDATE WASTPASS SET WSPMANDANT=:WSPMANDANT,WSPKUNDNR=:WSPKUNDNR,WSPWERK=:WSPWERK,WSPABT=:WSPABT,WSPART=:WSPART,WSPVAR=:WSPVAR,WSPPOS=:WSPPOS,WSPPASS=:WSPPASS  WHERE    WSPMANDANT=:WSPMANDANT AND WSPART=:WSPART AND WSPVAR=:WSPVAR AND WSPPOS=:WSPPOS";

            // WSPMANDANT is the first key value and fills both its SET column and its WHERE test.
            DBQuery.Parameters.Add("WSPMANDANT", OracleType.NVarChar).Value = dwData["WSPMANDANT"].ToString();
            DBQuery.Parameters.Add("WSPKUNDNR", OracleType.NVarChar).Value = dwData["WSPKUNDNR"].ToString();
            DBQuery.Parameters.Add("WSPWERK", OracleType.NVarChar).Value = dwData["WSPWERK"].ToString();
            DBQuery.Parameters.Add("WSPABT", OracleType.NVarChar).Value = dwData["WSPABT"].ToString();
            // WSPART, WSPVAR and WSPPOS complete the four-part key that picks the record.
            DBQuery.Parameters.Add("WSPART", OracleType.NVarChar).Value = dwData["WSPART"].ToString();
            DBQuery.Parameters.Add("WSPVAR", OracleType.NVarChar).Value = dwData["WSPVAR"].ToString();
            DBQuery.Parameters.Add("WSPPOS", OracleType.NVarChar).Value = dwData["WSPPOS"].ToString();
            // WSPPASS, like every value here, is the cell's ToString text, and a DBNull cell is
            // sent as an empty string.
            DBQuery.Parameters.Add("WSPPASS", OracleType.NVarChar).Value = dwData["WSPPASS"].ToString();

            // The bound command is passed on without being run here. Connect2Proxy decides how it
            // is executed and how failures surface.
            Connect2Proxy(DBQuery);
        }
    }
}
