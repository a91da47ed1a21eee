/*
 * Reads rows from Oracle tables of articles, colours, stock, ledger postings and plan data. Each
 * method builds a parameterised SELECT, mostly from key columns of the DataRow passed in, and
 * hands the command to Connect2Proxy. It then renames the first returned table to the queried
 * table's name, so callers can find it by that name. An optional option argument chooses between
 * WHERE clauses on the same table. Some methods merge the result into a new DataSet and others
 * return the proxy's DataSet directly. The methods keep no state between calls, so they can be
 * called in any order.
 */
using System;
using System.Data;
using System.Data.OracleClient;
using ReflectionStudio.Core.Events;
using WPFExcelReport;
using System.Windows.Forms;

namespace OBVEZO.DataBase.Tools
{
    public partial class INTEXDBC : BaseFunction
    {
        #region WTSTR表
        /// <summary>
        /// 取得WTSTR表
        /// </summary>
        public DataSet QueryWTSTR(DataRow dwData,int option=1)
        {
            // Matches WTSTR on mandant, article and variant taken from the row. dwData must have
            // the columns WTIMANDANT, WTIART and WTIVAR, or the DataRow indexer throws
            // ArgumentException before any query runs. table only holds the renamed first table;
            // the value returned is the separate dataset built below.
            DataSet dataset = new DataSet();
            DataSet dsProxy = new DataSet();
            DataTable table = null;

            OracleCommand tCmd=OracleDB.CreateCommand();
            // case 2 shares its block with default, and that block builds the same SQL and
            // parameters as case 1. Every option value therefore yields the same query here.
            switch(option)
            {
                case 1:
                    tCmd.CommandText = "SELECT * FROM WTSTR WHERE    WTIMANDANT=:WTIMANDANT AND WTIART=:WTIART AND WTIVAR=:WTIVAR";

                    tCmd.Parameters.Add("WTIMANDANT", OracleType.NVarChar).Value = dwData["WTIMANDANT"].ToString();
                    tCmd.Parameters.Add("WTIART", OracleType.NVarChar).Value = dwData["WTIART"].ToString();
                    tCmd.Parameters.Add("WTIVAR", OracleType.NVarChar).Value = dwData["WTIVAR"].ToString();
                    break;
                case 2:
                    default:
                        tCmd.CommandText = "SELECT * FROM WTSTR WHERE    WTIMANDANT=:WTIMANDANT AND WTIART=:WTIART AND WTIVAR=:WTIVAR";

                        tCmd.Parameters.Add("WTIMANDANT", OracleType.NVarChar).Value = dwData["WTIMANDANT"].ToString();
                        tCmd.Parameters.Add("WTIART", OracleType.NVarChar).Value = dwData["WTIART"].ToString();
                        tCmd.Parameters.Add("WTIVAR", OracleType.NVarChar).Value = dwData["WTIVAR"].ToString();
                    break;
            } 
                // Connect2Proxy is the only call that runs the command. The DataSet it returns
                // replaces the empty one created above.
                dsProxy = Connect2Proxy(tCmd);


            // If the proxy returns no tables, the rename is skipped and the merged result holds no
            // tables.
            if (dsProxy.Tables.Count > 0)
            {
                table = dsProxy.Tables[0];
                // Renaming the first table to "WTSTR" lets callers use dataset.Tables["WTSTR"]
                // whatever name the proxy gave it.
                table.TableName = "WTSTR";
            }


            // Merging into the fresh dataset returns a DataSet object distinct from the one
            // Connect2Proxy produced, with the renamed table inside.
            dataset.Merge(dsProxy);
            return dataset;


        }

