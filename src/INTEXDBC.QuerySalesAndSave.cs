/*
 * Loads sales-order header and position rows, delivery rows and ZUTEI rows by key through
 * parameterized Oracle commands that Connect2Proxy executes, renaming the first returned table
 * after its source table. The Save methods run a lookup-then-write cycle on top of such queries:
 * query by the key columns in dwData, reuse the first row found or create a blank row from the
 * same table, fill it with the matching Map method, call Insert only when nothing was found, then
 * call Update. Most query methods build their command in the shared or1 field, while QueryZUTEI
 * uses a local command. The constructor must supply the connection and proxy before any query
 * runs.
 */
using System;
using System.Data.OracleClient;
using System.IO;
using System.Diagnostics;
using System.Data;
using System.Windows.Forms;
using WPFExcelReport;
namespace OBVEZO.DataBase.Tools
{
    public partial class INTEXDBC : BaseFunction
    {
        #region FOR EXCEL REPORT
        #region SELECT
       
        /// <summary>
        /// Only option 1 gives the command any SQL: it selects the header rows of one order by
        /// VKKMANDANT, VKKAUFKRS and VKKAUFLFD. There is no try/catch here, so a failure reaches
        /// the caller without the Tracer log that the sibling queries write.
        /// </summary>
        public DataSet QueryVKKOPF(DataRow dwData, int option = 1)
        {
            DataSet resultDataSet = new DataSet();
            DataTable dtVKKOPF = null;
            DataSet dsTemp = new DataSet();

            // A new command is created on every call, so parameters bound by an earlier query do
            // not pile up on this one.
            or1 = OracleDB.CreateCommand();

            switch (option)
            {
                case 1:
                    // Each :name placeholder is bound by the Add call of the same name below, so
                    // renaming one without the other breaks the binding.
                    or1.CommandText = "SELECT * FROM VKKOPF WHERE    VKKMANDANT=:VKKMANDANT AND VKKAUFKRS=:VKKAUFKRS AND VKKAUFLFD=:VKKAUFLFD";
                    // Key values go through ToString and are bound as NVarChar, so they are
                    // compared as text. If dwData lacks a named column, the DataRow indexer throws
                    // ArgumentException before any query runs.
                    or1.Parameters.Add("VKKMANDANT", OracleType.NVarChar).Value = dwData["VKKMANDANT"].ToString();
                    or1.Parameters.Add("VKKAUFKRS", OracleType.NVarChar).Value = dwData["VKKAUFKRS"].ToString();
                    or1.Parameters.Add("VKKAUFLFD", OracleType.NVarChar).Value = dwData["VKKAUFLFD"].ToString();
                    break;
                case 2:
                    break;
                default:
                    break;
            }

            // Connect2Proxy executes the command and returns a DataSet. Only its first table is
            // renamed, so callers can find the result by the name VKKOPF.
            dsTemp = Connect2Proxy(or1);
            if (dsTemp.Tables.Count > 0)
            {
                dtVKKOPF = dsTemp.Tables[0];
                dtVKKOPF.TableName = "VKKOPF";
            }
            // Merge copies the renamed table into a DataSet owned by this method. When no table
            // came back, the result is empty with Tables.Count of 0, which is the case the Save
            // methods test for.
            resultDataSet.Merge(dsTemp);
            return resultDataSet;
        }
        /// <summary>
        /// Option 1 narrows the lookup to one position through VKPAUFPOS. Option 2 and any other
        /// value share the default branch, which returns every position of the order. Both branches
        /// drop rows whose VKPSA is 'AJ'. For example, option 7 behaves exactly like option 2.
        /// </summary>
        public DataSet QueryVKPOS(DataRow dwData, int option = 1)
        {
            DataSet resultDataSet = new DataSet();
            DataTable dtVKPOS = null;
            DataSet dsTemp = new DataSet();
            try
            {
                or1 = OracleDB.CreateCommand();

                switch (option)
                {
                    case 1:
                        or1.CommandText = "SELECT * FROM VKPOS WHERE    VKPMANDANT=:VKPMANDANT AND VKPSA <>'AJ'  AND VKPAUFKRS=:VKPAUFKRS AND VKPAUFLFD=:VKPAUFLFD AND VKPAUFPOS=:VKPAUFPOS";
                        or1.Parameters.Add("VKPMANDANT", OracleType.NVarChar).Value = dwData["VKPMANDANT"].ToString();
                        or1.Parameters.Add("VKPAUFKRS", OracleType.NVarChar).Value = dwData["VKPAUFKRS"].ToString();
                        or1.Parameters.Add("VKPAUFLFD", OracleType.NVarChar).Value = dwData["VKPAUFLFD"].ToString();
                        or1.Parameters.Add("VKPAUFPOS", OracleType.NVarChar).Value = dwData["VKPAUFPOS"].ToString();
                        break;
                    case 2:
                    // Case 2 has no body of its own and falls into default, so the two can't drift
                    // apart.
                    default:
                        or1.CommandText = "SELECT * FROM VKPOS WHERE    VKPMANDANT=:VKPMANDANT AND VKPSA <>'AJ' AND VKPAUFKRS=:VKPAUFKRS AND VKPAUFLFD=:VKPAUFLFD";
                        or1.Parameters.Add("VKPMANDANT", OracleType.NVarChar).Value = dwData["VKPMANDANT"].ToString();
                        or1.Parameters.Add("VKPAUFKRS", OracleType.NVarChar).Value = dwData["VKPAUFKRS"].ToString();
                        or1.Parameters.Add("VKPAUFLFD", OracleType.NVarChar).Value = dwData["VKPAUFLFD"].ToString();
                        break;
                }
                dsTemp = Connect2Proxy(or1);
                if (dsTemp.Tables.Count > 0)
                {
                    dtVKPOS = dsTemp.Tables[0];
                    dtVKPOS.TableName = "VKPOS";
                }
                resultDataSet.Merge(dsTemp);
            }
            catch (Exception e)
            {
                // The exception is logged with its stack trace, and then the bare throw rethrows
                // it with the original stack intact, so callers such as SaveVKPOS still see the
                // failure.
                ReflectionStudio.Core.Events.Tracer.Error(e.StackTrace, e);
                throw;
            }
            return resultDataSet;

        }
     
