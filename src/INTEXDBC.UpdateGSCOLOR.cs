/*
 * Writes one edited GSCOLOR record, held in an ADO.NET DataRow, back to an Oracle table through a
 * single parameterized UPDATE. UpdateGSCOLOR creates the command from the shared OracleDB
 * connection and binds one named parameter for each of the 63 columns in the SET list, reading
 * each value from the row column of the same name. It then passes the finished command to
 * Connect2Proxy. OracleDB must hold a connection object before the method is called.
 */
using System.Windows;
using System.Data.OleDb;
using System.Data.SqlClient;
using System.Data.OracleClient;
using System.Data;

namespace OBVEZO.DataBase.Tools
{
    public partial class INTEXDBC : WPFExcelReport.BaseFunction
    {
        #region Oracle Insert Or Update Data
        /// <summary>
        /// Shared by every call of UpdateGSCOLOR as the source of its command; if it is still null,
        /// CreateCommand throws a NullReferenceException before any SQL is built.
        /// </summary>
        public OracleConnection OracleDB;
        /// <summary>
        /// dwData must contain a column for every bound name. A missing one makes the DataRow
        /// indexer throw an ArgumentException before Connect2Proxy is reached. For example, a row
        /// without GSCFILLER fails at the last Add, after 62 parameters were already built.
        /// </summary>
        public void UpdateGSCOLOR(DataRow dwData, string ITXDBVERSION = "50.24")
        {
            OracleCommand oraUpdateCmd = OracleDB.CreateCommand();
            // The four key columns appear in both SET and WHERE under the same placeholders, so
            // each key is set to the very value it is matched on. This method therefore cannot
            // move a record to a new key. If no record has that key, zero rows change and nothing
            // is inserted.
            oraUpdateCmd.CommandText = "UPDATE GSCOLOR " +
                "SET GSCMANDANT=:GSCMANDANT,GSCART=:GSCART,GSCVAR=:GSCVAR,GSCFARBE=:GSCFARBE,GSCAENDZL=:GSCAENDZL,GSCAENDBEN=:GSCAENDBEN,GSCAENDDAT=:GSCAENDDAT,GSCNEUBEN=:GSCNEUBEN,GSCNEUDAT=:GSCNEUDAT " +
                ",GSCSTATUS=:GSCSTATUS,GSCSFKZ=:GSCSFKZ,GSCBEZ=:GSCBEZ,GSCFKARTNR=:GSCFKARTNR,GSCKTFARBE=:GSCKTFARBE,GSCBOM=:GSCBOM,GSCBOMCGRP=:GSCBOMCGRP,GSCFDVF=:GSCFDVF,GSCVORB=:GSCVORB,GSCNACHB=:GSCNACHB,GSCFA=:GSCFA,GSCRUESTGRP=:GSCRUESTGRP,GSCPRUEFGRP=:GSCPRUEFGRP,GSCSTATVF=:GSCSTATVF,GSCKZDUMCOL=:GSCKZDUMCOL,GSCPSEUDOCOL=:GSCPSEUDOCOL,GSCTEXTSCHL=:GSCTEXTSCHL " +
                ",GSCMUFRB=:GSCMUFRB,GSCSCHLIAUF=:GSCSCHLIAUF,GSCFIXTEMP=:GSCFIXTEMP,GSCFIXTIME=:GSCFIXTIME,GSCABRASION=:GSCABRASION,GSCABRAMTR=:GSCABRAMTR,GSCPROGRP=:GSCPROGRP,GSCARTGRP=:GSCARTGRP,GSCRECHNUM=:GSCRECHNUM,GSCRECHNR=:GSCRECHNR,GSCPRGRP=:GSCPRGRP " +
                ",GSCPREIS=:GSCPREIS,GSCZUAK=:GSCZUAK,GSCZUPROZ=:GSCZUPROZ,GSCANFART=:GSCANFART,GSCWERT=:GSCWERT,GSCWERTPROZ=:GSCWERTPROZ,GSCZUAB=:GSCZUAB,GSCZUABPROZ=:GSCZUABPROZ,GSCZTWAHL=:GSCZTWAHL,GSCVERLUST=:GSCVERLUST " +
                ",GSCKALKMG=:GSCKALKMG,GSCLOAN=:GSCLOAN,GSCLBAN=:GSCLBAN,GSCLPAN=:GSCLPAN,GSCPKL=:GSCPKL,GSCMU=:GSCMU,GSCMURLOD=:GSCMURLOD,GSCMUPROD=:GSCMUPROD,GSCMUCTOD=:GSCMUCTOD,GSCMUBIRL=:GSCMUBIRL,GSCMUDTRL=:GSCMUDTRL " +
                ",GSCCOLPT1=:GSCCOLPT1,GSCCOLPT2=:GSCCOLPT2,GSCCOLPT3=:GSCCOLPT3,GSCCOLPT4=:GSCCOLPT4,GSCFILLER=:GSCFILLER " +
                "WHERE    GSCMANDANT=:GSCMANDANT AND GSCART=:GSCART  AND GSCVAR=:GSCVAR  AND GSCFARBE=:GSCFARBE";
            // With binding by name, each key parameter here is added once and serves both its SET
            // and its WHERE occurrence. These four values decide which record is changed.
            oraUpdateCmd.Parameters.Add("GSCMANDANT", OracleType.NVarChar).Value = dwData["GSCMANDANT"].ToString();
            oraUpdateCmd.Parameters.Add("GSCART", OracleType.NVarChar).Value = dwData["GSCART"].ToString();
            oraUpdateCmd.Parameters.Add("GSCVAR", OracleType.NVarChar).Value = dwData["GSCVAR"].ToString();
            oraUpdateCmd.Parameters.Add("GSCFARBE", OracleType.NVarChar).Value = dwData["GSCFARBE"].ToString();
            // Every value is sent as NVarChar text produced by ToString(), whatever the column's
            // type in the DataRow. A DBNull value becomes an empty string, which Oracle stores as
            // NULL, so clearing a field in the row clears it in the table.
            oraUpdateCmd.Parameters.Add("GSCAENDZL", OracleType.NVarChar).Value = dwData["GSCAENDZL"].ToString();
            oraUpdateCmd.Parameters.Add("GSCAENDBEN", OracleType.NVarChar).Value = dwData["GSCAENDBEN"].ToString();
            oraUpdateCmd.Parameters.Add("GSCAENDDAT", OracleType.NVarChar).Value = dwData["GSCAENDDAT"].ToString();
            oraUpdateCmd.Parameters.Add("GSCNEUBEN", OracleType.NVarChar).Value = dwData["GSCNEUBEN"].ToString();
            oraUpdateCmd.Parameters.Add("GSCNEUDAT", OracleType.NVarChar).Value = dwData["GSCNEUDAT"].ToString();
            oraUpdateCmd.Parameters.Add("GSCSTATUS", OracleType.NVarChar).Value = dwData["GSCSTATUS"].ToString();
            oraUpdateCmd.Parameters.Add("GSCSFKZ", OracleType.NVarChar).Value = dwData["GSCSFKZ"].ToString();
            oraUpdateCmd.Parameters.Add("GSCBEZ", OracleType.NVarChar).Value = dwData["GSCBEZ"].ToString();
            oraUpdateCmd.Parameters.Add("GSCFKARTNR", OracleType.NVarChar).Value = dwData["GSCFKARTNR"].ToString();
            oraUpdateCmd.Parameters.Add("GSCKTFARBE", OracleType.NVarChar).Value = dwData["GSCKTFARBE"].ToString();
            oraUpdateCmd.Parameters.Add("GSCBOM", OracleType.NVarChar).Value = dwData["GSCBOM"].ToString();
            oraUpdateCmd.Parameters.Add("GSCBOMCGRP", OracleType.NVarChar).Value = dwData["GSCBOMCGRP"].ToString();
            oraUpdateCmd.Parameters.Add("GSCFDVF", OracleType.NVarChar).Value = dwData["GSCFDVF"].ToString();
            oraUpdateCmd.Parameters.Add("GSCVORB", OracleType.NVarChar).Value = dwData["GSCVORB"].ToString();
            oraUpdateCmd.Parameters.Add("GSCNACHB", OracleType.NVarChar).Value = dwData["GSCNACHB"].ToString();
            oraUpdateCmd.Parameters.Add("GSCFA", OracleType.NVarChar).Value = dwData["GSCFA"].ToString();
            oraUpdateCmd.Parameters.Add("GSCRUESTGRP", OracleType.NVarChar).Value = dwData["GSCRUESTGRP"].ToString();
            oraUpdateCmd.Parameters.Add("GSCPRUEFGRP", OracleType.NVarChar).Value = dwData["GSCPRUEFGRP"].ToString();
            oraUpdateCmd.Parameters.Add("GSCSTATVF", OracleType.NVarChar).Value = dwData["GSCSTATVF"].ToString();
            oraUpdateCmd.Parameters.Add("GSCKZDUMCOL", OracleType.NVarChar).Value = dwData["GSCKZDUMCOL"].ToString();
            oraUpdateCmd.Parameters.Add("GSCPSEUDOCOL", OracleType.NVarChar).Value = dwData["GSCPSEUDOCOL"].ToString();
            oraUpdateCmd.Parameters.Add("GSCTEXTSCHL", OracleType.NVarChar).Value = dwData["GSCTEXTSCHL"].ToString();
            oraUpdateCmd.Parameters.Add("GSCMUFRB", OracleType.NVarChar).Value = dwData["GSCMUFRB"].ToString();
            oraUpdateCmd.Parameters.Add("GSCSCHLIAUF", OracleType.NVarChar).Value = dwData["GSCSCHLIAUF"].ToString();
            // Numeric and date fields, if the DataRow types them so, reach Oracle as their .NET
            // string form, and Oracle converts that text to the column type. The text follows the
            // current culture: a decimal 12.5 becomes "12.5" or "12,5" depending on the machine
            // settings, and a DateTime is rendered the same way.
            oraUpdateCmd.Parameters.Add("GSCFIXTEMP", OracleType.NVarChar).Value = dwData["GSCFIXTEMP"].ToString();
            oraUpdateCmd.Parameters.Add("GSCFIXTIME", OracleType.NVarChar).Value = dwData["GSCFIXTIME"].ToString();
            oraUpdateCmd.Parameters.Add("GSCABRASION", OracleType.NVarChar).Value = dwData["GSCABRASION"].ToString();
            oraUpdateCmd.Parameters.Add("GSCABRAMTR", OracleType.NVarChar).Value = dwData["GSCABRAMTR"].ToString();
            oraUpdateCmd.Parameters.Add("GSCPROGRP", OracleType.NVarChar).Value = dwData["GSCPROGRP"].ToString();
            oraUpdateCmd.Parameters.Add("GSCARTGRP", OracleType.NVarChar).Value = dwData["GSCARTGRP"].ToString();
            oraUpdateCmd.Parameters.Add("GSCRECHNUM", OracleType.NVarChar).Value = dwData["GSCRECHNUM"].ToString();
            oraUpdateCmd.Parameters.Add("GSCRECHNR", OracleType.NVarChar).Value = dwData["GSCRECHNR"].ToString();
            oraUpdateCmd.Parameters.Add("GSCPRGRP", OracleType.NVarChar).Value = dwData["GSCPRGRP"].ToString();
            // Price and percentage columns follow the same text path. A value such as 7.25 only
            // lands correctly when its ToString form matches the number format the Oracle session
            // expects.
            oraUpdateCmd.Parameters.Add("GSCPREIS", OracleType.NVarChar).Value = dwData["GSCPREIS"].ToString();
            oraUpdateCmd.Parameters.Add("GSCZUAK", OracleType.NVarChar).Value = dwData["GSCZUAK"].ToString();
            oraUpdateCmd.Parameters.Add("GSCZUPROZ", OracleType.NVarChar).Value = dwData["GSCZUPROZ"].ToString();
            oraUpdateCmd.Parameters.Add("GSCANFART", OracleType.NVarChar).Value = dwData["GSCANFART"].ToString();
            oraUpdateCmd.Parameters.Add("GSCWERT", OracleType.NVarChar).Value = dwData["GSCWERT"].ToString();
            oraUpdateCmd.Parameters.Add("GSCWERTPROZ", OracleType.NVarChar).Value = dwData["GSCWERTPROZ"].ToString();
            oraUpdateCmd.Parameters.Add("GSCZUAB", OracleType.NVarChar).Value = dwData["GSCZUAB"].ToString();
            oraUpdateCmd.Parameters.Add("GSCZUABPROZ", OracleType.NVarChar).Value = dwData["GSCZUABPROZ"].ToString();
            oraUpdateCmd.Parameters.Add("GSCZTWAHL", OracleType.NVarChar).Value = dwData["GSCZTWAHL"].ToString();
            oraUpdateCmd.Parameters.Add("GSCVERLUST", OracleType.NVarChar).Value = dwData["GSCVERLUST"].ToString();
            oraUpdateCmd.Parameters.Add("GSCKALKMG", OracleType.NVarChar).Value = dwData["GSCKALKMG"].ToString();
            oraUpdateCmd.Parameters.Add("GSCLOAN", OracleType.NVarChar).Value = dwData["GSCLOAN"].ToString();
            oraUpdateCmd.Parameters.Add("GSCLBAN", OracleType.NVarChar).Value = dwData["GSCLBAN"].ToString();
            oraUpdateCmd.Parameters.Add("GSCLPAN", OracleType.NVarChar).Value = dwData["GSCLPAN"].ToString();
            oraUpdateCmd.Parameters.Add("GSCPKL", OracleType.NVarChar).Value = dwData["GSCPKL"].ToString();
            oraUpdateCmd.Parameters.Add("GSCMU", OracleType.NVarChar).Value = dwData["GSCMU"].ToString();
            oraUpdateCmd.Parameters.Add("GSCMURLOD", OracleType.NVarChar).Value = dwData["GSCMURLOD"].ToString();
            oraUpdateCmd.Parameters.Add("GSCMUPROD", OracleType.NVarChar).Value = dwData["GSCMUPROD"].ToString();
            oraUpdateCmd.Parameters.Add("GSCMUCTOD", OracleType.NVarChar).Value = dwData["GSCMUCTOD"].ToString();
            oraUpdateCmd.Parameters.Add("GSCMUBIRL", OracleType.NVarChar).Value = dwData["GSCMUBIRL"].ToString();
            oraUpdateCmd.Parameters.Add("GSCMUDTRL", OracleType.NVarChar).Value = dwData["GSCMUDTRL"].ToString();
            oraUpdateCmd.Parameters.Add("GSCCOLPT1", OracleType.NVarChar).Value = dwData["GSCCOLPT1"].ToString();
            oraUpdateCmd.Parameters.Add("GSCCOLPT2", OracleType.NVarChar).Value = dwData["GSCCOLPT2"].ToString();
            oraUpdateCmd.Parameters.Add("GSCCOLPT3", OracleType.NVarChar).Value = dwData["GSCCOLPT3"].ToString();
            oraUpdateCmd.Parameters.Add("GSCCOLPT4", OracleType.NVarChar).Value = dwData["GSCCOLPT4"].ToString();
            // The parameter list matches the SET list column for column. A column added to the SQL
            // without a matching Add line leaves a placeholder unbound, and Oracle rejects the
            // statement. A parameter added without a placeholder is not referenced by the SQL.
            oraUpdateCmd.Parameters.Add("GSCFILLER", OracleType.NVarChar).Value = dwData["GSCFILLER"].ToString();

            // No SQL has run up to this point; building the command and binding parameters does
            // not touch the table. The method returns nothing, so the caller gets no affected-row
            // count from here.
            Connect2Proxy(oraUpdateCmd);
        }

        #endregion
    }
}