        #endregion
        #region WAFARBEN表
        /// <summary>
        /// 取得WAFARBEN表
        /// </summary>
        public DataSet QueryWAFARBEN(DataRow dwData, int option = 1)
        {
            // Colour rows of WAFARBEN. The option decides how many key columns narrow the match.
            DataSet dataset = new DataSet();
            DataSet dsProxy = new DataSet();
            DataTable table = null;
            OracleCommand tCmd;
            // Option 1 filters on five keys, adding WAFZUART and WAFZUSATZ. Every other value
            // filters only on mandant, article and variant, so it can return all colour rows of
            // that article variant.
            switch (option)
            { 
                 case 1:
                    // Each branch assigns tCmd, and default catches every option other than 1, so
                    // tCmd is always set before the call below.
                    tCmd=OracleDB.CreateCommand();
                    tCmd.CommandText = "SELECT * FROM WAFARBEN WHERE     WAFMANDANT=:WAFMANDANT AND WAFART=:WAFART AND WAFVAR=:WAFVAR AND WAFZUART=:WAFZUART AND WAFZUSATZ=:WAFZUSATZ ";

                    tCmd.Parameters.Add("WAFMANDANT", OracleType.NVarChar).Value = dwData["WAFMANDANT"].ToString();
                    tCmd.Parameters.Add("WAFART", OracleType.NVarChar).Value = dwData["WAFART"].ToString();
                    tCmd.Parameters.Add("WAFVAR", OracleType.NVarChar).Value = dwData["WAFVAR"].ToString();
                    tCmd.Parameters.Add("WAFZUART", OracleType.NVarChar).Value = dwData["WAFZUART"].ToString();
                    tCmd.Parameters.Add("WAFZUSATZ", OracleType.NVarChar).Value = dwData["WAFZUSATZ"].ToString();
                    break;
                case 2:
                    default:
                        tCmd=OracleDB.CreateCommand();
                        tCmd.CommandText = "SELECT * FROM WAFARBEN WHERE     WAFMANDANT=:WAFMANDANT AND WAFART=:WAFART AND WAFVAR=:WAFVAR ";
                        tCmd.Parameters.Add("WAFMANDANT", OracleType.NVarChar).Value = dwData["WAFMANDANT"].ToString();
                        tCmd.Parameters.Add("WAFART", OracleType.NVarChar).Value = dwData["WAFART"].ToString();
                        tCmd.Parameters.Add("WAFVAR", OracleType.NVarChar).Value = dwData["WAFVAR"].ToString();
                        break;
            }
            // The result is handled the same way as in QueryWTSTR: rename the first table if one
            // exists, then merge it into a new DataSet.
            dsProxy = Connect2Proxy(tCmd);
            if (dsProxy.Tables.Count > 0)
            {
                table = dsProxy.Tables[0];
                table.TableName = "WAFARBEN";
            }
            dataset.Merge(dsProxy);
            return dataset;
        }

        #endregion
        #region WASTAMM表
        /// <summary>
        /// 取得WASTAMM表
        /// </summary>
        public DataSet QueryWASTAMM(DataRow dwData)
        {
            // Article master rows of WASTAMM, keyed by WAMANDANT, WAART and WAVAR from the row.
            DataSet dataset = new DataSet();
            DataSet dsProxy = new DataSet();
            DataTable table = null;

            // This is the only method in this class part that catches exceptions. Tracer.Error
            // records the stack trace and exception, and the bare throw passes the same exception
            // on with its original stack trace, so callers still see the failure.
            try
            { 
                OracleCommand tCmd=OracleDB.CreateCommand();
                tCmd.CommandText = "SELECT * FROM WASTAMM WHERE    WAMANDANT=:WAMANDANT AND WAART=:WAART AND WAVAR=:WAVAR";
                tCmd.Parameters.Add("WAMANDANT", OracleType.NVarChar).Value = dwData["WAMANDANT"].ToString();
                tCmd.Parameters.Add("WAART", OracleType.NVarChar).Value = dwData["WAART"].ToString();
                tCmd.Parameters.Add("WAVAR", OracleType.NVarChar).Value = dwData["WAVAR"].ToString();
                dsProxy = Connect2Proxy(tCmd);
                if (dsProxy.Tables.Count > 0)
                {
                    table = dsProxy.Tables[0];
                    table.TableName = "WASTAMM";
                }
                dataset.Merge(dsProxy);
            }
            catch (Exception ex)
            {
                Tracer.Error(ex.StackTrace,ex);
                throw;
            }


            return dataset;
        }

        #endregion
        #region WBBST表
        /// <summary>
        /// 取得WBBST表
        /// </summary>
        public DataSet QueryWBBST(DataRow dwData)
        {
            // Selects one WBBST position by mandant, WBBRWKRS, WBBRWLFD and WBBPOS. Unlike the
            // merging methods, it returns Connect2Proxy's DataSet itself.
            DataSet dsProxy = new DataSet();
            OracleCommand tCmd=OracleDB.CreateCommand();
            tCmd.CommandText = "SELECT * FROM WBBST  WHERE WBBMANDANT=:WBBMANDANT and WBBRWKRS=:WBBRWKRS AND WBBRWLFD=:WBBRWLFD AND WBBPOS=:WBBPOS";
            tCmd.Parameters.Add("WBBMANDANT", OracleType.NVarChar).Value = dwData["WBBMANDANT"].ToString();
            tCmd.Parameters.Add("WBBRWKRS", OracleType.NVarChar).Value = dwData["WBBRWKRS"].ToString();
            tCmd.Parameters.Add("WBBRWLFD", OracleType.NVarChar).Value = dwData["WBBRWLFD"].ToString();
            tCmd.Parameters.Add("WBBPOS", OracleType.NVarChar).Value = dwData["WBBPOS"].ToString();
            dsProxy = Connect2Proxy(tCmd);
            // Renames the table only when one came back. An empty DataSet is returned unchanged.
            if (dsProxy.Tables.Count>0)
            dsProxy.Tables[0].TableName = "WBBST";

            return dsProxy;


        }

        #endregion