        /// <summary>
        /// Looks up VVLIEF rows by the VVMANDANT and VVLIEFSCH pair. There is no option switch, and
        /// errors are logged and rethrown as in QueryVKPOS.
        /// </summary>
        public DataSet QueryVVLIEF(DataRow dwData)
        {
            DataSet resultDataSet = new DataSet();
            DataTable dtVVLIEF = null;
            DataSet dsTemp = new DataSet();
            try
            {
                or1 = OracleDB.CreateCommand();

                or1.CommandText = "SELECT * FROM VVLIEF WHERE VVMANDANT=:VVMANDANT AND VVLIEFSCH=:VVLIEFSCH";
                or1.Parameters.Add("VVMANDANT", OracleType.NVarChar).Value = dwData["VVMANDANT"].ToString();
                or1.Parameters.Add("VVLIEFSCH", OracleType.NVarChar).Value = dwData["VVLIEFSCH"].ToString();

                dsTemp = Connect2Proxy(or1);
                if (dsTemp.Tables.Count > 0)
                {
                    dtVVLIEF = dsTemp.Tables[0];
                    dtVVLIEF.TableName = "VVLIEF";
                }
                resultDataSet.Merge(dsTemp);
            }
            catch (Exception e)
            {
                ReflectionStudio.Core.Events.Tracer.Error(e.StackTrace, e);
                throw;
            }
            return resultDataSet;
        }
        /// <summary>
        /// Uses the same pattern as QueryVVLIEF with VVTLIEFSCHPOS added, so a match is narrowed to
        /// one position of the VVTLIEFSCH value.
        /// </summary>
        public DataSet QueryVVTLIEF(DataRow dwData)
        {
            DataSet resultDataSet = new DataSet();
            DataTable dtVVTLIEF = null;
            DataSet dsTemp = new DataSet();
            try
            {
                or1 = OracleDB.CreateCommand();

                or1.CommandText = "SELECT * FROM VVTLIEF WHERE VVTMANDANT=:VVTMANDANT AND VVTLIEFSCH=:VVTLIEFSCH AND VVTLIEFSCHPOS=:VVTLIEFSCHPOS";
                or1.Parameters.Add("VVTMANDANT", OracleType.NVarChar).Value = dwData["VVTMANDANT"].ToString();
                or1.Parameters.Add("VVTLIEFSCH", OracleType.NVarChar).Value = dwData["VVTLIEFSCH"].ToString();
                or1.Parameters.Add("VVTLIEFSCHPOS", OracleType.NVarChar).Value = dwData["VVTLIEFSCHPOS"].ToString();

                dsTemp = Connect2Proxy(or1);
                if (dsTemp.Tables.Count > 0)
                {
                    dtVVTLIEF = dsTemp.Tables[0];
                    dtVVTLIEF.TableName = "VVTLIEF";
                }
                resultDataSet.Merge( dsTemp);
            }
            catch (Exception e)
            {
                ReflectionStudio.Core.Events.Tracer.Error(e.StackTrace, e);
                throw;
            }
            return resultDataSet;
        }
        /// <summary>
        /// The local or1 shadows the shared field, so this query leaves the field's command
        /// untouched. Options 1 and 2 build the same four-key SQL. The proxy's DataSet is returned
        /// directly, with no merge and no try/catch.
        /// </summary>
        public DataSet QueryZUTEI(DataRow dwData, int option = 1)
        {
            DataSet resultDataSet = new DataSet();
            OracleCommand or1 = OracleDB.CreateCommand();
            switch (option)
            {
                case 1:
                    or1.CommandText = " SELECT * FROM ZUTEI WHERE ZUMANDANT=:ZUMANDANT AND ZUAUFKRS=:ZUAUFKRS AND ZUAUFLFD=:ZUAUFLFD AND ZUAUFPOS=:ZUAUFPOS";

                    or1.Parameters.Add("ZUMANDANT", OracleType.NVarChar).Value = dwData["ZUMANDANT"].ToString();
                    or1.Parameters.Add("ZUAUFKRS", OracleType.NVarChar).Value = dwData["ZUAUFKRS"].ToString();
                    or1.Parameters.Add("ZUAUFLFD", OracleType.NVarChar).Value = dwData["ZUAUFLFD"].ToString();
                    or1.Parameters.Add("ZUAUFPOS", OracleType.NVarChar).Value = dwData["ZUAUFPOS"].ToString();
                    break;
                case 2:
                    or1.CommandText = " SELECT * FROM ZUTEI WHERE ZUMANDANT=:ZUMANDANT AND ZUAUFKRS=:ZUAUFKRS AND ZUAUFLFD=:ZUAUFLFD AND ZUAUFPOS=:ZUAUFPOS";

                    or1.Parameters.Add("ZUMANDANT", OracleType.NVarChar).Value = dwData["ZUMANDANT"].ToString();
                    or1.Parameters.Add("ZUAUFKRS", OracleType.NVarChar).Value = dwData["ZUAUFKRS"].ToString();
                    or1.Parameters.Add("ZUAUFLFD", OracleType.NVarChar).Value = dwData["ZUAUFLFD"].ToString();
                    or1.Parameters.Add("ZUAUFPOS", OracleType.NVarChar).Value = dwData["ZUAUFPOS"].ToString();
                    break;
            }

            // Unlike the other queries, the DataSet from Connect2Proxy is the result itself.
            // Renaming its first table to ZUTEI changes the table the caller receives.
            resultDataSet = Connect2Proxy(or1);
            if (resultDataSet.Tables.Count > 0)
                resultDataSet.Tables[0].TableName = "ZUTEI";

            return resultDataSet;
        }
        #endregion

