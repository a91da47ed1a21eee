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
        public OracleConnection OracleDB;
        public void UpdateGSCOLOR(DataRow dwData, string ITXDBVERSION = "50.24")
        {
            OracleCommand oraInsertCmd = OracleDB.CreateCommand();
            oraInsertCmd.CommandText = "UPDATE GSCOLOR " +
                "SET GSCMANDANT=:GSCMANDANT,GSCART=:GSCART,GSCVAR=:GSCVAR,GSCFARBE=:GSCFARBE,GSCAENDZL=:GSCAENDZL,GSCAENDBEN=:GSCAENDBEN,GSCAENDDAT=:GSCAENDDAT,GSCNEUBEN=:GSCNEUBEN,GSCNEUDAT=:GSCNEUDAT " +
                ",GSCSTATUS=:GSCSTATUS,GSCSFKZ=:GSCSFKZ,GSCBEZ=:GSCBEZ,GSCFKARTNR=:GSCFKARTNR,GSCKTFARBE=:GSCKTFARBE,GSCBOM=:GSCBOM,GSCBOMCGRP=:GSCBOMCGRP,GSCFDVF=:GSCFDVF,GSCVORB=:GSCVORB,GSCNACHB=:GSCNACHB,GSCFA=:GSCFA,GSCRUESTGRP=:GSCRUESTGRP,GSCPRUEFGRP=:GSCPRUEFGRP,GSCSTATVF=:GSCSTATVF,GSCKZDUMCOL=:GSCKZDUMCOL,GSCPSEUDOCOL=:GSCPSEUDOCOL,GSCTEXTSCHL=:GSCTEXTSCHL " +
                ",GSCMUFRB=:GSCMUFRB,GSCSCHLIAUF=:GSCSCHLIAUF,GSCFIXTEMP=:GSCFIXTEMP,GSCFIXTIME=:GSCFIXTIME,GSCABRASION=:GSCABRASION,GSCABRAMTR=:GSCABRAMTR,GSCPROGRP=:GSCPROGRP,GSCARTGRP=:GSCARTGRP,GSCRECHNUM=:GSCRECHNUM,GSCRECHNR=:GSCRECHNR,GSCPRGRP=:GSCPRGRP " +
                ",GSCPREIS=:GSCPREIS,GSCZUAK=:GSCZUAK,GSCZUPROZ=:GSCZUPROZ,GSCANFART=:GSCANFART,GSCWERT=:GSCWERT,GSCWERTPROZ=:GSCWERTPROZ,GSCZUAB=:GSCZUAB,GSCZUABPROZ=:GSCZUABPROZ,GSCZTWAHL=:GSCZTWAHL,GSCVERLUST=:GSCVERLUST " +
                ",GSCKALKMG=:GSCKALKMG,GSCLOAN=:GSCLOAN,GSCLBAN=:GSCLBAN,GSCLPAN=:GSCLPAN,GSCPKL=:GSCPKL,GSCMU=:GSCMU,GSCMURLOD=:GSCMURLOD,GSCMUPROD=:GSCMUPROD,GSCMUCTOD=:GSCMUCTOD,GSCMUBIRL=:GSCMUBIRL,GSCMUDTRL=:GSCMUDTRL " +
                ",GSCCOLPT1=:GSCCOLPT1,GSCCOLPT2=:GSCCOLPT2,GSCCOLPT3=:GSCCOLPT3,GSCCOLPT4=:GSCCOLPT4,GSCFILLER=:GSCFILLER " +
                "WHERE    GSCMANDANT=:GSCMANDANT AND GSCART=:GSCART  AND GSCVAR=:GSCVAR  AND GSCFARBE=:GSCFARBE";
            oraInsertCmd.Parameters.Add("GSCMANDANT", OracleType.NVarChar).Value = dwData["GSCMANDANT"].ToString();
            oraInsertCmd.Parameters.Add("GSCART", OracleType.NVarChar).Value = dwData["GSCART"].ToString();
            oraInsertCmd.Parameters.Add("GSCVAR", OracleType.NVarChar).Value = dwData["GSCVAR"].ToString();
            oraInsertCmd.Parameters.Add("GSCFARBE", OracleType.NVarChar).Value = dwData["GSCFARBE"].ToString();
            oraInsertCmd.Parameters.Add("GSCAENDZL", OracleType.NVarChar).Value = dwData["GSCAENDZL"].ToString();
            oraInsertCmd.Parameters.Add("GSCAENDBEN", OracleType.NVarChar).Value = dwData["GSCAENDBEN"].ToString();
            oraInsertCmd.Parameters.Add("GSCAENDDAT", OracleType.NVarChar).Value = dwData["GSCAENDDAT"].ToString();
            oraInsertCmd.Parameters.Add("GSCNEUBEN", OracleType.NVarChar).Value = dwData["GSCNEUBEN"].ToString();
            oraInsertCmd.Parameters.Add("GSCNEUDAT", OracleType.NVarChar).Value = dwData["GSCNEUDAT"].ToString();
            oraInsertCmd.Parameters.Add("GSCSTATUS", OracleType.NVarChar).Value = dwData["GSCSTATUS"].ToString();
            oraInsertCmd.Parameters.Add("GSCSFKZ", OracleType.NVarChar).Value = dwData["GSCSFKZ"].ToString();
            oraInsertCmd.Parameters.Add("GSCBEZ", OracleType.NVarChar).Value = dwData["GSCBEZ"].ToString();
            oraInsertCmd.Parameters.Add("GSCFKARTNR", OracleType.NVarChar).Value = dwData["GSCFKARTNR"].ToString();
            oraInsertCmd.Parameters.Add("GSCKTFARBE", OracleType.NVarChar).Value = dwData["GSCKTFARBE"].ToString();
            oraInsertCmd.Parameters.Add("GSCBOM", OracleType.NVarChar).Value = dwData["GSCBOM"].ToString();
            oraInsertCmd.Parameters.Add("GSCBOMCGRP", OracleType.NVarChar).Value = dwData["GSCBOMCGRP"].ToString();
            oraInsertCmd.Parameters.Add("GSCFDVF", OracleType.NVarChar).Value = dwData["GSCFDVF"].ToString();
            oraInsertCmd.Parameters.Add("GSCVORB", OracleType.NVarChar).Value = dwData["GSCVORB"].ToString();
            oraInsertCmd.Parameters.Add("GSCNACHB", OracleType.NVarChar).Value = dwData["GSCNACHB"].ToString();
            oraInsertCmd.Parameters.Add("GSCFA", OracleType.NVarChar).Value = dwData["GSCFA"].ToString();
            oraInsertCmd.Parameters.Add("GSCRUESTGRP", OracleType.NVarChar).Value = dwData["GSCRUESTGRP"].ToString();
            oraInsertCmd.Parameters.Add("GSCPRUEFGRP", OracleType.NVarChar).Value = dwData["GSCPRUEFGRP"].ToString();
            oraInsertCmd.Parameters.Add("GSCSTATVF", OracleType.NVarChar).Value = dwData["GSCSTATVF"].ToString();
            oraInsertCmd.Parameters.Add("GSCKZDUMCOL", OracleType.NVarChar).Value = dwData["GSCKZDUMCOL"].ToString();
            oraInsertCmd.Parameters.Add("GSCPSEUDOCOL", OracleType.NVarChar).Value = dwData["GSCPSEUDOCOL"].ToString();
            oraInsertCmd.Parameters.Add("GSCTEXTSCHL", OracleType.NVarChar).Value = dwData["GSCTEXTSCHL"].ToString();
            oraInsertCmd.Parameters.Add("GSCMUFRB", OracleType.NVarChar).Value = dwData["GSCMUFRB"].ToString();
            oraInsertCmd.Parameters.Add("GSCSCHLIAUF", OracleType.NVarChar).Value = dwData["GSCSCHLIAUF"].ToString();
            oraInsertCmd.Parameters.Add("GSCFIXTEMP", OracleType.NVarChar).Value = dwData["GSCFIXTEMP"].ToString();
            oraInsertCmd.Parameters.Add("GSCFIXTIME", OracleType.NVarChar).Value = dwData["GSCFIXTIME"].ToString();
            oraInsertCmd.Parameters.Add("GSCABRASION", OracleType.NVarChar).Value = dwData["GSCABRASION"].ToString();
            oraInsertCmd.Parameters.Add("GSCABRAMTR", OracleType.NVarChar).Value = dwData["GSCABRAMTR"].ToString();
            oraInsertCmd.Parameters.Add("GSCPROGRP", OracleType.NVarChar).Value = dwData["GSCPROGRP"].ToString();
            oraInsertCmd.Parameters.Add("GSCARTGRP", OracleType.NVarChar).Value = dwData["GSCARTGRP"].ToString();
            oraInsertCmd.Parameters.Add("GSCRECHNUM", OracleType.NVarChar).Value = dwData["GSCRECHNUM"].ToString();
            oraInsertCmd.Parameters.Add("GSCRECHNR", OracleType.NVarChar).Value = dwData["GSCRECHNR"].ToString();
            oraInsertCmd.Parameters.Add("GSCPRGRP", OracleType.NVarChar).Value = dwData["GSCPRGRP"].ToString();
            oraInsertCmd.Parameters.Add("GSCPREIS", OracleType.NVarChar).Value = dwData["GSCPREIS"].ToString();
            oraInsertCmd.Parameters.Add("GSCZUAK", OracleType.NVarChar).Value = dwData["GSCZUAK"].ToString();
            oraInsertCmd.Parameters.Add("GSCZUPROZ", OracleType.NVarChar).Value = dwData["GSCZUPROZ"].ToString();
            oraInsertCmd.Parameters.Add("GSCANFART", OracleType.NVarChar).Value = dwData["GSCANFART"].ToString();
            oraInsertCmd.Parameters.Add("GSCWERT", OracleType.NVarChar).Value = dwData["GSCWERT"].ToString();
            oraInsertCmd.Parameters.Add("GSCWERTPROZ", OracleType.NVarChar).Value = dwData["GSCWERTPROZ"].ToString();
            oraInsertCmd.Parameters.Add("GSCZUAB", OracleType.NVarChar).Value = dwData["GSCZUAB"].ToString();
            oraInsertCmd.Parameters.Add("GSCZUABPROZ", OracleType.NVarChar).Value = dwData["GSCZUABPROZ"].ToString();
            oraInsertCmd.Parameters.Add("GSCZTWAHL", OracleType.NVarChar).Value = dwData["GSCZTWAHL"].ToString();
            oraInsertCmd.Parameters.Add("GSCVERLUST", OracleType.NVarChar).Value = dwData["GSCVERLUST"].ToString();
            oraInsertCmd.Parameters.Add("GSCKALKMG", OracleType.NVarChar).Value = dwData["GSCKALKMG"].ToString();
            oraInsertCmd.Parameters.Add("GSCLOAN", OracleType.NVarChar).Value = dwData["GSCLOAN"].ToString();
            oraInsertCmd.Parameters.Add("GSCLBAN", OracleType.NVarChar).Value = dwData["GSCLBAN"].ToString();
            oraInsertCmd.Parameters.Add("GSCLPAN", OracleType.NVarChar).Value = dwData["GSCLPAN"].ToString();
            oraInsertCmd.Parameters.Add("GSCPKL", OracleType.NVarChar).Value = dwData["GSCPKL"].ToString();
            oraInsertCmd.Parameters.Add("GSCMU", OracleType.NVarChar).Value = dwData["GSCMU"].ToString();
            oraInsertCmd.Parameters.Add("GSCMURLOD", OracleType.NVarChar).Value = dwData["GSCMURLOD"].ToString();
            oraInsertCmd.Parameters.Add("GSCMUPROD", OracleType.NVarChar).Value = dwData["GSCMUPROD"].ToString();
            oraInsertCmd.Parameters.Add("GSCMUCTOD", OracleType.NVarChar).Value = dwData["GSCMUCTOD"].ToString();
            oraInsertCmd.Parameters.Add("GSCMUBIRL", OracleType.NVarChar).Value = dwData["GSCMUBIRL"].ToString();
            oraInsertCmd.Parameters.Add("GSCMUDTRL", OracleType.NVarChar).Value = dwData["GSCMUDTRL"].ToString();
            oraInsertCmd.Parameters.Add("GSCCOLPT1", OracleType.NVarChar).Value = dwData["GSCCOLPT1"].ToString();
            oraInsertCmd.Parameters.Add("GSCCOLPT2", OracleType.NVarChar).Value = dwData["GSCCOLPT2"].ToString();
            oraInsertCmd.Parameters.Add("GSCCOLPT3", OracleType.NVarChar).Value = dwData["GSCCOLPT3"].ToString();
            oraInsertCmd.Parameters.Add("GSCCOLPT4", OracleType.NVarChar).Value = dwData["GSCCOLPT4"].ToString();
            oraInsertCmd.Parameters.Add("GSCFILLER", OracleType.NVarChar).Value = dwData["GSCFILLER"].ToString();

            Connect2Proxy(oraInsertCmd);
        }

        #endregion
    }
}