        #region WBBST表
        /// <summary>
        /// 取得WBBST表
        /// </summary>
        public DataSet QueryWBBST(DataRow dwData, int option)
        {
            DataSet dsProxy = new DataSet();
            // strKlg starts at "0", but only option 1 binds it, after replacing it with the row's
            // WBBISTKLG value.
            string strKlg = "0";
            OracleCommand tCmd=OracleDB.CreateCommand();
            // Both options match nine attribute columns and require WBBAUFLFD='000000'. Option 1
            // also applies a threshold on the difference between two quantity columns.
            switch(option)
            {
                case 1:
                    // The row's WBBISTKLG value is used as the threshold, while the SQL compares
                    // it against the table's own WBBISTKLG minus WBBTSTKLG.
                    strKlg = dwData["WBBISTKLG"].ToString();
                    // Trace of the threshold: a stock row with WBBISTKLG 100 and WBBTSTKLG 30 has
                    // a difference of 70. With a threshold of 50 it qualifies; with a threshold of
                    // 80 it is excluded. Matches come back in ascending WBBSSTKLG order, so the
                    // smallest value is first.
                    tCmd.CommandText = "SELECT * FROM WBBST WHERE WBBMANDANT=:WBBMANDANT " +
                                            " AND WBBDISPOART=:WBBDISPOART " +
                                                    " AND WBBDISPOVAR=:WBBDISPOVAR " +
                                                    " AND WBBWAKZ=:WBBWAKZ " +
                                                    " AND WBBLO=:WBBLO  " +
                                                    " AND WBBDESS=:WBBDESS " +
                                           " AND WBBCOLORIT=:WBBCOLORIT  " +
                                           " AND WBBBESCHICH=:WBBBESCHICH  " +
                                           " AND WBBFARBE=:WBBFARBE  " +
                                           " AND WBBAUFLFD='000000' AND WBBISTKLG-WBBTSTKLG>=:WBBISTKLG" +
                                           " ORDER BY WBBSSTKLG ASC";

                    // The parameter names match the :placeholders in the SQL text. The row must
                    // carry every one of these ten columns.
                    tCmd.Parameters.Add("WBBMANDANT", OracleType.NVarChar).Value = dwData["WBBMANDANT"].ToString();
                    tCmd.Parameters.Add("WBBDISPOART", OracleType.NVarChar).Value = dwData["WBBDISPOART"].ToString();
                    tCmd.Parameters.Add("WBBDISPOVAR", OracleType.NVarChar).Value = dwData["WBBDISPOVAR"].ToString();
                    tCmd.Parameters.Add("WBBWAKZ", OracleType.NVarChar).Value = dwData["WBBWAKZ"].ToString();
                    tCmd.Parameters.Add("WBBLO", OracleType.NVarChar).Value = dwData["WBBLO"].ToString();
                    tCmd.Parameters.Add("WBBDESS", OracleType.NVarChar).Value = dwData["WBBDESS"].ToString();
                    tCmd.Parameters.Add("WBBCOLORIT", OracleType.NVarChar).Value = dwData["WBBCOLORIT"].ToString();
                    tCmd.Parameters.Add("WBBBESCHICH", OracleType.NVarChar).Value = dwData["WBBBESCHICH"].ToString();
                    tCmd.Parameters.Add("WBBFARBE", OracleType.NVarChar).Value = dwData["WBBFARBE"].ToString();
                    tCmd.Parameters.Add("WBBISTKLG", OracleType.NVarChar).Value = strKlg;
                    break;
                case 2:
                        // Option 2 uses the same filters as option 1 minus the difference test. It
                        // therefore returns every row option 1 would, plus the rows below the
                        // threshold, in the same order.
                        tCmd.CommandText = "SELECT * FROM WBBST WHERE WBBMANDANT=:WBBMANDANT " +
                                            " AND WBBDISPOART=:WBBDISPOART " +
                                                    " AND WBBDISPOVAR=:WBBDISPOVAR " +
                                                    " AND WBBWAKZ=:WBBWAKZ " +
                                                    " AND WBBLO=:WBBLO  " +
                                                    " AND WBBDESS=:WBBDESS " +
                                           " AND WBBCOLORIT=:WBBCOLORIT  " +
                                           " AND WBBBESCHICH=:WBBBESCHICH  " +
                                           " AND WBBFARBE=:WBBFARBE  " +
                                           " AND WBBAUFLFD='000000' ORDER BY WBBSSTKLG ASC";

                        tCmd.Parameters.Add("WBBMANDANT", OracleType.NVarChar).Value = dwData["WBBMANDANT"].ToString();
                        tCmd.Parameters.Add("WBBDISPOART", OracleType.NVarChar).Value = dwData["WBBDISPOART"].ToString();
                        tCmd.Parameters.Add("WBBDISPOVAR", OracleType.NVarChar).Value = dwData["WBBDISPOVAR"].ToString();
                        tCmd.Parameters.Add("WBBWAKZ", OracleType.NVarChar).Value = dwData["WBBWAKZ"].ToString();
                        tCmd.Parameters.Add("WBBLO", OracleType.NVarChar).Value = dwData["WBBLO"].ToString();
                        tCmd.Parameters.Add("WBBDESS", OracleType.NVarChar).Value = dwData["WBBDESS"].ToString();
                        tCmd.Parameters.Add("WBBCOLORIT", OracleType.NVarChar).Value = dwData["WBBCOLORIT"].ToString();
                        tCmd.Parameters.Add("WBBBESCHICH", OracleType.NVarChar).Value = dwData["WBBBESCHICH"].ToString();
                        tCmd.Parameters.Add("WBBFARBE", OracleType.NVarChar).Value = dwData["WBBFARBE"].ToString();
                    break;
            }
            // The rename guard and the direct return work as in the one-argument QueryWBBST
            // overload.
            dsProxy = Connect2Proxy(tCmd);
            if (dsProxy.Tables.Count > 0)
                dsProxy.Tables[0].TableName = "WBBST";

            return dsProxy;


        }

