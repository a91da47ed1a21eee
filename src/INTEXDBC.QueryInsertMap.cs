/*
 * Reads, inserts and copies single records of INTEX tables through one public method per table.
 * The Query methods take a DataRow and bind its key columns as NVarChar parameters named like the
 * columns. They run the command through Connect2Proxy from BaseFunction and rename the first
 * result table to the table's own name. The Insert methods all hand their table name to InsertRow,
 * which writes every column of the given row's table. The Map methods all hand to MapRow, which
 * copies the values whose column names two rows share. No state is kept between calls, since each
 * method builds a fresh command from OracleDB.
 */
using System.Data;
using System.Data.OracleClient;
using WPFExcelReport;

namespace OBVEZO.DataBase.Tools
{
    public partial class INTEXDBC : BaseFunction
    {
        #region SELECT FOR SAVE
        /// <summary>
        /// Finds the APZUORD records that match dwData on all six key columns. No other column of
        /// dwData is read, so a row from any table that carries these six names will do.
        /// </summary>
        public DataSet QueryAPZUORD(DataRow dwData)
        {
            DataSet dsProxy = new DataSet();
            // A new command per call keeps the parameters of one query out of the next. The :NAME
            // markers in the text are bound by name to the parameters added below.
            OracleCommand tCmd = OracleDB.CreateCommand();
            tCmd.CommandText = "SELECT * FROM APZUORD WHERE APZMANDANT=:APZMANDANT AND APZART=:APZART AND APZVAR=:APZVAR AND APZANRKRS=:APZANRKRS AND APZALFDNR=:APZALFDNR AND APZSTUFE=:APZSTUFE";
            // If a key column is missing from dwData's table, the DataRow indexer throws
            // ArgumentException before anything runs. A DBNull cell binds as an empty string,
            // since that is what DBNull.ToString gives.
            tCmd.Parameters.Add("APZMANDANT", OracleType.NVarChar).Value = dwData["APZMANDANT"].ToString();
            tCmd.Parameters.Add("APZART", OracleType.NVarChar).Value = dwData["APZART"].ToString();
            tCmd.Parameters.Add("APZVAR", OracleType.NVarChar).Value = dwData["APZVAR"].ToString();
            tCmd.Parameters.Add("APZANRKRS", OracleType.NVarChar).Value = dwData["APZANRKRS"].ToString();
            tCmd.Parameters.Add("APZALFDNR", OracleType.NVarChar).Value = dwData["APZALFDNR"].ToString();
            tCmd.Parameters.Add("APZSTUFE", OracleType.NVarChar).Value = dwData["APZSTUFE"].ToString();
            // The DataSet that Connect2Proxy returns replaces the empty one created above, which
            // only serves as the starting value of the variable.
            dsProxy = Connect2Proxy(tCmd);
            // Renaming lets callers reach the rows as Tables["APZUORD"], as the tests do for their
            // tables. A result without tables comes back unchanged, so a lookup by name then finds
            // no table.
            if (dsProxy.Tables.Count > 0)
                dsProxy.Tables[0].TableName = "APZUORD";
            return dsProxy;
        }
        /// <summary>
        /// Follows the same steps as QueryAPZUORD, matching BASTGA on its five columns BAGMANDANT,
        /// BAGART, BAGVAR, BAGFARBE and BAGPOS. All five must exist in dwData's table.
        /// </summary>
        public DataSet QueryBASTGA(DataRow dwData)
        {
            DataSet dsProxy = new DataSet();
            OracleCommand tCmd = OracleDB.CreateCommand();
            tCmd.CommandText = "SELECT * FROM BASTGA WHERE BAGMANDANT=:BAGMANDANT AND BAGART=:BAGART AND BAGVAR=:BAGVAR AND BAGFARBE=:BAGFARBE AND BAGPOS=:BAGPOS";
            tCmd.Parameters.Add("BAGMANDANT", OracleType.NVarChar).Value = dwData["BAGMANDANT"].ToString();
            tCmd.Parameters.Add("BAGART", OracleType.NVarChar).Value = dwData["BAGART"].ToString();
            tCmd.Parameters.Add("BAGVAR", OracleType.NVarChar).Value = dwData["BAGVAR"].ToString();
            tCmd.Parameters.Add("BAGFARBE", OracleType.NVarChar).Value = dwData["BAGFARBE"].ToString();
            tCmd.Parameters.Add("BAGPOS", OracleType.NVarChar).Value = dwData["BAGPOS"].ToString();
            dsProxy = Connect2Proxy(tCmd);
            if (dsProxy.Tables.Count > 0)
                dsProxy.Tables[0].TableName = "BASTGA";
            return dsProxy;
        }
        /// <summary>
        /// Matches BHSATZ on the three columns BHMANDANT, BHKART and BHKVAR, each read from dwData
        /// as text. Every record with those three values comes back.
        /// </summary>
        public DataSet QueryBHSATZ(DataRow dwData)
        {
            DataSet dsProxy = new DataSet();
            OracleCommand tCmd = OracleDB.CreateCommand();
            tCmd.CommandText = "SELECT * FROM BHSATZ WHERE BHMANDANT=:BHMANDANT AND BHKART=:BHKART AND BHKVAR=:BHKVAR";
            tCmd.Parameters.Add("BHMANDANT", OracleType.NVarChar).Value = dwData["BHMANDANT"].ToString();
            tCmd.Parameters.Add("BHKART", OracleType.NVarChar).Value = dwData["BHKART"].ToString();
            tCmd.Parameters.Add("BHKVAR", OracleType.NVarChar).Value = dwData["BHKVAR"].ToString();
            dsProxy = Connect2Proxy(tCmd);
            if (dsProxy.Tables.Count > 0)
                dsProxy.Tables[0].TableName = "BHSATZ";
            return dsProxy;
        }
        /// <summary>
        /// Matches BSFARB on four columns, from BSFMANDANT to BSFKFARBE. The first result table is
        /// then named BSFARB as in the other queries.
        /// </summary>
        public DataSet QueryBSFARB(DataRow dwData)
        {
            DataSet dsProxy = new DataSet();
            OracleCommand tCmd = OracleDB.CreateCommand();
            tCmd.CommandText = "SELECT * FROM BSFARB WHERE BSFMANDANT=:BSFMANDANT AND BSFKART=:BSFKART AND BSFKVAR=:BSFKVAR AND BSFKFARBE=:BSFKFARBE";
            tCmd.Parameters.Add("BSFMANDANT", OracleType.NVarChar).Value = dwData["BSFMANDANT"].ToString();
            tCmd.Parameters.Add("BSFKART", OracleType.NVarChar).Value = dwData["BSFKART"].ToString();
            tCmd.Parameters.Add("BSFKVAR", OracleType.NVarChar).Value = dwData["BSFKVAR"].ToString();
            tCmd.Parameters.Add("BSFKFARBE", OracleType.NVarChar).Value = dwData["BSFKFARBE"].ToString();
            dsProxy = Connect2Proxy(tCmd);
            if (dsProxy.Tables.Count > 0)
                dsProxy.Tables[0].TableName = "BSFARB";
            return dsProxy;
        }
        /// <summary>
        /// Only BSGMANDANT and BSGART are matched, so every BSGROE record with those two values
        /// comes back, whatever its other columns hold.
        /// </summary>
        public DataSet QueryBSGROE(DataRow dwData)
        {
            DataSet dsProxy = new DataSet();
            OracleCommand tCmd = OracleDB.CreateCommand();
            tCmd.CommandText = "SELECT * FROM BSGROE WHERE BSGMANDANT=:BSGMANDANT AND BSGART=:BSGART";
            tCmd.Parameters.Add("BSGMANDANT", OracleType.NVarChar).Value = dwData["BSGMANDANT"].ToString();
            tCmd.Parameters.Add("BSGART", OracleType.NVarChar).Value = dwData["BSGART"].ToString();
            dsProxy = Connect2Proxy(tCmd);
            if (dsProxy.Tables.Count > 0)
                dsProxy.Tables[0].TableName = "BSGROE";
            return dsProxy;
        }
        /// <summary>
        /// Matches BSSATZ on BSMANDANT and BSKART alone, with the same renaming of the first result
        /// table.
        /// </summary>
        public DataSet QueryBSSATZ(DataRow dwData)
        {
            DataSet dsProxy = new DataSet();
            OracleCommand tCmd = OracleDB.CreateCommand();
            tCmd.CommandText = "SELECT * FROM BSSATZ WHERE BSMANDANT=:BSMANDANT AND BSKART=:BSKART";
            tCmd.Parameters.Add("BSMANDANT", OracleType.NVarChar).Value = dwData["BSMANDANT"].ToString();
            tCmd.Parameters.Add("BSKART", OracleType.NVarChar).Value = dwData["BSKART"].ToString();
            dsProxy = Connect2Proxy(tCmd);
            if (dsProxy.Tables.Count > 0)
                dsProxy.Tables[0].TableName = "BSSATZ";
            return dsProxy;
        }
        /// <summary>
        /// With option 1, matches GSCOLOR on four columns, from GSCMANDANT to GSCFARBE. The command
        /// text and its parameters are set only inside that branch.
        /// </summary>
        public DataSet QueryGSCOLOR(DataRow dwData, int option)
        {
            DataSet dsProxy = new DataSet();
            OracleCommand tCmd = OracleDB.CreateCommand();
            if (option == 1)
            {
                tCmd.CommandText = "SELECT * FROM GSCOLOR WHERE GSCMANDANT=:GSCMANDANT AND GSCART=:GSCART AND GSCVAR=:GSCVAR AND GSCFARBE=:GSCFARBE";
                tCmd.Parameters.Add("GSCMANDANT", OracleType.NVarChar).Value = dwData["GSCMANDANT"].ToString();
                tCmd.Parameters.Add("GSCART", OracleType.NVarChar).Value = dwData["GSCART"].ToString();
                tCmd.Parameters.Add("GSCVAR", OracleType.NVarChar).Value = dwData["GSCVAR"].ToString();
                tCmd.Parameters.Add("GSCFARBE", OracleType.NVarChar).Value = dwData["GSCFARBE"].ToString();
            }
            dsProxy = Connect2Proxy(tCmd);
            if (dsProxy.Tables.Count > 0)
                dsProxy.Tables[0].TableName = "GSCOLOR";
            return dsProxy;
        }
        /// <summary>
        /// Matches KDSTAMM on KDMANDANT and KDKUNDNR, both taken from dwData as text.
        /// </summary>
        public DataSet QueryKDSTAMM(DataRow dwData)
        {
            DataSet dsProxy = new DataSet();
            OracleCommand tCmd = OracleDB.CreateCommand();
            tCmd.CommandText = "SELECT * FROM KDSTAMM WHERE KDMANDANT=:KDMANDANT AND KDKUNDNR=:KDKUNDNR";
            tCmd.Parameters.Add("KDMANDANT", OracleType.NVarChar).Value = dwData["KDMANDANT"].ToString();
            tCmd.Parameters.Add("KDKUNDNR", OracleType.NVarChar).Value = dwData["KDKUNDNR"].ToString();
            dsProxy = Connect2Proxy(tCmd);
            if (dsProxy.Tables.Count > 0)
                dsProxy.Tables[0].TableName = "KDSTAMM";
            return dsProxy;
        }
        /// <summary>
        /// With option 1, matches KUNDVER on KDVMANDANT, KDVKUNDNR, KDVVB and KDVVG. The rest of
        /// the method follows the same pattern as the other queries.
        /// </summary>
        public DataSet QueryKUNDVER(DataRow dwData, int option)
        {
            DataSet dsProxy = new DataSet();
            OracleCommand tCmd = OracleDB.CreateCommand();
            if (option == 1)
            {
                tCmd.CommandText = "SELECT * FROM KUNDVER WHERE KDVMANDANT=:KDVMANDANT AND KDVKUNDNR=:KDVKUNDNR AND KDVVB=:KDVVB AND KDVVG=:KDVVG";
                tCmd.Parameters.Add("KDVMANDANT", OracleType.NVarChar).Value = dwData["KDVMANDANT"].ToString();
                tCmd.Parameters.Add("KDVKUNDNR", OracleType.NVarChar).Value = dwData["KDVKUNDNR"].ToString();
                tCmd.Parameters.Add("KDVVB", OracleType.NVarChar).Value = dwData["KDVVB"].ToString();
                tCmd.Parameters.Add("KDVVG", OracleType.NVarChar).Value = dwData["KDVVG"].ToString();
            }
            dsProxy = Connect2Proxy(tCmd);
            if (dsProxy.Tables.Count > 0)
                dsProxy.Tables[0].TableName = "KUNDVER";
            return dsProxy;
        }
        /// <summary>
        /// SDDAT is matched on SDSA and SDKEY alone, with no client column. The tests use this
        /// query to read SDDATEN back after UpdateSDDAT.
        /// </summary>
        public DataSet QuerySDDAT(DataRow dwData)
        {
            DataSet dsProxy = new DataSet();
            OracleCommand tCmd = OracleDB.CreateCommand();
            tCmd.CommandText = "SELECT * FROM SDDAT WHERE SDSA=:SDSA AND SDKEY=:SDKEY";
            tCmd.Parameters.Add("SDSA", OracleType.NVarChar).Value = dwData["SDSA"].ToString();
            tCmd.Parameters.Add("SDKEY", OracleType.NVarChar).Value = dwData["SDKEY"].ToString();
            dsProxy = Connect2Proxy(tCmd);
            if (dsProxy.Tables.Count > 0)
                dsProxy.Tables[0].TableName = "SDDAT";
            return dsProxy;
        }
        /// <summary>
        /// With option 1, matches WASTGA on seven columns, from WAGMANDANT through WAGFOLGEPOS. All
        /// seven must be present in dwData's table, or the indexer throws.
        /// </summary>
        public DataSet QueryWASTGA(DataRow dwData, int option)
        {
            DataSet dsProxy = new DataSet();
            OracleCommand tCmd = OracleDB.CreateCommand();
            if (option == 1)
            {
                tCmd.CommandText = "SELECT * FROM WASTGA WHERE WAGMANDANT=:WAGMANDANT AND WAGART=:WAGART AND WAGVAR=:WAGVAR AND WAGWCOL=:WAGWCOL AND WAGPSA=:WAGPSA AND WAGPOS=:WAGPOS AND WAGFOLGEPOS=:WAGFOLGEPOS";
                tCmd.Parameters.Add("WAGMANDANT", OracleType.NVarChar).Value = dwData["WAGMANDANT"].ToString();
                tCmd.Parameters.Add("WAGART", OracleType.NVarChar).Value = dwData["WAGART"].ToString();
                tCmd.Parameters.Add("WAGVAR", OracleType.NVarChar).Value = dwData["WAGVAR"].ToString();
                tCmd.Parameters.Add("WAGWCOL", OracleType.NVarChar).Value = dwData["WAGWCOL"].ToString();
                tCmd.Parameters.Add("WAGPSA", OracleType.NVarChar).Value = dwData["WAGPSA"].ToString();
                tCmd.Parameters.Add("WAGPOS", OracleType.NVarChar).Value = dwData["WAGPOS"].ToString();
                tCmd.Parameters.Add("WAGFOLGEPOS", OracleType.NVarChar).Value = dwData["WAGFOLGEPOS"].ToString();
            }
            dsProxy = Connect2Proxy(tCmd);
            if (dsProxy.Tables.Count > 0)
                dsProxy.Tables[0].TableName = "WASTGA";
            return dsProxy;
        }
        /// <summary>
        /// Matches WASTKE on its four columns WAKMANDANT, WAKART, WAKVAR and WAKWCOL.
        /// </summary>
        public DataSet QueryWASTKE(DataRow dwData)
        {
            DataSet dsProxy = new DataSet();
            OracleCommand tCmd = OracleDB.CreateCommand();
            tCmd.CommandText = "SELECT * FROM WASTKE WHERE WAKMANDANT=:WAKMANDANT AND WAKART=:WAKART AND WAKVAR=:WAKVAR AND WAKWCOL=:WAKWCOL";
            tCmd.Parameters.Add("WAKMANDANT", OracleType.NVarChar).Value = dwData["WAKMANDANT"].ToString();
            tCmd.Parameters.Add("WAKART", OracleType.NVarChar).Value = dwData["WAKART"].ToString();
            tCmd.Parameters.Add("WAKVAR", OracleType.NVarChar).Value = dwData["WAKVAR"].ToString();
            tCmd.Parameters.Add("WAKWCOL", OracleType.NVarChar).Value = dwData["WAKWCOL"].ToString();
            dsProxy = Connect2Proxy(tCmd);
            if (dsProxy.Tables.Count > 0)
                dsProxy.Tables[0].TableName = "WASTKE";
            return dsProxy;
        }
        /// <summary>
        /// Matches WASTPASS on WSPMANDANT, WSPART, WSPVAR and WSPPOS, read from dwData as text.
        /// </summary>
        public DataSet QueryWASTPASS(DataRow dwData)
        {
            DataSet dsProxy = new DataSet();
            OracleCommand tCmd = OracleDB.CreateCommand();
            tCmd.CommandText = "SELECT * FROM WASTPASS WHERE WSPMANDANT=:WSPMANDANT AND WSPART=:WSPART AND WSPVAR=:WSPVAR AND WSPPOS=:WSPPOS";
            tCmd.Parameters.Add("WSPMANDANT", OracleType.NVarChar).Value = dwData["WSPMANDANT"].ToString();
            tCmd.Parameters.Add("WSPART", OracleType.NVarChar).Value = dwData["WSPART"].ToString();
            tCmd.Parameters.Add("WSPVAR", OracleType.NVarChar).Value = dwData["WSPVAR"].ToString();
            tCmd.Parameters.Add("WSPPOS", OracleType.NVarChar).Value = dwData["WSPPOS"].ToString();
            dsProxy = Connect2Proxy(tCmd);
            if (dsProxy.Tables.Count > 0)
                dsProxy.Tables[0].TableName = "WASTPASS";
            return dsProxy;
        }
        /// <summary>
        /// Matches WTSCHUSS on WTSMANDANT and WTSSFLGNR only.
        /// </summary>
        public DataSet QueryWTSCHUSS(DataRow dwData)
        {
            DataSet dsProxy = new DataSet();
            OracleCommand tCmd = OracleDB.CreateCommand();
            tCmd.CommandText = "SELECT * FROM WTSCHUSS WHERE WTSMANDANT=:WTSMANDANT AND WTSSFLGNR=:WTSSFLGNR";
            tCmd.Parameters.Add("WTSMANDANT", OracleType.NVarChar).Value = dwData["WTSMANDANT"].ToString();
            tCmd.Parameters.Add("WTSSFLGNR", OracleType.NVarChar).Value = dwData["WTSSFLGNR"].ToString();
            dsProxy = Connect2Proxy(tCmd);
            if (dsProxy.Tables.Count > 0)
                dsProxy.Tables[0].TableName = "WTSCHUSS";
            return dsProxy;
        }
        #endregion