        /// <summary>
        /// Returns the last num characters of str. For example, Right("000123", 3) takes p = 6 and
        /// Substring(3, 3), which gives "123". When num is larger than the length or negative,
        /// Substring throws, the exception is swallowed and str is returned unchanged, so
        /// Right("12", 5) gives "12". A null str also comes back as null.
        /// </summary>
        public string Right(string str, int num)
        {
            try
            {
                int p = str.Length;
                // The start index p - num goes below zero when num exceeds the length, and that is
                // the case the empty catch absorbs.
                str = str.Substring(p - num, num);
            }
            catch (Exception e)
            {
            }
            return str;
        }
        /// <summary>
        /// Returns a string of exactly num characters. It pads with trailing spaces first, so
        /// Left("AB", 4) gives "AB  ", while Left("ABCDEF", 3) cuts to "ABC". A negative num makes
        /// PadRight throw, and the catch then returns str unchanged, as it does for null.
        /// </summary>
        public string Left(string str, int num)
        {
            try
            {
                // Padding to num before Substring guarantees the string is at least num long, so
                // the cut can't run past the end.
                str = str.PadRight(num);
                str = str.Substring(0, num);

            }
            catch (Exception e)
            {
            }
            return str;
        }
        #endregion FOR EXCEL REPORT





        /// <summary>
        /// Stores the Oracle connection that every query here uses through CreateCommand, and keeps
        /// the report service client in the proxy field.
        /// </summary>
        public INTEXDBC(OracleConnection _OracleDB, ObvezoReptServBLClient _proxy)
        {
            OracleDB = _OracleDB;
            proxy = _proxy;
        }
        public string ApplicationPath
        {
            // Resolves to the folder holding the running executable, not the process's current
            // working directory.
            get { return Path.GetDirectoryName(Application.ExecutablePath); }
        }
        /// <summary>
        /// Field initializers run once when the instance is built, so tomorrow and yesterday stay
        /// fixed to that moment and don't follow the clock afterwards.
        /// </summary>
        public DateTime tomorrow = DateTime.Now.AddDays(1);
        public DateTime yesterday = DateTime.Now.AddDays(-1);
        /// <summary>
        /// These are fixed default strings. ITXUSER includes its trailing space, making it eight
        /// characters long, so trimming it changes the stored value.
        /// </summary>
        public string ITXMANDANT = "00";
        public string ITXUSER = "ITXVVVK ";
        /// <summary>
        /// This is a fixed literal and is not taken from the clock, unlike tomorrow and yesterday
        /// above.
        /// </summary>
        public string ITXDATE = "20120723";
        public string today = "";