        #endregion
        #region 计划表
        /// <summary>
        /// 计划表
        /// </summary>
        public DataSet QueryWDECK(DataRow dwData, int option=1)
        {
            // Plan rows from WDECK. Every option fixes WDTYP='B' in the SQL text and varies only
            // the other keys.
            DataSet dsProxy = new DataSet();
            OracleCommand tCmd=OracleDB.CreateCommand();
            switch(option)
            {
                case 1:
                    // Option 1 matches one order position by WDAUFKRS, WDAUFLFD and WDAUFPOS.
                    tCmd.CommandText = "SELECT * FROM WDECK   WHERE WDMANDANT=:WDMANDANT AND WDTYP='B' AND WDAUFKRS=:WDAUFKRS  AND WDAUFLFD=:WDAUFLFD AND WDAUFPOS=:WDAUFPOS";

                    tCmd.Parameters.Add("WDMANDANT", OracleType.NVarChar).Value = dwData["WDMANDANT"].ToString();
                    tCmd.Parameters.Add("WDAUFKRS", OracleType.NVarChar).Value = dwData["WDAUFKRS"].ToString();
                    tCmd.Parameters.Add("WDAUFLFD", OracleType.NVarChar).Value = dwData["WDAUFLFD"].ToString();
                    tCmd.Parameters.Add("WDAUFPOS", OracleType.NVarChar).Value = dwData["WDAUFPOS"].ToString();
                    break;
                case 2:
                    // Option 2 ignores the order keys and matches by article and colour, so it can
                    // return rows for several orders.
                    tCmd.CommandText = "SELECT * FROM WDECK   WHERE WDMANDANT=:WDMANDANT AND WDTYP='B' AND WDART=:WDART  AND WDFARBE=:WDFARBE";

                    tCmd.Parameters.Add("WDMANDANT", OracleType.NVarChar).Value = dwData["WDMANDANT"].ToString();
                    tCmd.Parameters.Add("WDART", OracleType.NVarChar).Value = dwData["WDART"].ToString();
                    tCmd.Parameters.Add("WDFARBE", OracleType.NVarChar).Value = dwData["WDFARBE"].ToString();
                    break;
                case 3:
                    // Option 3 uses the same order-position keys as option 1 but also requires
                    // WDWAKZ='F'. Its result is therefore a subset of option 1's.
                    tCmd.CommandText = "SELECT * FROM WDECK   WHERE WDMANDANT=:WDMANDANT AND WDTYP='B' AND WDWAKZ='F' AND WDAUFKRS=:WDAUFKRS  AND WDAUFLFD=:WDAUFLFD AND WDAUFPOS=:WDAUFPOS";

                    tCmd.Parameters.Add("WDMANDANT", OracleType.NVarChar).Value = dwData["WDMANDANT"].ToString();
                    tCmd.Parameters.Add("WDAUFKRS", OracleType.NVarChar).Value = dwData["WDAUFKRS"].ToString();
                    tCmd.Parameters.Add("WDAUFLFD", OracleType.NVarChar).Value = dwData["WDAUFLFD"].ToString();
                    tCmd.Parameters.Add("WDAUFPOS", OracleType.NVarChar).Value = dwData["WDAUFPOS"].ToString();
                    break;
            }
        
            dsProxy = Connect2Proxy(tCmd);
            if (dsProxy.Tables.Count > 0)
                dsProxy.Tables[0].TableName = "WDECK";

            return dsProxy;


        }

        #endregion


        #region 变动单附加表

        /// <summary>
        /// 取得变动单附件表
        /// </summary>

