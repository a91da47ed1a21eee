/*
 * Writes the contents of one DataRow back to the Oracle table VVTLIEF as a single parameterized
 * UPDATE. UpdateVVTLIEF creates a command on the OracleDB connection and sets the SQL text. It
 * then binds one NVarChar parameter per column, each read from the same-named column of the row
 * and converted with ToString, and finally passes the finished command to Connect2Proxy. The
 * target row is the one whose VVTMANDANT, VVTLIEFSCH and VVTLIEFSCHPOS equal the values in the
 * DataRow, and those same values are also written back through the SET list. The order is fixed:
 * the command is fully bound before Connect2Proxy receives it.
 */
#region "Directives"
using System.Windows.Forms;
using System.Data;
using System.Security;
using System.Security.Cryptography;
using System.Data.SqlClient;
using System.Data.OleDb;
using System.Data.OracleClient;
#endregion "Directives"

namespace OBVEZO.DataBase.Tools
{
	public partial class INTEXDBC : WPFExcelReport.BaseFunction
	{

        /// <summary>
        /// Expects dwData to come from a table that has a column for every name read below. The
        /// string indexer of DataRow throws ArgumentException on the first missing column, and
        /// because that happens before Connect2Proxy is reached, nothing is sent in that case. A
        /// null dwData throws NullReferenceException at the first read. The method returns nothing,
        /// so a caller gets no row count from it. If the key fields in the row were edited and no
        /// longer match a stored row, the UPDATE matches zero rows, and that is not signaled here.
        /// </summary>
        public void UpdateVVTLIEF(DataRow dwData, string ITXDBVERSION = "50.24")
        {
            // Starts as null and receives its command from OracleDB in the next step; it is the
            // only command this method builds.
            OracleCommand commandAdd = null;



            // The command comes from OracleDB, so it is tied to that connection object. OracleDB
            // must be set before this method runs, or this call throws NullReferenceException.
            // This method does not open the connection itself.
            commandAdd = OracleDB.CreateCommand();

            // Every column appears in the SET list, including the three key columns. VVTMANDANT,
            // VVTLIEFSCH and VVTLIEFSCHPOS use the same placeholders in SET and WHERE, so they are
            // written back with exactly the values they are matched on, and this statement cannot
            // change a row's key. Example: a row with VVTLIEFSCH 4711 and VVTLIEFSCHPOS 2 updates
            // only what is already stored under that mandant, 4711 and 2; if several stored rows
            // share that combination, all get the same values. Adding a column means changing this
            // text, adding a parameter below and having the DataRow carry that column.
            commandAdd.CommandText = "UPDATE VVTLIEF SET VVTMANDANT=:VVTMANDANT,VVTAUFTYP=:VVTAUFTYP,VVTAUFKRS=:VVTAUFKRS,VVTAUFLFD=:VVTAUFLFD,VVTAUFPOS=:VVTAUFPOS,VVTTEILNR=:VVTTEILNR,VVTLOVON=:VVTLOVON,VVTLOAN=:VVTLOAN,VVTTEILNRAN=:VVTTEILNRAN,VVTABHAENGIG=:VVTABHAENGIG,VVTLOABH1=:VVTLOABH1,VVTLOABH2=:VVTLOABH2,VVTPRODST=:VVTPRODST,VVTKZINLEXP=:VVTKZINLEXP,VVTLAND=:VVTLAND,VVTPLZ=:VVTPLZ,VVTKUNDNRL=:VVTKUNDNRL,VVTADRSLL=:VVTADRSLL,VVTLIEFSCH=:VVTLIEFSCH,VVTLIEFSCHPOS=:VVTLIEFSCHPOS,VVTKUNDNRR=:VVTKUNDNRR,VVTADRSLR=:VVTADRSLR,VVTRENR=:VVTRENR,VVTPFRENR=:VVTPFRENR,VVTME=:VVTME,VVTANZSTK=:VVTANZSTK,VVTMTR=:VVTMTR,VVTKG=:VVTKG,VVTQM=:VVTQM,VVTRUECKANZSTK=:VVTRUECKANZSTK,VVTRUECKMTR=:VVTRUECKMTR,VVTRUECKKG=:VVTRUECKKG,VVTRUECKQM=:VVTRUECKQM,VVTANZVP=:VVTANZVP,VVTLB1=:VVTLB1,VVTLB2=:VVTLB2,VVTLB3=:VVTLB3,VVTLB4=:VVTLB4,VVTLB5=:VVTLB5,VVTLB6=:VVTLB6,VVTZAHLBED=:VVTZAHLBED,VVTVALUTA=:VVTVALUTA,VVTVALDAT=:VVTVALDAT,VVTEKON=:VVTEKON,VVTLIEFBED=:VVTLIEFBED,VVTLANDU=:VVTLANDU,VVTPLZU=:VVTPLZU,VVTORTU=:VVTORTU,VVTBZU=:VVTBZU,VVTBZBEZU=:VVTBZBEZU,VVTCOUNTYU=:VVTCOUNTYU,VVTCITYU=:VVTCITYU,VVTVERSART=:VVTVERSART,VVTVERPART=:VVTVERPART,VVTLIEFSCHGRP=:VVTLIEFSCHGRP,VVTSTKPA=:VVTSTKPA,VVTSPED=:VVTSPED,VVTPRKZ=:VVTPRKZ,VVTDRKZ=:VVTDRKZ,VVTDRDAT=:VVTDRDAT,VVTAFOLGEV=:VVTAFOLGEV,VVTVB=:VVTVB,VVTORT=:VVTORT,VVTBZ=:VVTBZ,VVTBZBEZ=:VVTBZBEZ,VVTCOUNTY=:VVTCOUNTY,VVTCITY=:VVTCITY,VVTREGRP=:VVTREGRP,VVTKDVKL=:VVTKDVKL,VVTANAME1=:VVTANAME1,VVTANAME2=:VVTANAME2,VVTASTRASSE1=:VVTASTRASSE1,VVTASTRASSE2=:VVTASTRASSE2,VVTALAND=:VVTALAND,VVTAPLZ=:VVTAPLZ,VVTAORT=:VVTAORT,VVTABZ=:VVTABZ,VVTABZBEZ=:VVTABZBEZ,VVTACOUNTY=:VVTACOUNTY,VVTACITY=:VVTACITY,VVTKZVVERP=:VVTKZVVERP,VVTPRIO=:VVTPRIO,VVTKUNDLO=:VVTKUNDLO,VVTKUNDLB=:VVTKUNDLB,VVTKUNDLP=:VVTKUNDLP,VVTKDBEZKZ=:VVTKDBEZKZ,VVTREPOS=:VVTREPOS,VVTVERS=:VVTVERS,VVTPARTIE=:VVTPARTIE,VVTPARTIEKZ=:VVTPARTIEKZ,VVTRESTKZ=:VVTRESTKZ,VVTFORT=:VVTFORT,VVTKDAUFTNR=:VVTKDAUFTNR,VVTKDAUFDAT=:VVTKDAUFDAT,VVTPOSTYP=:VVTPOSTYP,VVTKUNDNR=:VVTKUNDNR,VVTWERK=:VVTWERK,VVTABT=:VVTABT,VVTWAKZ=:VVTWAKZ,VVTART=:VVTART,VVTVAR=:VVTVAR,VVTFARBE=:VVTFARBE,VVTDESS=:VVTDESS,VVTCOL=:VVTCOL,VVTBESCH=:VVTBESCH,VVTGROE=:VVTGROE,VVTAUFM=:VVTAUFM,VVTSETKZ=:VVTSETKZ,VVTLOHNKD=:VVTLOHNKD,VVTKOLL=:VVTKOLL,VVTSANZSTK=:VVTSANZSTK,VVTROHMTR=:VVTROHMTR,VVTBRUTTO=:VVTBRUTTO,VVTNETTO=:VVTNETTO,VVTVERDERB=:VVTVERDERB,VVTFOLGEMTR=:VVTFOLGEMTR,VVTSOLLTEIL=:VVTSOLLTEIL,VVTGEBNR=:VVTGEBNR,VVTPROGRP=:VVTPROGRP,VVTPLFDAT=:VVTPLFDAT,VVTFBENID=:VVTFBENID,VVTFDAT=:VVTFDAT,VVTFZEIT=:VVTFZEIT,VVTVBDAT=:VVTVBDAT,VVTLIEFTERM=:VVTLIEFTERM,VVTEILAUS=:VVTEILAUS,VVTFRNETTO=:VVTFRNETTO,VVTHUELTYP=:VVTHUELTYP,VVTHUELGEW=:VVTHUELGEW,VVTSPULEN=:VVTSPULEN,VVTNETKG=:VVTNETKG,VVTFEUCHTEI=:VVTFEUCHTEI,VVTFEUCHTES=:VVTFEUCHTES,VVTHGEWABZ=:VVTHGEWABZ,VVTANZPA=:VVTANZPA,VVTTARA=:VVTTARA,VVTBRTGEW=:VVTBRTGEW,VVTPACKTYP=:VVTPACKTYP,VVTKREDLIM=:VVTKREDLIM,VVTSWING=:VVTSWING,VVTRAITING=:VVTRAITING,VVTVERSICH1=:VVTVERSICH1,VVTVERSICH2=:VVTVERSICH2,VVTVERSICH3=:VVTVERSICH3,VVTVERSICH4=:VVTVERSICH4,VVTVERSICH5=:VVTVERSICH5,VVTVERSICH21=:VVTVERSICH21,VVTVERSICH22=:VVTVERSICH22,VVTVERSICH23=:VVTVERSICH23,VVTVERSICH24=:VVTVERSICH24,VVTVERSICH25=:VVTVERSICH25,VVTKREDBIS=:VVTKREDBIS,VVTKREDVON=:VVTKREDVON,VVTLUEBKZ=:VVTLUEBKZ,VVTFKNVS=:VVTFKNVS,VVTFKSPTD=:VVTFKSPTD,VVTFKSPRD=:VVTFKSPRD,VVTROHGEW=:VVTROHGEW,VVTFERGEW=:VVTFERGEW,VVTZUSTAND=:VVTZUSTAND,VVTARTGRP=:VVTARTGRP,VVTARTABW=:VVTARTABW,VVTAPOS=:VVTAPOS,VVTAUFMSL=:VVTAUFMSL,VVTZENSUR=:VVTZENSUR,VVTPOSEXT=:VVTPOSEXT,VVTKZZUTEI=:VVTKZZUTEI,VVTAKKREDNR=:VVTAKKREDNR,VVTFILLER1=:VVTFILLER1 WHERE    VVTMANDANT=:VVTMANDANT AND VVTLIEFSCH=:VVTLIEFSCH AND VVTLIEFSCHPOS=:VVTLIEFSCHPOS";


            // Each parameter is added once and matched to the SQL by its name, which is how one
            // parameter can feed both a SET placeholder and a WHERE placeholder. Every value goes
            // in as NVarChar text made by ToString. A DBNull in the row becomes an empty string
            // rather than DBNull, and non-string values rely on the database converting that text
            // into the column's type.
            commandAdd.Parameters.Add("VVTMANDANT", OracleType.NVarChar).Value = (dwData["VVTMANDANT"].ToString());
            // Values are looked up by column name, so the column order of the DataRow's table does
            // not matter; only the names have to be present.
            commandAdd.Parameters.Add("VVTAUFTYP", OracleType.NVarChar).Value = (dwData["VVTAUFTYP"].ToString());
            commandAdd.Parameters.Add("VVTAUFKRS", OracleType.NVarChar).Value = (dwData["VVTAUFKRS"].ToString());
            commandAdd.Parameters.Add("VVTAUFLFD", OracleType.NVarChar).Value = (dwData["VVTAUFLFD"].ToString());
            commandAdd.Parameters.Add("VVTAUFPOS", OracleType.NVarChar).Value = (dwData["VVTAUFPOS"].ToString());
            commandAdd.Parameters.Add("VVTTEILNR", OracleType.NVarChar).Value = (dwData["VVTTEILNR"].ToString());
            commandAdd.Parameters.Add("VVTLOVON", OracleType.NVarChar).Value = (dwData["VVTLOVON"].ToString());
            commandAdd.Parameters.Add("VVTLOAN", OracleType.NVarChar).Value = (dwData["VVTLOAN"].ToString());
            commandAdd.Parameters.Add("VVTTEILNRAN", OracleType.NVarChar).Value = (dwData["VVTTEILNRAN"].ToString());
            commandAdd.Parameters.Add("VVTABHAENGIG", OracleType.NVarChar).Value = (dwData["VVTABHAENGIG"].ToString());
            commandAdd.Parameters.Add("VVTLOABH1", OracleType.NVarChar).Value = (dwData["VVTLOABH1"].ToString());
            commandAdd.Parameters.Add("VVTLOABH2", OracleType.NVarChar).Value = (dwData["VVTLOABH2"].ToString());
            commandAdd.Parameters.Add("VVTPRODST", OracleType.NVarChar).Value = (dwData["VVTPRODST"].ToString());
            commandAdd.Parameters.Add("VVTKZINLEXP", OracleType.NVarChar).Value = (dwData["VVTKZINLEXP"].ToString());
            commandAdd.Parameters.Add("VVTLAND", OracleType.NVarChar).Value = (dwData["VVTLAND"].ToString());
            commandAdd.Parameters.Add("VVTPLZ", OracleType.NVarChar).Value = (dwData["VVTPLZ"].ToString());
            commandAdd.Parameters.Add("VVTKUNDNRL", OracleType.NVarChar).Value = (dwData["VVTKUNDNRL"].ToString());
            commandAdd.Parameters.Add("VVTADRSLL", OracleType.NVarChar).Value = (dwData["VVTADRSLL"].ToString());
            // Together with VVTMANDANT and VVTLIEFSCHPOS, this value forms the WHERE condition. It
            // has to hold what is stored in the table now, not a new value, or the UPDATE finds no
            // row.
            commandAdd.Parameters.Add("VVTLIEFSCH", OracleType.NVarChar).Value = (dwData["VVTLIEFSCH"].ToString());
            // Like the other key parts, it is compared as text. If the row holds it as a number,
            // ToString gives its plain form; for example, an int 10 becomes "10". The match then
            // depends on how the database compares that text with the stored column.
            commandAdd.Parameters.Add("VVTLIEFSCHPOS", OracleType.NVarChar).Value = (dwData["VVTLIEFSCHPOS"].ToString());
            commandAdd.Parameters.Add("VVTKUNDNRR", OracleType.NVarChar).Value = (dwData["VVTKUNDNRR"].ToString());
            commandAdd.Parameters.Add("VVTADRSLR", OracleType.NVarChar).Value = (dwData["VVTADRSLR"].ToString());
            commandAdd.Parameters.Add("VVTRENR", OracleType.NVarChar).Value = (dwData["VVTRENR"].ToString());
            commandAdd.Parameters.Add("VVTPFRENR", OracleType.NVarChar).Value = (dwData["VVTPFRENR"].ToString());
            commandAdd.Parameters.Add("VVTME", OracleType.NVarChar).Value = (dwData["VVTME"].ToString());
            // Non-string values such as decimals and doubles are converted with the current
            // culture, so the text depends on the machine's settings. A decimal 1234.5 becomes
            // "1234.5" under an English or invariant culture and "1234,5" under a German one. The
            // database has to accept that form when it converts the text into the stored column
            // type.
            commandAdd.Parameters.Add("VVTANZSTK", OracleType.NVarChar).Value = (dwData["VVTANZSTK"].ToString());
            commandAdd.Parameters.Add("VVTMTR", OracleType.NVarChar).Value = (dwData["VVTMTR"].ToString());
            commandAdd.Parameters.Add("VVTKG", OracleType.NVarChar).Value = (dwData["VVTKG"].ToString());
            commandAdd.Parameters.Add("VVTQM", OracleType.NVarChar).Value = (dwData["VVTQM"].ToString());
            // The indexer returns the default version of each value, so edits made to the row but
            // not yet accepted are included in what is written. A row in the Deleted state throws
            // DeletedRowInaccessibleException at the first read instead.
            commandAdd.Parameters.Add("VVTRUECKANZSTK", OracleType.NVarChar).Value = (dwData["VVTRUECKANZSTK"].ToString());
            commandAdd.Parameters.Add("VVTRUECKMTR", OracleType.NVarChar).Value = (dwData["VVTRUECKMTR"].ToString());
            commandAdd.Parameters.Add("VVTRUECKKG", OracleType.NVarChar).Value = (dwData["VVTRUECKKG"].ToString());
            commandAdd.Parameters.Add("VVTRUECKQM", OracleType.NVarChar).Value = (dwData["VVTRUECKQM"].ToString());
            commandAdd.Parameters.Add("VVTANZVP", OracleType.NVarChar).Value = (dwData["VVTANZVP"].ToString());
            // The remaining parameters follow the same pattern. Their order mirrors the SET list,
            // but with binding by name the order is not what connects a parameter to its
            // placeholder. A placeholder left without a matching parameter is an unbound variable,
            // and Oracle rejects the statement when it runs.
            commandAdd.Parameters.Add("VVTLB1", OracleType.NVarChar).Value = (dwData["VVTLB1"].ToString());
            commandAdd.Parameters.Add("VVTLB2", OracleType.NVarChar).Value = (dwData["VVTLB2"].ToString());
            commandAdd.Parameters.Add("VVTLB3", OracleType.NVarChar).Value = (dwData["VVTLB3"].ToString());
            commandAdd.Parameters.Add("VVTLB4", OracleType.NVarChar).Value = (dwData["VVTLB4"].ToString());
            commandAdd.Parameters.Add("VVTLB5", OracleType.NVarChar).Value = (dwData["VVTLB5"].ToString());
            commandAdd.Parameters.Add("VVTLB6", OracleType.NVarChar).Value = (dwData["VVTLB6"].ToString());
            commandAdd.Parameters.Add("VVTZAHLBED", OracleType.NVarChar).Value = (dwData["VVTZAHLBED"].ToString());
            commandAdd.Parameters.Add("VVTVALUTA", OracleType.NVarChar).Value = (dwData["VVTVALUTA"].ToString());
            // Any DateTime held in the row is also turned into text by ToString, which follows the
            // current culture and includes the time of day. For example, midnight on the fifth of
            // March prints as day.month.year followed by 00:00:00 under a German culture. Whether
            // the database accepts that text depends on its own date conversion.
            commandAdd.Parameters.Add("VVTVALDAT", OracleType.NVarChar).Value = (dwData["VVTVALDAT"].ToString());
            commandAdd.Parameters.Add("VVTEKON", OracleType.NVarChar).Value = (dwData["VVTEKON"].ToString());
            commandAdd.Parameters.Add("VVTLIEFBED", OracleType.NVarChar).Value = (dwData["VVTLIEFBED"].ToString());
            commandAdd.Parameters.Add("VVTLANDU", OracleType.NVarChar).Value = (dwData["VVTLANDU"].ToString());
            commandAdd.Parameters.Add("VVTPLZU", OracleType.NVarChar).Value = (dwData["VVTPLZU"].ToString());
            commandAdd.Parameters.Add("VVTORTU", OracleType.NVarChar).Value = (dwData["VVTORTU"].ToString());
            commandAdd.Parameters.Add("VVTBZU", OracleType.NVarChar).Value = (dwData["VVTBZU"].ToString());
            commandAdd.Parameters.Add("VVTBZBEZU", OracleType.NVarChar).Value = (dwData["VVTBZBEZU"].ToString());
            commandAdd.Parameters.Add("VVTCOUNTYU", OracleType.NVarChar).Value = (dwData["VVTCOUNTYU"].ToString());
            commandAdd.Parameters.Add("VVTCITYU", OracleType.NVarChar).Value = (dwData["VVTCITYU"].ToString());
            commandAdd.Parameters.Add("VVTVERSART", OracleType.NVarChar).Value = (dwData["VVTVERSART"].ToString());
            commandAdd.Parameters.Add("VVTVERPART", OracleType.NVarChar).Value = (dwData["VVTVERPART"].ToString());
            commandAdd.Parameters.Add("VVTLIEFSCHGRP", OracleType.NVarChar).Value = (dwData["VVTLIEFSCHGRP"].ToString());
            commandAdd.Parameters.Add("VVTSTKPA", OracleType.NVarChar).Value = (dwData["VVTSTKPA"].ToString());
            commandAdd.Parameters.Add("VVTSPED", OracleType.NVarChar).Value = (dwData["VVTSPED"].ToString());
            commandAdd.Parameters.Add("VVTPRKZ", OracleType.NVarChar).Value = (dwData["VVTPRKZ"].ToString());
            commandAdd.Parameters.Add("VVTDRKZ", OracleType.NVarChar).Value = (dwData["VVTDRKZ"].ToString());
            commandAdd.Parameters.Add("VVTDRDAT", OracleType.NVarChar).Value = (dwData["VVTDRDAT"].ToString());
            commandAdd.Parameters.Add("VVTAFOLGEV", OracleType.NVarChar).Value = (dwData["VVTAFOLGEV"].ToString());
            commandAdd.Parameters.Add("VVTVB", OracleType.NVarChar).Value = (dwData["VVTVB"].ToString());
            commandAdd.Parameters.Add("VVTORT", OracleType.NVarChar).Value = (dwData["VVTORT"].ToString());
            commandAdd.Parameters.Add("VVTBZ", OracleType.NVarChar).Value = (dwData["VVTBZ"].ToString());
            commandAdd.Parameters.Add("VVTBZBEZ", OracleType.NVarChar).Value = (dwData["VVTBZBEZ"].ToString());
            commandAdd.Parameters.Add("VVTCOUNTY", OracleType.NVarChar).Value = (dwData["VVTCOUNTY"].ToString());
            commandAdd.Parameters.Add("VVTCITY", OracleType.NVarChar).Value = (dwData["VVTCITY"].ToString());
            commandAdd.Parameters.Add("VVTREGRP", OracleType.NVarChar).Value = (dwData["VVTREGRP"].ToString());
            commandAdd.Parameters.Add("VVTKDVKL", OracleType.NVarChar).Value = (dwData["VVTKDVKL"].ToString());
            // String columns pass through unchanged apart from DBNull, so a value longer than the
            // database column allows is not shortened here and is left to the database.
            commandAdd.Parameters.Add("VVTANAME1", OracleType.NVarChar).Value = (dwData["VVTANAME1"].ToString());
            commandAdd.Parameters.Add("VVTANAME2", OracleType.NVarChar).Value = (dwData["VVTANAME2"].ToString());
            commandAdd.Parameters.Add("VVTASTRASSE1", OracleType.NVarChar).Value = (dwData["VVTASTRASSE1"].ToString());
            commandAdd.Parameters.Add("VVTASTRASSE2", OracleType.NVarChar).Value = (dwData["VVTASTRASSE2"].ToString());
            commandAdd.Parameters.Add("VVTALAND", OracleType.NVarChar).Value = (dwData["VVTALAND"].ToString());
            commandAdd.Parameters.Add("VVTAPLZ", OracleType.NVarChar).Value = (dwData["VVTAPLZ"].ToString());
            commandAdd.Parameters.Add("VVTAORT", OracleType.NVarChar).Value = (dwData["VVTAORT"].ToString());
            commandAdd.Parameters.Add("VVTABZ", OracleType.NVarChar).Value = (dwData["VVTABZ"].ToString());
            commandAdd.Parameters.Add("VVTABZBEZ", OracleType.NVarChar).Value = (dwData["VVTABZBEZ"].ToString());
            commandAdd.Parameters.Add("VVTACOUNTY", OracleType.NVarChar).Value = (dwData["VVTACOUNTY"].ToString());
            commandAdd.Parameters.Add("VVTACITY", OracleType.NVarChar).Value = (dwData["VVTACITY"].ToString());
            commandAdd.Parameters.Add("VVTKZVVERP", OracleType.NVarChar).Value = (dwData["VVTKZVVERP"].ToString());
            commandAdd.Parameters.Add("VVTPRIO", OracleType.NVarChar).Value = (dwData["VVTPRIO"].ToString());
            commandAdd.Parameters.Add("VVTKUNDLO", OracleType.NVarChar).Value = (dwData["VVTKUNDLO"].ToString());
            commandAdd.Parameters.Add("VVTKUNDLB", OracleType.NVarChar).Value = (dwData["VVTKUNDLB"].ToString());
            commandAdd.Parameters.Add("VVTKUNDLP", OracleType.NVarChar).Value = (dwData["VVTKUNDLP"].ToString());
            commandAdd.Parameters.Add("VVTKDBEZKZ", OracleType.NVarChar).Value = (dwData["VVTKDBEZKZ"].ToString());
            commandAdd.Parameters.Add("VVTREPOS", OracleType.NVarChar).Value = (dwData["VVTREPOS"].ToString());
            commandAdd.Parameters.Add("VVTVERS", OracleType.NVarChar).Value = (dwData["VVTVERS"].ToString());
            commandAdd.Parameters.Add("VVTPARTIE", OracleType.NVarChar).Value = (dwData["VVTPARTIE"].ToString());
            commandAdd.Parameters.Add("VVTPARTIEKZ", OracleType.NVarChar).Value = (dwData["VVTPARTIEKZ"].ToString());
            // A Boolean held in the row would be written as the text True or False, since that is
            // what Boolean.ToString returns.
            commandAdd.Parameters.Add("VVTRESTKZ", OracleType.NVarChar).Value = (dwData["VVTRESTKZ"].ToString());
            commandAdd.Parameters.Add("VVTFORT", OracleType.NVarChar).Value = (dwData["VVTFORT"].ToString());
            commandAdd.Parameters.Add("VVTKDAUFTNR", OracleType.NVarChar).Value = (dwData["VVTKDAUFTNR"].ToString());
            // Zero is not treated specially: an int or decimal 0 becomes the text "0" and is
            // written like any other value, unlike DBNull, which becomes an empty string.
            commandAdd.Parameters.Add("VVTKDAUFDAT", OracleType.NVarChar).Value = (dwData["VVTKDAUFDAT"].ToString());
            commandAdd.Parameters.Add("VVTPOSTYP", OracleType.NVarChar).Value = (dwData["VVTPOSTYP"].ToString());
            commandAdd.Parameters.Add("VVTKUNDNR", OracleType.NVarChar).Value = (dwData["VVTKUNDNR"].ToString());
            commandAdd.Parameters.Add("VVTWERK", OracleType.NVarChar).Value = (dwData["VVTWERK"].ToString());
            commandAdd.Parameters.Add("VVTABT", OracleType.NVarChar).Value = (dwData["VVTABT"].ToString());
            commandAdd.Parameters.Add("VVTWAKZ", OracleType.NVarChar).Value = (dwData["VVTWAKZ"].ToString());
            commandAdd.Parameters.Add("VVTART", OracleType.NVarChar).Value = (dwData["VVTART"].ToString());
            commandAdd.Parameters.Add("VVTVAR", OracleType.NVarChar).Value = (dwData["VVTVAR"].ToString());
            commandAdd.Parameters.Add("VVTFARBE", OracleType.NVarChar).Value = (dwData["VVTFARBE"].ToString());
            commandAdd.Parameters.Add("VVTDESS", OracleType.NVarChar).Value = (dwData["VVTDESS"].ToString());
            commandAdd.Parameters.Add("VVTCOL", OracleType.NVarChar).Value = (dwData["VVTCOL"].ToString());
            commandAdd.Parameters.Add("VVTBESCH", OracleType.NVarChar).Value = (dwData["VVTBESCH"].ToString());
            commandAdd.Parameters.Add("VVTGROE", OracleType.NVarChar).Value = (dwData["VVTGROE"].ToString());
            commandAdd.Parameters.Add("VVTAUFM", OracleType.NVarChar).Value = (dwData["VVTAUFM"].ToString());
            commandAdd.Parameters.Add("VVTSETKZ", OracleType.NVarChar).Value = (dwData["VVTSETKZ"].ToString());
            commandAdd.Parameters.Add("VVTLOHNKD", OracleType.NVarChar).Value = (dwData["VVTLOHNKD"].ToString());
            commandAdd.Parameters.Add("VVTKOLL", OracleType.NVarChar).Value = (dwData["VVTKOLL"].ToString());
            commandAdd.Parameters.Add("VVTSANZSTK", OracleType.NVarChar).Value = (dwData["VVTSANZSTK"].ToString());
            commandAdd.Parameters.Add("VVTROHMTR", OracleType.NVarChar).Value = (dwData["VVTROHMTR"].ToString());
            commandAdd.Parameters.Add("VVTBRUTTO", OracleType.NVarChar).Value = (dwData["VVTBRUTTO"].ToString());
            commandAdd.Parameters.Add("VVTNETTO", OracleType.NVarChar).Value = (dwData["VVTNETTO"].ToString());
            commandAdd.Parameters.Add("VVTVERDERB", OracleType.NVarChar).Value = (dwData["VVTVERDERB"].ToString());
            commandAdd.Parameters.Add("VVTFOLGEMTR", OracleType.NVarChar).Value = (dwData["VVTFOLGEMTR"].ToString());
            commandAdd.Parameters.Add("VVTSOLLTEIL", OracleType.NVarChar).Value = (dwData["VVTSOLLTEIL"].ToString());
            commandAdd.Parameters.Add("VVTGEBNR", OracleType.NVarChar).Value = (dwData["VVTGEBNR"].ToString());
            commandAdd.Parameters.Add("VVTPROGRP", OracleType.NVarChar).Value = (dwData["VVTPROGRP"].ToString());
            // The SQL text is fixed and a new command is created on every call. Row contents reach
            // the statement only through parameters and are never pasted into the SQL string.
            commandAdd.Parameters.Add("VVTPLFDAT", OracleType.NVarChar).Value = (dwData["VVTPLFDAT"].ToString());
            commandAdd.Parameters.Add("VVTFBENID", OracleType.NVarChar).Value = (dwData["VVTFBENID"].ToString());
            commandAdd.Parameters.Add("VVTFDAT", OracleType.NVarChar).Value = (dwData["VVTFDAT"].ToString());
            commandAdd.Parameters.Add("VVTFZEIT", OracleType.NVarChar).Value = (dwData["VVTFZEIT"].ToString());
            commandAdd.Parameters.Add("VVTVBDAT", OracleType.NVarChar).Value = (dwData["VVTVBDAT"].ToString());
            commandAdd.Parameters.Add("VVTLIEFTERM", OracleType.NVarChar).Value = (dwData["VVTLIEFTERM"].ToString());
            commandAdd.Parameters.Add("VVTEILAUS", OracleType.NVarChar).Value = (dwData["VVTEILAUS"].ToString());
            // If the row's table lacks one of these columns, the exception is raised at that read,
            // after the earlier parameters have already been added. The half-bound command is then
            // never passed on to Connect2Proxy.
            commandAdd.Parameters.Add("VVTFRNETTO", OracleType.NVarChar).Value = (dwData["VVTFRNETTO"].ToString());
            commandAdd.Parameters.Add("VVTHUELTYP", OracleType.NVarChar).Value = (dwData["VVTHUELTYP"].ToString());
            commandAdd.Parameters.Add("VVTHUELGEW", OracleType.NVarChar).Value = (dwData["VVTHUELGEW"].ToString());
            commandAdd.Parameters.Add("VVTSPULEN", OracleType.NVarChar).Value = (dwData["VVTSPULEN"].ToString());
            commandAdd.Parameters.Add("VVTNETKG", OracleType.NVarChar).Value = (dwData["VVTNETKG"].ToString());
            commandAdd.Parameters.Add("VVTFEUCHTEI", OracleType.NVarChar).Value = (dwData["VVTFEUCHTEI"].ToString());
            commandAdd.Parameters.Add("VVTFEUCHTES", OracleType.NVarChar).Value = (dwData["VVTFEUCHTES"].ToString());
            commandAdd.Parameters.Add("VVTHGEWABZ", OracleType.NVarChar).Value = (dwData["VVTHGEWABZ"].ToString());
            commandAdd.Parameters.Add("VVTANZPA", OracleType.NVarChar).Value = (dwData["VVTANZPA"].ToString());
            commandAdd.Parameters.Add("VVTTARA", OracleType.NVarChar).Value = (dwData["VVTTARA"].ToString());
            commandAdd.Parameters.Add("VVTBRTGEW", OracleType.NVarChar).Value = (dwData["VVTBRTGEW"].ToString());
            commandAdd.Parameters.Add("VVTPACKTYP", OracleType.NVarChar).Value = (dwData["VVTPACKTYP"].ToString());
            commandAdd.Parameters.Add("VVTKREDLIM", OracleType.NVarChar).Value = (dwData["VVTKREDLIM"].ToString());
            commandAdd.Parameters.Add("VVTSWING", OracleType.NVarChar).Value = (dwData["VVTSWING"].ToString());
            commandAdd.Parameters.Add("VVTRAITING", OracleType.NVarChar).Value = (dwData["VVTRAITING"].ToString());
            // Each of these numbered names has its own placeholder in the SET list and must match
            // the SQL text exactly. A name that differs by one character leaves its placeholder
            // unbound.
            commandAdd.Parameters.Add("VVTVERSICH1", OracleType.NVarChar).Value = (dwData["VVTVERSICH1"].ToString());
            commandAdd.Parameters.Add("VVTVERSICH2", OracleType.NVarChar).Value = (dwData["VVTVERSICH2"].ToString());
            commandAdd.Parameters.Add("VVTVERSICH3", OracleType.NVarChar).Value = (dwData["VVTVERSICH3"].ToString());
            commandAdd.Parameters.Add("VVTVERSICH4", OracleType.NVarChar).Value = (dwData["VVTVERSICH4"].ToString());
            commandAdd.Parameters.Add("VVTVERSICH5", OracleType.NVarChar).Value = (dwData["VVTVERSICH5"].ToString());
            commandAdd.Parameters.Add("VVTVERSICH21", OracleType.NVarChar).Value = (dwData["VVTVERSICH21"].ToString());
            commandAdd.Parameters.Add("VVTVERSICH22", OracleType.NVarChar).Value = (dwData["VVTVERSICH22"].ToString());
            commandAdd.Parameters.Add("VVTVERSICH23", OracleType.NVarChar).Value = (dwData["VVTVERSICH23"].ToString());
            commandAdd.Parameters.Add("VVTVERSICH24", OracleType.NVarChar).Value = (dwData["VVTVERSICH24"].ToString());
            commandAdd.Parameters.Add("VVTVERSICH25", OracleType.NVarChar).Value = (dwData["VVTVERSICH25"].ToString());
            commandAdd.Parameters.Add("VVTKREDBIS", OracleType.NVarChar).Value = (dwData["VVTKREDBIS"].ToString());
            commandAdd.Parameters.Add("VVTKREDVON", OracleType.NVarChar).Value = (dwData["VVTKREDVON"].ToString());
            commandAdd.Parameters.Add("VVTLUEBKZ", OracleType.NVarChar).Value = (dwData["VVTLUEBKZ"].ToString());
            commandAdd.Parameters.Add("VVTFKNVS", OracleType.NVarChar).Value = (dwData["VVTFKNVS"].ToString());
            commandAdd.Parameters.Add("VVTFKSPTD", OracleType.NVarChar).Value = (dwData["VVTFKSPTD"].ToString());
            commandAdd.Parameters.Add("VVTFKSPRD", OracleType.NVarChar).Value = (dwData["VVTFKSPRD"].ToString());
            commandAdd.Parameters.Add("VVTROHGEW", OracleType.NVarChar).Value = (dwData["VVTROHGEW"].ToString());
            commandAdd.Parameters.Add("VVTFERGEW", OracleType.NVarChar).Value = (dwData["VVTFERGEW"].ToString());
            commandAdd.Parameters.Add("VVTZUSTAND", OracleType.NVarChar).Value = (dwData["VVTZUSTAND"].ToString());
            commandAdd.Parameters.Add("VVTARTGRP", OracleType.NVarChar).Value = (dwData["VVTARTGRP"].ToString());
            commandAdd.Parameters.Add("VVTARTABW", OracleType.NVarChar).Value = (dwData["VVTARTABW"].ToString());
            commandAdd.Parameters.Add("VVTAPOS", OracleType.NVarChar).Value = (dwData["VVTAPOS"].ToString());
            commandAdd.Parameters.Add("VVTAUFMSL", OracleType.NVarChar).Value = (dwData["VVTAUFMSL"].ToString());
            commandAdd.Parameters.Add("VVTZENSUR", OracleType.NVarChar).Value = (dwData["VVTZENSUR"].ToString());
            commandAdd.Parameters.Add("VVTPOSEXT", OracleType.NVarChar).Value = (dwData["VVTPOSEXT"].ToString());
            commandAdd.Parameters.Add("VVTKZZUTEI", OracleType.NVarChar).Value = (dwData["VVTKZZUTEI"].ToString());
            commandAdd.Parameters.Add("VVTAKKREDNR", OracleType.NVarChar).Value = (dwData["VVTAKKREDNR"].ToString());
            // Last bound parameter; after it, every placeholder in the statement has a value,
            // which must be true before the command leaves this method.
            commandAdd.Parameters.Add("VVTFILLER1", OracleType.NVarChar).Value = (dwData["VVTFILLER1"].ToString());
            // The fully bound command is passed to Connect2Proxy as the final step. UpdateVVTLIEF
            // does nothing after this call, so an exception thrown by it propagates to the caller
            // and no result is read here.
            Connect2Proxy(commandAdd);
        }

    }

}