        /// <summary>
        /// Every Save method below follows this cycle. The key columns in dwData select the
        /// existing row. If the query returns one table with zero rows, a blank row is made,
        /// MapAPZUORD fills it, and then both InsertAPZUORD and UpdateAPZUORD receive it. If a row
        /// exists, it is mapped and only UpdateAPZUORD runs.
        /// </summary>
        public void SaveAPZUORD(DataRow dwData, DataRow dwDispo)
        {
            DataSet DataSource1 = new DataSet();
            DataTable DT = null;
            DataRow dw = null;
            bool IsQuery = false;

            // The query's table supplies the column schema that NewRow needs, so the query has to
            // run before the row can be built.
            DataSource1 = QueryAPZUORD(dwData);
            if (DataSource1.Tables.Count > 0)
            {
                DT = DataSource1.Tables[0];
                if (DT.Rows.Count > 0)
                {
                    IsQuery = true;
                    // When several rows match, only the first one is mapped and written.
                    dw = DT.Rows[0];
                }
                else
                {
                    // NewRow creates a detached row with DT's columns. It isn't added to DT.Rows,
                    // so it exists only for the Insert and Update calls.
                    dw = DT.NewRow();
                }
            }

            // Because dw is passed by ref, the Map method may hand back a different row object,
            // and whatever it leaves in dw is what Insert and Update receive.
            MapAPZUORD(ref dw, dwData);

            if (!IsQuery)
            {
                // Insert runs only when the lookup found nothing, which keeps a second save of the
                // same key from inserting it twice.
                InsertAPZUORD(dw);
            }
            // Update runs in both branches, so a freshly inserted row also passes through it
            // straight after InsertAPZUORD.
            UpdateAPZUORD(dw);

        }
        /// <summary>
        /// BASTGA runs the same lookup-map-insert-update cycle, keyed by the columns that
        /// QueryBASTGA reads from dwData.
        /// </summary>
        public void SaveBASTGA(DataRow dwData, DataRow dwDispo)
        {
            DataSet DataSource1 = new DataSet();
            DataTable DT = null;
            DataRow dw = null;
            bool IsQuery = false;

            DataSource1 = QueryBASTGA(dwData);
            if (DataSource1.Tables.Count > 0)
            {
                DT = DataSource1.Tables[0];
                if (DT.Rows.Count > 0)
                {
                    IsQuery = true;
                    dw = DT.Rows[0];
                }
                else
                {
                    dw = DT.NewRow();
                }
            }

            MapBASTGA(ref dw, dwData);

            if (!IsQuery)
            {
                InsertBASTGA(dw);
            }
            UpdateBASTGA(dw);
        }
        /// <summary>
        /// BHSATZ runs the same cycle, with MapBHSATZ filling either the found row or the blank
        /// row.
        /// </summary>
        public void SaveBHSATZ(DataRow dwData, DataRow dwDispo)
        {
            DataSet DataSource1 = new DataSet();
            DataTable DT = null;
            DataRow dw = null;
            bool IsQuery = false;

            DataSource1 = QueryBHSATZ(dwData);
            if (DataSource1.Tables.Count > 0)
            {
                DT = DataSource1.Tables[0];
                if (DT.Rows.Count > 0)
                {
                    IsQuery = true;
                    dw = DT.Rows[0];
                }
                else
                {
                    dw = DT.NewRow();
                }
            }

            MapBHSATZ(ref dw, dwData);
            if (!IsQuery)
            {
                InsertBHSATZ(dw);
            }
            UpdateBHSATZ(dw);
        }
        /// <summary>
        /// BSGROE runs the same cycle, and UpdateBSGROE runs whether or not InsertBSGROE did.
        /// </summary>
        public void SaveBSGROE(DataRow dwData, DataRow dwDispo)
        {
            DataSet DataSource1 = new DataSet();
            DataTable DT = null;
            DataRow dw = null;
            bool IsQuery = false;

            DataSource1 = QueryBSGROE(dwData);
            if (DataSource1.Tables.Count > 0)
            {
                DT = DataSource1.Tables[0];
                if (DT.Rows.Count > 0)
                {
                    IsQuery = true;
                    dw = DT.Rows[0];
                }
                else
                {
                    dw = DT.NewRow();
                }
            }

            MapBSGROE(ref dw, dwData);
            if (!IsQuery)
            {
                InsertBSGROE(dw);
            }
            UpdateBSGROE(dw);
        }
        /// <summary>
        /// BSFARB runs the same cycle. Only the first row from QueryBSFARB is considered.
        /// </summary>
        public void SaveBSFARB(DataRow dwData, DataRow dwDispo)
        {
            DataSet DataSource1 = new DataSet();
            DataTable DT = null;
            DataRow dw = null;
            bool IsQuery = false;

            DataSource1 = QueryBSFARB(dwData);
            if (DataSource1.Tables.Count > 0)
            {
                DT = DataSource1.Tables[0];
                if (DT.Rows.Count > 0)
                {
                    IsQuery = true;
                    dw = DT.Rows[0];
                }
                else
                {
                    dw = DT.NewRow();
                }
            }

            MapBSFARB(ref dw, dwData);
            if (!IsQuery)
            {
                InsertBSFARB(dw);
            }
            UpdateBSFARB(dw);
        }
        /// <summary>
        /// BSSATZ runs the same cycle, building the blank row from the table that QueryBSSATZ
        /// returned.
        /// </summary>
        public void SaveBSSATZ(DataRow dwData, DataRow dwDispo)
        {
            DataSet DataSource1 = new DataSet();
            DataTable DT = null;
            DataRow dw = null;
            bool IsQuery = false;

            DataSource1 = QueryBSSATZ(dwData);
            if (DataSource1.Tables.Count > 0)
            {
                DT = DataSource1.Tables[0];
                if (DT.Rows.Count > 0)
                {
                    IsQuery = true;
                    dw = DT.Rows[0];
                }
                else
                {
                    dw = DT.NewRow();
                }
            }

            MapBSSATZ(ref dw, dwData);
            if (!IsQuery)
            {
                InsertBSSATZ(dw);
            }
            UpdateBSSATZ(dw);

        }
        /// <summary>
        /// GSCOLOR runs the cycle with the lookup pinned to option 1 of QueryGSCOLOR.
        /// </summary>
        public void SaveGSCOLOR(DataRow dwData, DataRow dwDispo)
        {
            DataSet DataSource1 = new DataSet();
            DataTable DT = null;
            DataRow dw = null;
            bool IsQuery = false;
            DataSource1 = QueryGSCOLOR(dwData, 1);
            if (DataSource1.Tables.Count > 0)
            {
                DT = DataSource1.Tables[0];
                if (DT.Rows.Count > 0)
                {
                    IsQuery = true;
                    dw = DT.Rows[0];
                }
                else
                {
                    dw = DT.NewRow();
                }
            }

            MapGSCOLOR(ref dw, dwData);
            if (!IsQuery)
            {
                InsertGSCOLOR(dw);
            }
            UpdateGSCOLOR(dw);

        }