        public DataSet QueryWBBEW(DataRow dwData)
        {
           // WBBEW rows for one document, keyed by WBEWMANDANT, WBEWBELEG and WBEWLFDNR.
           DataSet dsProxy = new DataSet();
           OracleCommand tCmd=OracleDB.CreateCommand(); 
           tCmd.CommandText = "SELECT * FROM WBBEW WHERE WBEWMANDANT=:WBEWMANDANT AND WBEWBELEG=:WBEWBELEG AND WBEWLFDNR=:WBEWLFDNR ";
           tCmd.Parameters.Add("WBEWMANDANT", OracleType.NVarChar).Value = dwData["WBEWMANDANT"].ToString();
           tCmd.Parameters.Add("WBEWBELEG", OracleType.NVarChar).Value = dwData["WBEWBELEG"].ToString();
           tCmd.Parameters.Add("WBEWLFDNR", OracleType.NVarChar).Value = dwData["WBEWLFDNR"].ToString();
           dsProxy = Connect2Proxy(tCmd);
            if (dsProxy.Tables.Count>0)
            dsProxy.Tables[0].TableName = "WBBEW";

           return dsProxy; 


        }

          /// <summary>
        /// 取得WBDAT表
        /// </summary>

        public DataSet QueryWBDAT(DataRow dwData)
        {
           // WBDAT rows keyed by mandant, WBRWKRS and WBRWLFD. There is no position key, so
           // several rows can match.
           DataSet dsProxy = new DataSet();
           OracleCommand tCmd=OracleDB.CreateCommand();
           tCmd.CommandText = "SELECT * FROM WBDAT WHERE WBMANDANT=:WBMANDANT AND WBRWKRS=:WBRWKRS AND WBRWLFD=:WBRWLFD ";
           tCmd.Parameters.Add("WBMANDANT", OracleType.NVarChar).Value = dwData["WBMANDANT"].ToString();
           tCmd.Parameters.Add("WBRWKRS", OracleType.NVarChar).Value = dwData["WBRWKRS"].ToString();
           tCmd.Parameters.Add("WBRWLFD", OracleType.NVarChar).Value = dwData["WBRWLFD"].ToString();
           dsProxy = Connect2Proxy(tCmd);
           if (dsProxy.Tables.Count > 0)
               dsProxy.Tables[0].TableName = "WBDAT";

           return dsProxy; 


        }

          /// <summary>
        /// 取得变动单附件表
        /// </summary>

        public DataSet QueryWBBEW(DataRow dwData, int option)
        {
           // The option chooses among three unrelated WBBEW queries: the highest document number,
           // a per-piece sum, or postings of an order.
           DataSet dsProxy = new DataSet();
           OracleCommand tCmd=OracleDB.CreateCommand();

           switch(option)
           {
               case 1:
                    // Option 1 binds no parameters and never reads dwData. MAX over the whole
                    // table, across every mandant, returns one row whose WBEWBELEG column is NULL
                    // when the table is empty.
                    tCmd.CommandText = "SELECT MAX(WBEWBELEG) AS WBEWBELEG FROM WBBEW ";
                   break;
               case 2:
                    // Option 2 sums WBEWMTR as TBCM for one piece, counting only rows with
                    // WBEWBS=64. GROUP BY gives one row when such postings exist and no rows
                    // otherwise. For example, postings of 12.5 and 7.5 yield TBCM 20.
                    tCmd.CommandText = "SELECT WBEWSTKNR,Sum(WBEWMTR) AS TBCM from wbbew "
                                      + "  where  WBEWMANDANT=:WBEWMANDANT AND WBEWSTKNR = :WBEWSTKNR and WBEWBS=64 group by WBEWSTKNR ";

                     // The keys are read from the row's WBBMANDANT and WBBSTKNR columns, not from
                     // WBEW names. The caller must therefore pass a row shaped like WBBST.
                     tCmd.Parameters.Add("WBEWMANDANT", OracleType.NVarChar).Value = dwData["WBBMANDANT"].ToString();
                     tCmd.Parameters.Add("WBEWSTKNR", OracleType.NVarChar).Value = dwData["WBBSTKNR"].ToString();
                   break;
               case 3:
                    // Option 3 keeps postings whose WBEWBS is '13', '48' or '36', given as string
                    // literals, for one order identified by WBEWAUFKRS and WBEWAUFLFD.
                    tCmd.CommandText = "SELECT*FROM WBBEW WHERE (WBEWBS='13'OR WBEWBS='48' OR WBEWBS='36') AND WBEWMANDANT=:WBEWMANDANT AND WBEWAUFKRS=:WBEWAUFKRS  AND WBEWAUFLFD=:WBEWAUFLFD ";

                    tCmd.Parameters.Add("WBEWMANDANT", OracleType.NVarChar).Value = dwData["WBEWMANDANT"].ToString();
                    tCmd.Parameters.Add("WBEWAUFKRS", OracleType.NVarChar).Value = dwData["WBEWAUFKRS"].ToString();
                    tCmd.Parameters.Add("WBEWAUFLFD", OracleType.NVarChar).Value = dwData["WBEWAUFLFD"].ToString();
                   break;

           }
           dsProxy = Connect2Proxy(tCmd);
           if (dsProxy.Tables.Count > 0)
               dsProxy.Tables[0].TableName = "WBBEW";

           return dsProxy; 


        }