        #region INSERT
        /// <summary>
        /// Each Insert method only forwards its fixed table name and dwData to InsertRow. The
        /// columns written are therefore decided by dwData's table, not by which method is called.
        /// </summary>
        public void InsertAPZUORD(DataRow dwData, string ITXDBVERSION = "50.24")
        {
            InsertRow("APZUORD", dwData);
        }
        public void InsertBASTGA(DataRow dwData, string ITXDBVERSION = "50.24")
        {
            InsertRow("BASTGA", dwData);
        }
        public void InsertBHSATZ(DataRow dwData, string ITXDBVERSION = "50.24")
        {
            InsertRow("BHSATZ", dwData);
        }
        public void InsertBSFARB(DataRow dwData, string ITXDBVERSION = "50.24")
        {
            InsertRow("BSFARB", dwData);
        }
        public void InsertBSGROE(DataRow dwData, string ITXDBVERSION = "50.24")
        {
            InsertRow("BSGROE", dwData);
        }
        public void InsertBSSATZ(DataRow dwData, string ITXDBVERSION = "50.24")
        {
            InsertRow("BSSATZ", dwData);
        }
        public void InsertGSCOLOR(DataRow dwData, string ITXDBVERSION = "50.24")
        {
            InsertRow("GSCOLOR", dwData);
        }
        public void InsertKDSTAMM(DataRow dwData, string ITXDBVERSION = "50.24")
        {
            InsertRow("KDSTAMM", dwData);
        }
        public void InsertKUNDVER(DataRow dwData, string ITXDBVERSION = "50.24")
        {
            InsertRow("KUNDVER", dwData);
        }
        public void InsertSDDAT(DataRow dwData, string ITXDBVERSION = "50.24")
        {
            InsertRow("SDDAT", dwData);
        }
        public void InsertVKKOPF(DataRow dwData, string ITXDBVERSION = "50.24")
        {
            InsertRow("VKKOPF", dwData);
        }
        public void InsertVKPOS(DataRow dwData, string ITXDBVERSION = "50.24")
        {
            InsertRow("VKPOS", dwData);
        }
        public void InsertVVLIEF(DataRow dwData, string ITXDBVERSION = "50.24")
        {
            InsertRow("VVLIEF", dwData);
        }
        public void InsertVVTLIEF(DataRow dwData, string ITXDBVERSION = "50.24")
        {
            InsertRow("VVTLIEF", dwData);
        }
        public void InsertWAFARBEN(DataRow dwData, string ITXDBVERSION = "50.24")
        {
            InsertRow("WAFARBEN", dwData);
        }
        public void InsertWASTAMM(DataRow dwData, string ITXDBVERSION = "50.24")
        {
            InsertRow("WASTAMM", dwData);
        }
        public void InsertWASTGA(DataRow dwData, string ITXDBVERSION = "50.24")
        {
            InsertRow("WASTGA", dwData);
        }
        public void InsertWASTKE(DataRow dwData, string ITXDBVERSION = "50.24")
        {
            InsertRow("WASTKE", dwData);
        }
        public void InsertWASTPASS(DataRow dwData, string ITXDBVERSION = "50.24")
        {
            InsertRow("WASTPASS", dwData);
        }
        public void InsertWBBEW(DataRow dwData, string ITXDBVERSION = "50.24")
        {
            InsertRow("WBBEW", dwData);
        }
        public void InsertWBBST(DataRow dwData, string ITXDBVERSION = "50.24")
        {
            InsertRow("WBBST", dwData);
        }
        public void InsertWBDAT(DataRow dwData, string ITXDBVERSION = "50.24")
        {
            InsertRow("WBDAT", dwData);
        }
        public void InsertWDECK(DataRow dwData, string ITXDBVERSION = "50.24")
        {
            InsertRow("WDECK", dwData);
        }
        public void InsertWTEINZ(DataRow dwData, string ITXDBVERSION = "50.24")
        {
            InsertRow("WTEINZ", dwData);
        }
        public void InsertWTGEW(DataRow dwData, string ITXDBVERSION = "50.24")
        {
            InsertRow("WTGEW", dwData);
        }
        public void InsertWTPASS(DataRow dwData, string ITXDBVERSION = "50.24")
        {
            InsertRow("WTPASS", dwData);
        }
        public void InsertWTSAER(DataRow dwData, string ITXDBVERSION = "50.24")
        {
            InsertRow("WTSAER", dwData);
        }
        public void InsertWTSCHUSS(DataRow dwData, string ITXDBVERSION = "50.24")
        {
            InsertRow("WTSCHUSS", dwData);
        }
        /// <summary>
        /// Builds and runs one INSERT of dwData into the given table. It takes the column list and
        /// a matching list of :markers from dwData's own table, so every column of that table must
        /// exist in the target table or the statement fails there.
        /// </summary>
        private void InsertRow(string table, DataRow dwData)
        {
            OracleCommand tCmd = OracleDB.CreateCommand();
            // Both strings grow in step, so that the nth name and the nth marker refer to the same
            // column and parameter.
            string columns = "";
            string values = "";
            foreach (DataColumn column in dwData.Table.Columns)
            {
                // A comma is added only once a list is not empty. For columns SDSA, SDKEY and
                // SDDATEN the lists become SDSA,SDKEY,SDDATEN and :SDSA,:SDKEY,:SDDATEN.
                columns += (columns == "" ? "" : ",") + column.ColumnName;
                values += (values == "" ? ":" : ",:") + column.ColumnName;
                // Every value is bound as NVarChar text whatever the column's type. DBNull becomes
                // an empty string, and numbers and dates take their ToString form.
                tCmd.Parameters.Add(column.ColumnName, OracleType.NVarChar).Value = dwData[column].ToString();
            }
            // Only values travel as parameters; the table and column names are joined into the SQL
            // text. For the row above this gives INSERT INTO SDDAT (SDSA,SDKEY,SDDATEN) VALUES
            // (:SDSA,:SDKEY,:SDDATEN). The text is set after the loop because the lists are
            // complete only then.
            tCmd.CommandText = "INSERT INTO " + table + " (" + columns + ") VALUES (" + values + ")";
            // The DataSet that Connect2Proxy returns is not read, since an insert yields no rows.
            Connect2Proxy(tCmd);
        }
        #endregion