        /// <summary>
        /// KDSTAMM runs the same cycle. The version string is not passed on to InsertKDSTAMM.
        /// </summary>
        public void SaveKDSTAMM(DataRow dwData, string ITXDBVERSION = "50.24")
        {
            DataSet DataSource1 = new DataSet();
            DataTable DT = null;
            DataRow dw = null;
            bool IsQuery = false;

            DataSource1 = QueryKDSTAMM(dwData);

            if (DataSource1.Tables.Count > 0)
            {
                DT = DataSource1.Tables[0];
                if (DT.Rows.Count > 0)
                {
                    IsQuery = true;
                    dw = DT.Rows[0];
                }
                else
                {
                    dw = DT.NewRow();
                }
            }


            MapKDSTAMM(ref dw, dwData);
            if (!IsQuery)
            {
                InsertKDSTAMM(dw);
            }
            UpdateKDSTAMM(dw);


        }
        /// <summary>
        /// KUNDVER runs the cycle with QueryKUNDVER option 1 choosing which rows count as already
        /// present.
        /// </summary>
        public void SaveKUNDVER(DataRow dwData, string ITXDBVERSION = "50.24")
        {
            DataSet DataSource1 = new DataSet();
            DataTable DT = null;
            DataRow dw = null;
            bool IsQuery = false;

            DataSource1 = QueryKUNDVER(dwData, 1);
            if (DataSource1.Tables.Count > 0)
            {
                DT = DataSource1.Tables[0];
                if (DT.Rows.Count > 0)
                {
                    IsQuery = true;
                    dw = DT.Rows[0];
                }
                else
                {
                    dw = DT.NewRow();
                }
            }


            MapKUNDVER(ref dw, dwData);
            if (!IsQuery)
            {
                InsertKUNDVER(dw);
            }
            UpdateKUNDVER(dw);


        }
        /// <summary>
        /// This method breaks the pattern. There is no Map or Update step. When QuerySDDAT finds a
        /// match, nothing is written at all. Otherwise, the caller's own row dwSDDAT, not a row
        /// built from the query table, is what InsertSDDAT receives.
        /// </summary>
        public void SaveSDDAT(DataRow dwSDDAT)
        {
            DataSet DataSource1 = new DataSet();
            DataTable DT = null;
            DataRow dw = null;
            bool IsQuery = false;

            // dwSDDAT serves as both the lookup key and the row to insert, so its key columns
            // decide whether the insert happens.
            DataSource1 = QuerySDDAT(dwSDDAT);
            if (DataSource1.Tables.Count > 0)
            {
                DT = DataSource1.Tables[0];
                if (DT.Rows.Count > 0)
                {
                    IsQuery = true;
                    dw = DT.Rows[0];
                }
                else
                {
                    dw = DT.NewRow();
                }
            }

            if (!IsQuery)
            {
                InsertSDDAT(dwSDDAT);
            }
        }
        /// <summary>
        /// WAFARBEN runs the cycle with QueryWAFARBEN option 1 as the lookup.
        /// </summary>
        public void SaveWAFARBEN(DataRow dwData, string ITXDBVERSION = "50.24")
        {
            DataSet DataSource1 = new DataSet();
            DataTable DT = null;
            DataRow dw = null;
            bool IsQuery = false;

            DataSource1 = QueryWAFARBEN(dwData, 1);
            if (DataSource1.Tables.Count > 0)
            {
                DT = DataSource1.Tables[0];
                if (DT.Rows.Count > 0)
                {
                    IsQuery = true;
                    dw = DT.Rows[0];
                }
                else
                {
                    dw = DT.NewRow();
                }
            }

            MapWAFARBEN(ref dw, dwData);
            if (!IsQuery)
            {
                InsertWAFARBEN(dw);
            }
            UpdateWAFARBEN(dw);

        }
        /// <summary>
        /// WASTAMM runs the same cycle, but the mapping also receives the lookup outcome and the
        /// IsEAN flag.
        /// </summary>
        public void SaveWASTAMM(DataRow dwData, DataRow dwDispo)
        {
            DataSet DataSource1 = new DataSet();
            DataTable DT = null;
            DataRow dw = null;
            bool IsQuery = false;
            // IsEAN is fixed to true here, so MapWASTAMM is always called with that value from
            // this method.
            bool IsEAN = true;

            DataSource1 = QueryWASTAMM(dwData);
            if (DataSource1.Tables.Count > 0)
            {
                DT = DataSource1.Tables[0];
                if (DT.Rows.Count > 0)
                {
                    IsQuery = true;
                    dw = DT.Rows[0];
                }
                else
                {
                    dw = DT.NewRow();
                }
            }

            // Passing IsQuery tells MapWASTAMM whether dw is an existing database row or a blank
            // new one.
            MapWASTAMM(ref dw, dwData, IsQuery, IsEAN);
            if (!IsQuery)
            {
                InsertWASTAMM(dw);
            }
            UpdateWASTAMM(dw);

        }
        /// <summary>
        /// WASTKE runs the same cycle, keyed by what QueryWASTKE reads from dwData.
        /// </summary>
        public void SaveWASTKE(DataRow dwData, DataRow dwDispo)
        {
            DataSet DataSource1 = new DataSet();
            DataTable DT = null;
            DataRow dw = null;
            bool IsQuery = false;

            DataSource1 = QueryWASTKE(dwData);
            if (DataSource1.Tables.Count > 0)
            {
                DT = DataSource1.Tables[0];
                if (DT.Rows.Count > 0)
                {
                    IsQuery = true;
                    dw = DT.Rows[0];
                }
                else
                {
                    dw = DT.NewRow();
                }
            }

            MapWASTKE(ref dw, dwData);
            if (!IsQuery)
            {
                InsertWASTKE(dw);
            }
            UpdateWASTKE(dw);

        }
        /// <summary>
        /// WASTGA runs the cycle with QueryWASTGA option 1 as the lookup.
        /// </summary>
        public void SaveWASTGA(DataRow dwData, DataRow dwDispo)
        {
            DataSet DataSource1 = new DataSet();
            DataTable DT = null;
            DataRow dw = null;
            bool IsQuery = false;

            DataSource1 = QueryWASTGA(dwData, 1);
            if (DataSource1.Tables.Count > 0)
            {
                DT = DataSource1.Tables[0];
                if (DT.Rows.Count > 0)
                {
                    IsQuery = true;
                    dw = DT.Rows[0];
                }
                else
                {
                    dw = DT.NewRow();
                }
            }

            MapWASTGA(ref dw, dwData);
            if (!IsQuery)
            {
                InsertWASTGA(dw);
            }
            UpdateWASTGA(dw);

        }
        /// <summary>
        /// WASTPASS runs the same cycle, with UpdateWASTPASS always running last.
        /// </summary>
        public void SaveWASTPASS(DataRow dwData, string ITXDBVERSION = "50.24")
        {
            DataSet DataSource1 = new DataSet();
            DataTable DT = null;
            DataRow dw = null;
            bool IsQuery = false;

            DataSource1 = QueryWASTPASS(dwData);
            if (DataSource1.Tables.Count > 0)
            {
                DT = DataSource1.Tables[0];
                if (DT.Rows.Count > 0)
                {
                    IsQuery = true;
                    dw = DT.Rows[0];
                }
                else
                {
                    dw = DT.NewRow();
                }
            }

            MapWASTPASS(ref dw, dwData);
            if (!IsQuery)
            {
                InsertWASTPASS(dw);
            }
            UpdateWASTPASS(dw);
        }