        #endregion
        #region 库位表

        /// <summary>
        /// 取得WGBST表
        /// </summary>
        public DataSet QueryWGBST(DataRow dwData, int option)
        {
            // Stock rows from WGBST for one fully specified item.
            DataSet dsProxy = new DataSet();
            OracleCommand tCmd=OracleDB.CreateCommand();

            if (option==1)
            {
                // Option 1 filters on nine key columns and sorts by WGMJJ then WGMM, both
                // descending. The first row therefore has the highest WGMJJ and, within it, the
                // highest WGMM.
                tCmd.CommandText = "SELECT * FROM WGBST WHERE   WGMANDANT=:WGMANDANT AND WGWAKZ=:WGWAKZ AND WGART=:WGART AND WGVAR=:WGVAR  AND WGFARBE=:WGFARBE AND WGBESCHICH=:WGBESCHICH AND WGDESS=:WGDESS AND WGCOLORIT=:WGCOLORIT   AND WGLO=:WGLO ORDER BY WGMJJ DESC,WGMM DESC ";

                tCmd.Parameters.Add("WGMANDANT", OracleType.NVarChar).Value = dwData["WGMANDANT"].ToString();
                tCmd.Parameters.Add("WGWAKZ", OracleType.NVarChar).Value = dwData["WGWAKZ"].ToString();
                tCmd.Parameters.Add("WGART", OracleType.NVarChar).Value = dwData["WGART"].ToString();
                tCmd.Parameters.Add("WGVAR", OracleType.NVarChar).Value = dwData["WGVAR"].ToString();
                tCmd.Parameters.Add("WGFARBE", OracleType.NVarChar).Value = dwData["WGFARBE"].ToString();
                tCmd.Parameters.Add("WGBESCHICH", OracleType.NVarChar).Value = dwData["WGBESCHICH"].ToString();
                tCmd.Parameters.Add("WGDESS", OracleType.NVarChar).Value = dwData["WGDESS"].ToString();
                tCmd.Parameters.Add("WGCOLORIT", OracleType.NVarChar).Value = dwData["WGCOLORIT"].ToString();
                tCmd.Parameters.Add("WGLO", OracleType.NVarChar).Value = dwData["WGLO"].ToString();
            }

                
                     dsProxy = Connect2Proxy(tCmd);
                if (dsProxy.Tables.Count > 0)
                    dsProxy.Tables[0].TableName = "WGBST";
               

                return dsProxy;
        



        }

        #endregion

        #region WTEINZ表
        /// <summary>
        /// 取得WTEINZ表
        /// </summary>

        public DataSet QueryWTEINZ(DataRow dwData)
        {
            // WTEINZ rows keyed by mandant and WTEEINZNR, returned through a fresh merged DataSet.
            DataSet dataset = new DataSet();
            DataSet dsProxy = new DataSet();
            DataTable table = null;
            OracleCommand tCmd=OracleDB.CreateCommand();
            tCmd.CommandText = "SELECT *FROM  WTEINZ   WHERE WTEMANDANT=:WTEMANDANT AND WTEEINZNR=:WTEEINZNR";

            tCmd.Parameters.Add("WTEMANDANT", OracleType.NVarChar).Value = dwData["WTEMANDANT"].ToString();
            tCmd.Parameters.Add("WTEEINZNR", OracleType.NVarChar).Value =dwData["WTEEINZNR"].ToString();
            dsProxy = Connect2Proxy(tCmd);
            if (dsProxy.Tables.Count > 0)
            {
                table = dsProxy.Tables[0];
                table.TableName = "WTEINZ";
            }


            dataset.Merge(dsProxy);
            return dataset;


        }

        #endregion

        #region WTPASS表
        /// <summary>
        /// 取得WTPASS表
        /// </summary>

        public DataSet QueryWTPASS(DataRow dwData)
        {
            // WTPASS rows keyed by mandant and WTPPASSNR, using the same rename-then-merge
            // handling.
            DataSet dataset = new DataSet();
            DataSet dsProxy = new DataSet();
            DataTable table = null;

                OracleCommand tCmd=OracleDB.CreateCommand();
                tCmd.CommandText ="SELECT *FROM WTPASS WHERE     WTPMANDANT=:WTPMANDANT AND WTPPASSNR=:WTPPASSNR";

                tCmd.Parameters.Add("WTPMANDANT", OracleType.NVarChar).Value =dwData["WTPMANDANT"].ToString();
                tCmd.Parameters.Add("WTPPASSNR", OracleType.NVarChar).Value =dwData["WTPPASSNR"].ToString();
                dsProxy = Connect2Proxy(tCmd);
                if (dsProxy.Tables.Count > 0)
                {
                    table = dsProxy.Tables[0];
                    table.TableName = "WTPASS";
                }
               

                dataset.Merge(dsProxy);
            return dataset;


        }