        #region MAP
        /// <summary>
        /// Every Map method forwards to MapRow, which writes into the row object that dw refers to.
        /// Passing dw by ref does not change which row the caller holds.
        /// </summary>
        public void MapAPZUORD(ref DataRow dw, DataRow dwData)
        {
            MapRow(dw, dwData);
        }
        public void MapBASTGA(ref DataRow dw, DataRow dwData)
        {
            MapRow(dw, dwData);
        }
        public void MapBHSATZ(ref DataRow dw, DataRow dwData)
        {
            MapRow(dw, dwData);
        }
        public void MapBSFARB(ref DataRow dw, DataRow dwData)
        {
            MapRow(dw, dwData);
        }
        public void MapBSGROE(ref DataRow dw, DataRow dwData)
        {
            MapRow(dw, dwData);
        }
        public void MapBSSATZ(ref DataRow dw, DataRow dwData)
        {
            MapRow(dw, dwData);
        }
        public void MapGSCOLOR(ref DataRow dw, DataRow dwData)
        {
            MapRow(dw, dwData);
        }
        public void MapKDSTAMM(ref DataRow dw, DataRow dwData)
        {
            MapRow(dw, dwData);
        }
        public void MapKUNDVER(ref DataRow dw, DataRow dwData)
        {
            MapRow(dw, dwData);
        }
        public void MapVKKOPF(ref DataRow dw, DataRow dwData)
        {
            MapRow(dw, dwData);
        }
        public void MapVKPOS(ref DataRow dw, DataRow dwData)
        {
            MapRow(dw, dwData);
        }
        public void MapVVLIEF(ref DataRow dw, DataRow dwData)
        {
            MapRow(dw, dwData);
        }
        public void MapVVTLIEF(ref DataRow dw, DataRow dwData)
        {
            MapRow(dw, dwData);
        }
        public void MapWAFARBEN(ref DataRow dw, DataRow dwData)
        {
            MapRow(dw, dwData);
        }
        public void MapWASTAMM(ref DataRow dw, DataRow dwData, bool IsQuery, bool IsEAN)
        {
            MapRow(dw, dwData);
        }
        public void MapWASTGA(ref DataRow dw, DataRow dwData)
        {
            MapRow(dw, dwData);
        }
        public void MapWASTKE(ref DataRow dw, DataRow dwData)
        {
            MapRow(dw, dwData);
        }
        public void MapWASTPASS(ref DataRow dw, DataRow dwData)
        {
            MapRow(dw, dwData);
        }
        public void MapWBBEW(ref DataRow dw, DataRow dwData)
        {
            MapRow(dw, dwData);
        }
        public void MapWBBST(ref DataRow dw, DataRow dwData)
        {
            MapRow(dw, dwData);
        }
        public void MapWBDAT(ref DataRow dw, DataRow dwData)
        {
            MapRow(dw, dwData);
        }
        public void MapWDECK(ref DataRow dw, DataRow dwData)
        {
            MapRow(dw, dwData);
        }
        public void MapWTEINZ(ref DataRow dw, DataRow dwData)
        {
            MapRow(dw, dwData);
        }
        public void MapWTGEW(ref DataRow dw, DataRow dwData)
        {
            MapRow(dw, dwData);
        }
        public void MapWTPASS(ref DataRow dw, DataRow dwData)
        {
            MapRow(dw, dwData);
        }
        public void MapWTSAER(ref DataRow dw, DataRow dwData)
        {
            MapRow(dw, dwData);
        }
        public void MapWTSCHUSS(ref DataRow dw, DataRow dwData)
        {
            MapRow(dw, dwData);
        }
        /// <summary>
        /// Copies into dw each value whose column name also exists in dwData's table. Columns of dw
        /// missing from dwData keep their value, and extra columns of dwData are ignored. For
        /// example, dw with A, B, C and dwData with B, C, D takes B and C and leaves A as it was.
        /// </summary>
        private void MapRow(DataRow dw, DataRow dwData)
        {
            // The loop runs over the target's columns, so dw's schema decides which values can
            // change.
            foreach (DataColumn column in dw.Table.Columns)
            {
                // Contains guards the lookup, because the DataRow indexer throws ArgumentException
                // for a name its table lacks. The raw object is then assigned, so DBNull carries
                // over, and the target column converts the value to its own type or throws when it
                // cannot.
                if (dwData.Table.Columns.Contains(column.ColumnName))
                    dw[column] = dwData[column.ColumnName];
            }
        }
        #endregion
    }
}