        /// <summary>
        /// WBBEW runs the cycle, and on the insert path it forwards ITXDBVERSION, which defaults to
        /// "50.24".
        /// </summary>
        public void SaveWBBEW(DataRow dwData, string ITXDBVERSION = "50.24")
        {
            DataSet DataSource1 = new DataSet();
            DataTable DT = null;
            DataRow dw = null;
            bool IsQuery = false;

            DataSource1 = QueryWBBEW(dwData);
            if (DataSource1.Tables.Count > 0)
            {
                DT = DataSource1.Tables[0];
                if (DT.Rows.Count > 0)
                {
                    IsQuery = true;
                    dw = DT.Rows[0];
                }
                else
                {
                    dw = DT.NewRow();
                }
            }

            MapWBBEW(ref dw, dwData);
            if (!IsQuery)
            {
                // Only the insert receives the version string. The following update call is made
                // without it.
                InsertWBBEW(dw, ITXDBVERSION);
            }
            UpdateWBBEW(dw);
        }
        /// <summary>
        /// WBBST runs the cycle and, like WBBEW, passes ITXDBVERSION to the insert only.
        /// </summary>
        public void SaveWBBST(DataRow dwData, string ITXDBVERSION = "50.24")
        {
            DataSet DataSource1 = new DataSet();
            DataTable DT = null;
            DataRow dw = null;
            bool IsQuery = false;

            DataSource1 = QueryWBBST(dwData);
            if (DataSource1.Tables.Count > 0)
            {
                DT = DataSource1.Tables[0];
                if (DT.Rows.Count > 0)
                {
                    IsQuery = true;
                    dw = DT.Rows[0];
                }
                else
                {
                    dw = DT.NewRow();
                }
            }

            MapWBBST(ref dw, dwData);
            if (!IsQuery)
            {
                InsertWBBST(dw, ITXDBVERSION);
            }
            UpdateWBBST(dw);
        }
        /// <summary>
        /// WBDAT runs the same cycle. InsertWBDAT is called without the version string.
        /// </summary>
        public void SaveWBDAT(DataRow dwData, string ITXDBVERSION = "50.24")
        {
            DataSet DataSource1 = new DataSet();
            DataTable DT = null;
            DataRow dw = null;
            bool IsQuery = false;


            DataSource1 = QueryWBDAT(dwData);
            if (DataSource1.Tables.Count > 0)
            {
                DT = DataSource1.Tables[0];
                if (DT.Rows.Count > 0)
                {
                    IsQuery = true;
                    dw = DT.Rows[0];
                }
                else
                {
                    dw = DT.NewRow();
                }
            }

            MapWBDAT(ref dw, dwData);
            if (!IsQuery)
            {
                InsertWBDAT(dw);
            }
            UpdateWBDAT(dw);
        }
        /// <summary>
        /// WDECK runs the cycle with QueryWDECK option 1 deciding whether the row already exists.
        /// </summary>
        public void SaveWDECK(DataRow dwData, string ITXDBVERSION = "50.24")
        {
            DataSet DataSource1 = new DataSet();
            DataTable DT = null;
            DataRow dw = null;
            bool IsQuery = false;
            DataSource1 = QueryWDECK(dwData, 1);
            if (DataSource1.Tables.Count > 0)
            {
                DT = DataSource1.Tables[0];
                if (DT.Rows.Count > 0)
                {
                    IsQuery = true;
                    dw = DT.Rows[0];
                }
                else
                {
                    dw = DT.NewRow();
                }
            }

            MapWDECK(ref dw, dwData);
            if (!IsQuery)
            {
                InsertWDECK(dw);
            }
            UpdateWDECK(dw);

        }
        /// <summary>
        /// WTEINZ runs the same cycle, keyed through QueryWTEINZ.
        /// </summary>
        public void SaveWTEINZ(DataRow dwData, string ITXDBVERSION = "50.24")
        {
            DataSet DataSource1 = new DataSet();
            DataTable DT = null;
            DataRow dw = null;
            bool IsQuery = false;

            DataSource1 = QueryWTEINZ(dwData);
            if (DataSource1.Tables.Count > 0)
            {
                DT = DataSource1.Tables[0];
                if (DT.Rows.Count > 0)
                {
                    IsQuery = true;
                    dw = DT.Rows[0];
                }
                else
                {
                    dw = DT.NewRow();
                }
            }

            MapWTEINZ(ref dw, dwData);
            if (!IsQuery)
            {
                InsertWTEINZ(dw);
            }
            UpdateWTEINZ(dw);

        }
        /// <summary>
        /// WTGEW runs the same cycle, with Map, then Insert on a miss, then Update.
        /// </summary>
        public void SaveWTGEW(DataRow dwData, string ITXDBVERSION = "50.24")
        {
            DataSet DataSource1 = new DataSet();
            DataTable DT = null;
            DataRow dw = null;
            bool IsQuery = false;

            DataSource1 = QueryWTGEW(dwData);
            if (DataSource1.Tables.Count > 0)
            {
                DT = DataSource1.Tables[0];
                if (DT.Rows.Count > 0)
                {
                    IsQuery = true;
                    dw = DT.Rows[0];
                }
                else
                {
                    dw = DT.NewRow();
                }
            }

            MapWTGEW(ref dw, dwData);
            if (!IsQuery)
            {
                InsertWTGEW(dw);
            }
            UpdateWTGEW(dw);


        }
        /// <summary>
        /// WTPASS runs the same cycle. A match skips straight from MapWTPASS to UpdateWTPASS.
        /// </summary>
        public void SaveWTPASS(DataRow dwData, string ITXDBVERSION = "50.24")
        {
            DataSet DataSource1 = new DataSet();
            DataTable DT = null;
            DataRow dw = null;
            bool IsQuery = false;

            DataSource1 = QueryWTPASS(dwData);
            if (DataSource1.Tables.Count > 0)
            {
                DT = DataSource1.Tables[0];
                if (DT.Rows.Count > 0)
                {
                    IsQuery = true;
                    dw = DT.Rows[0];
                }
                else
                {
                    dw = DT.NewRow();
                }
            }

            MapWTPASS(ref dw, dwData);
            if (!IsQuery)
            {
                InsertWTPASS(dw);
            }
            UpdateWTPASS(dw);
        }
        /// <summary>
        /// WTSCHUSS runs the same cycle, using only the first row that QueryWTSCHUSS returns.
        /// </summary>
        public void SaveWTSCHUSS(DataRow dwData, string ITXDBVERSION = "50.24")
        {
            DataSet DataSource1 = new DataSet();
            DataTable DT = null;
            DataRow dw = null;
            bool IsQuery = false;

            DataSource1 = QueryWTSCHUSS(dwData);
            if (DataSource1.Tables.Count > 0)
            {
                DT = DataSource1.Tables[0];
                if (DT.Rows.Count > 0)
                {
                    IsQuery = true;
                    dw = DT.Rows[0];
                }
                else
                {
                    dw = DT.NewRow();
                }
            }

            MapWTSCHUSS(ref dw, dwData);
            if (!IsQuery)
            {
                InsertWTSCHUSS(dw);
            }
            UpdateWTSCHUSS(dw);
        }
        /// <summary>
        /// WTSAER runs the same cycle, building the blank row from the table that QueryWTSAER
        /// returned.
        /// </summary>
        public void SaveWTSAER(DataRow dwData, string ITXDBVERSION = "50.24")
        {
            DataSet DataSource1 = new DataSet();
            DataTable DT = null;
            DataRow dw = null;
            bool IsQuery = false;

            DataSource1 = QueryWTSAER(dwData);
            if (DataSource1.Tables.Count > 0)
            {
                DT = DataSource1.Tables[0];
                if (DT.Rows.Count > 0)
                {
                    IsQuery = true;
                    dw = DT.Rows[0];
                }
                else
                {
                    dw = DT.NewRow();
                }
            }

            MapWTSAER(ref dw, dwData);
            if (!IsQuery)
            {
                InsertWTSAER(dw);
            }
            UpdateWTSAER(dw);
        }
        /// <summary>
        /// Order headers are saved by looking them up with QueryVKKOPF option 1, the only option
        /// that sets SQL. The version string is forwarded to InsertVKKOPF on the insert path.
        /// </summary>
        public void SaveVKKOPF(DataRow dwData, string ITXDBVERSION = "50.24")
        {
            DataSet DataSource1 = new DataSet();
            DataTable DT = null;
            DataRow dw = null;
            bool IsQuery = false;

            // Option 1 matches on VKKMANDANT, VKKAUFKRS and VKKAUFLFD, so dwData must carry all
            // three columns.
            DataSource1 = QueryVKKOPF(dwData, 1);
            if (DataSource1.Tables.Count > 0)
            {
                DT = DataSource1.Tables[0];
                if (DT.Rows.Count > 0)
                {
                    IsQuery = true;
                    dw = DT.Rows[0];
                }
                else
                {
                    dw = DT.NewRow();
                }
            }
            MapVKKOPF(ref dw, dwData);
            if (!IsQuery)
            {
                InsertVKKOPF(dw, ITXDBVERSION);
            }
            UpdateVKKOPF(dw);

        }
        /// <summary>
        /// Order positions are looked up with option 1, so the match includes VKPAUFPOS and reaches
        /// a single position. A position whose stored VKPSA is 'AJ' is filtered out of the lookup,
        /// so it counts as not found and goes through InsertVKPOS.
        /// </summary>
        public void SaveVKPOS(DataRow dwData, string ITXDBVERSION = "50.24")
        {
            DataSet DataSource1 = new DataSet();
            DataTable DT = null;
            DataRow dw = null;
            bool IsQuery = false;
            // If this lookup used option 2 instead, any position of the order would count as a
            // match, and the first one would be overwritten.
            DataSource1 = QueryVKPOS(dwData,1);
            if (DataSource1.Tables.Count > 0)
            {
                DT = DataSource1.Tables[0];
                if (DT.Rows.Count > 0)
                {
                    IsQuery = true;
                    dw = DT.Rows[0];
                }
                else
                {
                    dw = DT.NewRow();
                }
            }
            
            MapVKPOS(ref dw, dwData);
            if (!IsQuery)
            {
                InsertVKPOS(dw, ITXDBVERSION);
            }
            UpdateVKPOS(dw);

        }
        /// <summary>
        /// Delivery headers are saved by looking them up on VVMANDANT and VVLIEFSCH. The version
        /// string reaches InsertVVLIEF only.
        /// </summary>
        public void SaveVVLIEF(DataRow dwData, string ITXDBVERSION = "50.24")
        {
            DataSet DataSource1 = new DataSet();
            DataTable DT = null;
            DataRow dw = null;
            bool IsQuery = false;

            // QueryVVLIEF logs a failure and rethrows it, so an error ends the save before any
            // mapping or write.
            DataSource1 = QueryVVLIEF(dwData);
            if (DataSource1.Tables.Count > 0)
            {
                DT = DataSource1.Tables[0];
                if (DT.Rows.Count > 0)
                {
                    IsQuery = true;
                    dw = DT.Rows[0];
                }
                else
                {
                    dw = DT.NewRow();
                }
            }
            MapVVLIEF(ref dw, dwData);
            if (!IsQuery)
            {
                InsertVVLIEF(dw, ITXDBVERSION);
            }
            UpdateVVLIEF(dw);


        }
        /// <summary>
        /// Delivery positions are saved by looking them up on the three VVT key columns. The
        /// version string reaches InsertVVTLIEF only.
        /// </summary>
        public void SaveVVTLIEF(DataRow dwData, string ITXDBVERSION = "50.24")
        {
            DataSet DataSource1 = new DataSet();
            DataTable DT = null;
            DataRow dw = null;
            bool IsQuery = false;
            // Without VVTLIEFSCHPOS in dwData, the lookup throws at the indexer inside
            // QueryVVTLIEF, and nothing is written.
            DataSource1 = QueryVVTLIEF(dwData);
            if (DataSource1.Tables.Count > 0)
            {
                DT = DataSource1.Tables[0];
                if (DT.Rows.Count > 0)
                {
                    IsQuery = true;
                    dw = DT.Rows[0];
                }
                else
                {
                    dw = DT.NewRow();
                }
            }
            
            MapVVTLIEF(ref dw, dwData);
            if (!IsQuery)
            {
                InsertVVTLIEF(dw, ITXDBVERSION);
            }
            UpdateVVTLIEF(dw);


        }




    }
}// end of namespace OBVEZO.DataBase.Tools