        #endregion
        #region WTGEW表
        /// <summary>
        /// 取得WTGEW表
        /// </summary>

        public DataSet QueryWTGEW(DataRow dwData)
        {
            // WTGEW rows keyed by mandant, article and variant, using the same rename-then-merge
            // handling.
            DataSet dataset = new DataSet();
            DataSet dsProxy = new DataSet();
            DataTable table = null;

            OracleCommand tCmd=OracleDB.CreateCommand();
            tCmd.CommandText = "SELECT * FROM WTGEW WHERE     WTGMANDANT=:WTGMANDANT AND WTGART=:WTGART AND WTGVAR=:WTGVAR";

            tCmd.Parameters.Add("WTGMANDANT", OracleType.NVarChar).Value = dwData["WTGMANDANT"].ToString();
            tCmd.Parameters.Add("WTGART", OracleType.NVarChar).Value = dwData["WTGART"].ToString();
            tCmd.Parameters.Add("WTGVAR", OracleType.NVarChar).Value = dwData["WTGVAR"].ToString();
            dsProxy = Connect2Proxy(tCmd);
            if (dsProxy.Tables.Count > 0)
            {
                table = dsProxy.Tables[0];
                table.TableName = "WTGEW";
            }
                

            dataset.Merge(dsProxy);
            return dataset;


        }

        #endregion
        #region WTSAER表
        /// <summary>
        /// 取得WTSAER表
        /// </summary>

        public DataSet QueryWTSAER(DataRow dwData)
        {
            // WTSAER rows keyed by WTBMANDANT and WTBSRFNR, using the same rename-then-merge
            // handling.
            DataSet dataset = new DataSet();
            DataSet dsProxy = new DataSet();
            DataTable table = null;

            OracleCommand tCmd=OracleDB.CreateCommand();
            tCmd.CommandText = "SELECT * FROM WTSAER WHERE     WTBMANDANT=:WTBMANDANT AND WTBSRFNR=:WTBSRFNR";

            tCmd.Parameters.Add("WTBMANDANT", OracleType.NVarChar).Value = dwData["WTBMANDANT"].ToString();
            tCmd.Parameters.Add("WTBSRFNR", OracleType.NVarChar).Value = dwData["WTBSRFNR"].ToString();
            dsProxy = Connect2Proxy(tCmd);
            if (dsProxy.Tables.Count > 0)
            {
                table = dsProxy.Tables[0];
                table.TableName = "WTSAER";
            }
              
            dataset.Merge(dsProxy);
            return dataset;


        }

        #endregion

        #region 物料表
        /// <summary>
        /// 取得物料表
        /// </summary>

        public DataSet QueryVAART(DataRow dwData)
        {

            // Material rows from VAART by mandant, collection and article.
            DataSet dsProxy = new DataSet();
            OracleCommand tCmd=OracleDB.CreateCommand();
            // ROWNUM<2 caps the result at one row. With no ORDER BY, Oracle does not fix which of
            // several matching rows that is.
            tCmd.CommandText = " SELECT * FROM VAART WHERE ROWNUM<2 AND VAAMANDANT=:VAAMANDANT  AND VAAKOLL=:VAAKOLL AND VAAART =:VAAART";

            tCmd.Parameters.Add("VAAMANDANT", OracleType.NVarChar).Value = dwData["VAAMANDANT"].ToString();
            tCmd.Parameters.Add("VAAKOLL", OracleType.NVarChar).Value = dwData["VAAKOLL"].ToString();
            tCmd.Parameters.Add("VAAART", OracleType.NVarChar).Value = dwData["VAAART"].ToString();
            dsProxy = Connect2Proxy(tCmd);
            if (dsProxy.Tables.Count > 0)
                dsProxy.Tables[0].TableName = "VAART";

            return dsProxy;


        }

        /// <summary>
        /// 取得物料表
        /// </summary>
        public DataSet QueryVAART(DataRow dwData, int option)
        {
            // Material lookup by article. Option 1 is a partial search and option 2 an exact
            // match.
            DataSet dsProxy = new DataSet();

            string strArt = "";
            string strKoll = "";
            OracleCommand tCmd=OracleDB.CreateCommand();
            switch (option)
            {
                case 1:
                    strArt = dwData["VAAART"].ToString().Trim();
                    strKoll = dwData["VAAKOLL"].ToString().Trim();
                    // Option 1 returns five columns for articles whose number contains the trimmed
                    // input. For example, "AB1" matches "XAB12". Any % or _ in the input act as
                    // LIKE wildcards. The collection is not part of the filter.
                    tCmd.CommandText = " SELECT VAAMANDANT,VAAKOLL,VAAART,VAABEZ,VAAARTST FROM VAART WHERE VAAMANDANT=:VAAMANDANT AND VAAART LIKE '%' || :VAAART || '%'";

                    tCmd.Parameters.Add("VAAMANDANT", OracleType.NVarChar).Value = dwData["VAAMANDANT"].ToString();
                    tCmd.Parameters.Add("VAAART", OracleType.NVarChar).Value = strArt;
                    break;
                case 2:
                    strArt = dwData["VAAART"].ToString().Trim();
                    // Option 2 matches the article exactly and returns all columns. It binds the
                    // column value as read, without the trimming applied in option 1, so
                    // surrounding spaces take part in the comparison.
                    tCmd.CommandText = " SELECT * FROM VAART WHERE VAAMANDANT=:VAAMANDANT  AND VAAART =:VAAART";

                    tCmd.Parameters.Add("VAAMANDANT", OracleType.NVarChar).Value = dwData["VAAMANDANT"].ToString();
                    tCmd.Parameters.Add("VAAART", OracleType.NVarChar).Value = dwData["VAAART"].ToString();
                    break;
            }
          
            dsProxy = Connect2Proxy(tCmd);
            if (dsProxy.Tables.Count > 0)
                dsProxy.Tables[0].TableName = "VAART";

            return dsProxy;


        }
        
  #endregion
  #region 物料颜色表
        /// <summary>
        /// 取得物料颜色表
        /// </summary>
        public DataSet QueryVAFARBEN(DataRow dwData)
        {
            // Matches one colour of a material by mandant, collection, article and VAFFARBE.
            DataSet dsProxy = new DataSet();
            OracleCommand tCmd=OracleDB.CreateCommand();
            tCmd.CommandText = "SELECT * FROM VAFARBEN  WHERE VAFMANDANT=:VAFMANDANT AND VAFKOLL=:VAFKOLL AND VAFART =:VAFART AND VAFFARBE=:VAFFARBE";

            tCmd.Parameters.Add("VAFMANDANT", OracleType.NVarChar).Value = dwData["VAFMANDANT"].ToString();
            tCmd.Parameters.Add("VAFKOLL", OracleType.NVarChar).Value = dwData["VAFKOLL"].ToString();
            tCmd.Parameters.Add("VAFART", OracleType.NVarChar).Value = dwData["VAFART"].ToString();
            tCmd.Parameters.Add("VAFFARBE", OracleType.NVarChar).Value = dwData["VAFFARBE"].ToString();
            dsProxy = Connect2Proxy(tCmd);

            if (dsProxy.Tables.Count > 0)
                dsProxy.Tables[0].TableName = "VAFARBEN";

            return dsProxy;


        }

        /// <summary>
        /// 取得物料颜色表
        /// </summary>
        public DataSet QueryVAFARBEN(DataRow dwData, int option)
        {
            // Option 1 returns every colour row of the article within its collection. Option 2
            // adds VAFFARBE and builds the same query as the one-argument overload.
            DataSet dsProxy = new DataSet();
            OracleCommand tCmd=OracleDB.CreateCommand();

            switch(option)
            {
                case 1:
                    tCmd.CommandText = "SELECT * FROM VAFARBEN  WHERE  VAFMANDANT=:VAFMANDANT AND VAFKOLL=:VAFKOLL AND VAFART =:VAFART";

                    tCmd.Parameters.Add("VAFMANDANT", OracleType.NVarChar).Value = dwData["VAFMANDANT"].ToString();
                    tCmd.Parameters.Add("VAFKOLL", OracleType.NVarChar).Value = dwData["VAFKOLL"].ToString();
                    tCmd.Parameters.Add("VAFART", OracleType.NVarChar).Value = dwData["VAFART"].ToString();
                    break;
                case 2:
                    tCmd.CommandText = "SELECT * FROM VAFARBEN  WHERE  VAFMANDANT=:VAFMANDANT AND VAFKOLL=:VAFKOLL AND VAFART =:VAFART AND VAFFARBE=:VAFFARBE";

                    tCmd.Parameters.Add("VAFMANDANT", OracleType.NVarChar).Value = dwData["VAFMANDANT"].ToString();
                    tCmd.Parameters.Add("VAFKOLL", OracleType.NVarChar).Value = dwData["VAFKOLL"].ToString();
                    tCmd.Parameters.Add("VAFART", OracleType.NVarChar).Value = dwData["VAFART"].ToString();
                    tCmd.Parameters.Add("VAFFARBE", OracleType.NVarChar).Value = dwData["VAFFARBE"].ToString();
                    break;
            }
         
            dsProxy = Connect2Proxy(tCmd);

            if (dsProxy.Tables.Count > 0)
                dsProxy.Tables[0].TableName = "VAFARBEN";

            return dsProxy;


        }
        #endregion
    }



}
