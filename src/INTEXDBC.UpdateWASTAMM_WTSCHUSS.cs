/*
 * Writes edited rows back to two Oracle tables, WASTAMM and WTSCHUSS, one DataRow per call. Each
 * method creates a command from OracleDB and sets an UPDATE text whose WHERE clause picks the row
 * by its key columns. It then binds one named parameter per column from the row's values, each as
 * a string, and hands the finished command to Connect2Proxy. The two methods share only OracleDB
 * and Connect2Proxy from the partial class and keep no state between calls, so they can be called
 * in any order. The caller must pass a row that holds every column named in the statement, with
 * the key columns set to the row to change.
 */
using System;
using System.Data;
using System.Data.OracleClient;
using System.Data.SqlClient;
using System.Windows.Forms;

namespace OBVEZO.DataBase.Tools
{
	public partial class INTEXDBC : WPFExcelReport.BaseFunction
	{
		/// <summary>
		/// Overwrites every column in the SET clause, so a DataRow with only some fields filled in
		/// still replaces the others with whatever the row holds. The target is matched on
		/// WAMANDANT, WAART and WAVAR; if no row matches, the UPDATE changes zero rows and inserts
		/// nothing. If a column name is missing from dwData, the DataRow indexer throws before the
		/// command is handed on.
		/// </summary>
		public void UpdateWASTAMM(DataRow dwData,string ITXDBVERSION="50.24")
		{
    		OracleCommand cmd = OracleDB.CreateCommand();
							  // Each :NAME placeholder needs a parameter of the same name added
							  // below. The parameters are matched by name, not by the order they
							  // are added, which is why the three key parameters can be added
							  // first although they close the statement. A column added to this
							  // text without a matching Parameters.Add is left unbound.
							  cmd.CommandText = "UPDATE WASTAMM SET WABEZ=:WABEZ,WARBEM=:WARBEM,WAAENB=:WAAENB,WAAEND=:WAAEND,WARABLOM=:WARABLOM,WAVWART=:WAVWART,WAVWVAR=:WAVWVAR,WAKAART=:WAKAART,WAKAVAR=:WAKAVAR,WADART=:WADART,WADVAR=:WADVAR,WASUBSTGR=:WASUBSTGR,WAPROGRP=:WAPROGRP,WAARTGRP=:WAARTGRP,WAFDDIM=:WAFDDIM,WAFFERTKZ=:WAFFERTKZ,WARFERTKZ=:WARFERTKZ,WAGFKZ=:WAGFKZ,WAFRBST=:WAFRBST,WAGASTA=:WAGASTA,WAMASTA=:WAMASTA,WAKESTA=:WAKESTA,WAMATPRF=:WAMATPRF,WABRTPRF=:WABRTPRF,WASTKGP=:WASTKGP,WASCHLIP=:WASCHLIP,WASCHLIA=:WASCHLIA,WALIEFNR=:WALIEFNR,WAEG=:WAEG,WARSTDLG=:WARSTDLG,WARSTDGW=:WARSTDGW,WAFSTDLG=:WAFSTDLG,WAFSTDGW=:WAFSTDGW ,WARWBRT= :WARWBRT,WAFBRTL=:WAFBRTL,WARGRQM=:WARGRQM, WAFGRQM=:WAFGRQM, WARGRLFD=:WARGRLFD, WAFGRLFD=:WAFGRLFD, WARGWTOL=:WARGWTOL,WARFDDIK=:WARFDDIK, WARFDDIS=:WARFDDIS, WAFFDDIK=:WAFFDDIK,WAFFDDIS=:WAFFDDIS,WABIND=:WABIND, WAEINZNR=:WAEINZNR, WATSDSCH=:WATSDSCH, WALAEAEND=:WALAEAEND WHERE    WAMANDANT=:WAMANDANT AND WAART=:WAART AND WAVAR=:WAVAR";
							  // Every value is the column's ToString() result. A DBNull column
							  // therefore arrives as an empty string, and numbers and dates arrive
							  // as text formatted with the current culture. Only the declared
							  // OracleType differs between parameters.
							  cmd.Parameters .Add("WAMANDANT",OracleType.NVarChar).Value    = dwData["WAMANDANT"].ToString();
							  cmd.Parameters .Add("WAART",OracleType.NVarChar).Value        = dwData["WAART"].ToString();
							  cmd.Parameters .Add("WAVAR",OracleType.NVarChar).Value        = dwData["WAVAR"].ToString();
							  cmd.Parameters .Add("WABEZ",OracleType.NVarChar).Value        = dwData["WABEZ"].ToString();
							  cmd.Parameters .Add("WARBEM",OracleType.NVarChar).Value       = dwData["WARBEM"].ToString();
							  cmd.Parameters .Add("WAAENB",OracleType.NVarChar).Value       = dwData["WAAENB"].ToString();
							  // WAAEND and WARABLOM are the only parameters in this statement
							  // declared as DateTime. Like all the others, they still receive the
							  // string produced by ToString() rather than a DateTime value.
							  cmd.Parameters .Add("WAAEND",OracleType.DateTime).Value       = dwData["WAAEND"].ToString();
							  cmd.Parameters .Add("WARABLOM",OracleType.DateTime).Value     = dwData["WARABLOM"].ToString();
							  cmd.Parameters .Add("WAVWART",OracleType.NVarChar).Value      = dwData["WAVWART"].ToString();
							  cmd.Parameters .Add("WAVWVAR",OracleType.NVarChar).Value      = dwData["WAVWVAR"].ToString();
							  cmd.Parameters .Add("WAKAART",OracleType.NVarChar).Value      = dwData["WAKAART"].ToString();
							  cmd.Parameters .Add("WAKAVAR",OracleType.NVarChar).Value      = dwData["WAKAVAR"].ToString();
							  cmd.Parameters .Add("WADART",OracleType.NVarChar).Value       = dwData["WADART"].ToString();
							  cmd.Parameters .Add("WADVAR",OracleType.NVarChar).Value       = dwData["WADVAR"].ToString();
							  cmd.Parameters .Add("WASUBSTGR",OracleType.NVarChar).Value    = dwData["WASUBSTGR"].ToString();
							  cmd.Parameters .Add("WAPROGRP",OracleType.NVarChar).Value     = dwData["WAPROGRP"].ToString();
							  cmd.Parameters .Add("WAARTGRP",OracleType.NVarChar).Value     = dwData["WAARTGRP"].ToString();
							  cmd.Parameters .Add("WAFFERTKZ",OracleType.NVarChar).Value    = dwData["WAFFERTKZ"].ToString();
							  cmd.Parameters .Add("WARFERTKZ",OracleType.NVarChar).Value    = dwData["WARFERTKZ"].ToString();
							  cmd.Parameters .Add("WAGFKZ",OracleType.NVarChar).Value       = dwData["WAGFKZ"].ToString();
							  cmd.Parameters .Add("WAFRBST",OracleType.NVarChar).Value      = dwData["WAFRBST"].ToString();
							  cmd.Parameters .Add("WAGASTA",OracleType.NVarChar).Value      = dwData["WAGASTA"].ToString();
							  cmd.Parameters .Add("WAMASTA",OracleType.NVarChar).Value      = dwData["WAMASTA"].ToString();
							  cmd.Parameters .Add("WAKESTA",OracleType.NVarChar).Value      = dwData["WAKESTA"].ToString();
							  cmd.Parameters .Add("WAMATPRF",OracleType.NVarChar).Value     = dwData["WAMATPRF"].ToString();
							  cmd.Parameters .Add("WABRTPRF",OracleType.NVarChar).Value     = dwData["WABRTPRF"].ToString();
							  cmd.Parameters .Add("WASTKGP",OracleType.NVarChar).Value      = dwData["WASTKGP"].ToString();
							  cmd.Parameters .Add("WASCHLIP",OracleType.NVarChar).Value     = dwData["WASCHLIP"].ToString();
							  cmd.Parameters .Add("WASCHLIA",OracleType.NVarChar).Value     = dwData["WASCHLIA"].ToString();
							  cmd.Parameters .Add("WALIEFNR",OracleType.NVarChar).Value     = dwData["WALIEFNR"].ToString();
							  cmd.Parameters .Add("WAEG",OracleType.NVarChar).Value         = dwData["WAEG"].ToString();
							  cmd.Parameters .Add("WAFDDIM",OracleType.NVarChar).Value      = dwData["WAFDDIM"].ToString();
							  // From WARSTDLG through WAFFDDIS, the parameters are declared as
							  // Number, but each one gets text. For example, a decimal 1.5 in the
							  // row is passed as "1.5", or as "1,5" under a culture that uses a
							  // comma as decimal separator.
							  cmd.Parameters .Add("WARSTDLG",OracleType.Number).Value       = dwData["WARSTDLG"].ToString();
							  cmd.Parameters .Add("WARSTDGW",OracleType.Number).Value       = dwData["WARSTDGW"].ToString();
							  cmd.Parameters .Add("WAFSTDLG",OracleType.Number).Value       = dwData["WAFSTDLG"].ToString();
							  cmd.Parameters .Add("WAFSTDGW",OracleType.Number).Value       = dwData["WAFSTDGW"].ToString();
							  cmd.Parameters .Add("WARWBRT",OracleType.Number).Value        = dwData["WARWBRT"].ToString();
							  cmd.Parameters .Add("WAFBRTL",OracleType.Number).Value        = dwData["WAFBRTL"].ToString();
							  cmd.Parameters .Add("WARGRQM",OracleType.Number).Value        = dwData["WARGRQM"].ToString();
							  cmd.Parameters .Add("WAFGRQM",OracleType.Number).Value        = dwData["WAFGRQM"].ToString();
							  cmd.Parameters .Add("WARGRLFD",OracleType.Number).Value       = dwData["WARGRLFD"].ToString();
							  cmd.Parameters .Add("WAFGRLFD",OracleType.Number).Value       = dwData["WAFGRLFD"].ToString();
							  cmd.Parameters .Add("WARGWTOL",OracleType.Number).Value       = dwData["WARGWTOL"].ToString();
							  cmd.Parameters .Add("WARFDDIK",OracleType.Number).Value       = dwData["WARFDDIK"].ToString();
							  cmd.Parameters .Add("WARFDDIS",OracleType.Number).Value       = dwData["WARFDDIS"].ToString();
							  cmd.Parameters .Add("WAFFDDIK",OracleType.Number).Value       = dwData["WAFFDDIK"].ToString();
							  cmd.Parameters .Add("WAFFDDIS",OracleType.Number).Value       = dwData["WAFFDDIS"].ToString();
							  // The last four columns are text again and follow the Number group
							  // only in add order. Their position in the SET text is independent
							  // of this order.
							  cmd.Parameters .Add("WABIND",OracleType.NVarChar).Value       = dwData["WABIND"].ToString();
							  cmd.Parameters .Add("WAEINZNR",OracleType.NVarChar).Value     = dwData["WAEINZNR"].ToString();
							  cmd.Parameters .Add("WATSDSCH",OracleType.NVarChar).Value     = dwData["WATSDSCH"].ToString();
							  cmd.Parameters .Add("WALAEAEND",OracleType.NVarChar).Value    = dwData["WALAEAEND"].ToString();

							  // The command is only built in this method. Connect2Proxy receives
							  // it with every parameter attached, and this method returns nothing
							  // and reads no row count.
							  Connect2Proxy(cmd);
		}
		
		/// <summary>
		/// Follows the same pattern as UpdateWASTAMM for WTSCHUSS. Here the row is picked by
		/// WTSMANDANT and WTSSFLGNR, and all 23 SET columns are overwritten from dwData.
		/// </summary>
		public void UpdateWTSCHUSS(DataRow dwData,string ITXDBVERSION="50.24")
		{
    		OracleCommand cmd = OracleDB.CreateCommand();
							  // Unlike the WASTAMM statement, every parameter for this table is
							  // declared NVarChar, including the change and creation dates and
							  // WTSFAKTOR. All values therefore travel as the exact text that
							  // ToString() gives.
							  cmd.CommandText = "UPDATE WTSCHUSS SET WTSSTAKZ=:WTSSTAKZ,WTSBEZ=:WTSBEZ,WTSCADKEY1=:WTSCADKEY1,WTSCADKEY2=:WTSCADKEY2,WTSMUSTER=:WTSMUSTER,WTSSRAPP=:WTSSRAPP,WTSGRAPP=:WTSGRAPP,WTSJAC=:WTSJAC,WTSPATRONE=:WTSPATRONE,WTSREGU=:WTSREGU,WTSANZFARB=:WTSANZFARB,WTSANZMFS=:WTSANZMFS,WTSGRDSCHT=:WTSGRDSCHT,WTSFOLGE=:WTSFOLGE,WTSSCHUSS01=:WTSSCHUSS01,WTSSCHUSS02=:WTSSCHUSS02,WTSAENDZL=:WTSAENDZL,WTSAENDBEN=:WTSAENDBEN,WTSAENDDAT=:WTSAENDDAT,WTSNEUBEN=:WTSNEUBEN,WTSNEUDAT=:WTSNEUDAT,WTSFAKTOR=:WTSFAKTOR,WTSFILLER=:WTSFILLER  WHERE    WTSMANDANT=:WTSMANDANT AND WTSSFLGNR=:WTSSFLGNR" ;

							  // The two key parameters are added first but are bound by name, so
							  // they still feed the WHERE clause at the end of the text. A wrong
							  // key value matches no row, or a different one.
							  cmd.Parameters .Add("WTSMANDANT",OracleType.NVarChar).Value	= dwData["WTSMANDANT"].ToString();
							  cmd.Parameters .Add("WTSSFLGNR",OracleType.NVarChar).Value	= dwData["WTSSFLGNR"].ToString();
							  cmd.Parameters .Add("WTSSTAKZ",OracleType.NVarChar).Value	= dwData["WTSSTAKZ"].ToString();
							  cmd.Parameters .Add("WTSBEZ",OracleType.NVarChar).Value	= dwData["WTSBEZ"].ToString();
							  cmd.Parameters .Add("WTSCADKEY1",OracleType.NVarChar).Value	= dwData["WTSCADKEY1"].ToString();
							  cmd.Parameters .Add("WTSCADKEY2",OracleType.NVarChar).Value	= dwData["WTSCADKEY2"].ToString();
							  cmd.Parameters .Add("WTSMUSTER",OracleType.NVarChar).Value	= dwData["WTSMUSTER"].ToString();
							  cmd.Parameters .Add("WTSSRAPP",OracleType.NVarChar).Value	= dwData["WTSSRAPP"].ToString();
							  cmd.Parameters .Add("WTSGRAPP",OracleType.NVarChar).Value	= dwData["WTSGRAPP"].ToString();
							  cmd.Parameters .Add("WTSJAC",OracleType.NVarChar).Value	= dwData["WTSJAC"].ToString();
							  cmd.Parameters .Add("WTSPATRONE",OracleType.NVarChar).Value	= dwData["WTSPATRONE"].ToString();
							  cmd.Parameters .Add("WTSREGU",OracleType.NVarChar).Value	= dwData["WTSREGU"].ToString();
							  cmd.Parameters .Add("WTSANZFARB",OracleType.NVarChar).Value	= dwData["WTSANZFARB"].ToString();
							  cmd.Parameters .Add("WTSANZMFS",OracleType.NVarChar).Value	= dwData["WTSANZMFS"].ToString();
							  cmd.Parameters .Add("WTSGRDSCHT",OracleType.NVarChar).Value	= dwData["WTSGRDSCHT"].ToString();
							  cmd.Parameters .Add("WTSFOLGE",OracleType.NVarChar).Value	= dwData["WTSFOLGE"].ToString();
							  cmd.Parameters .Add("WTSSCHUSS01",OracleType.NVarChar).Value	= dwData["WTSSCHUSS01"].ToString();
							  cmd.Parameters .Add("WTSSCHUSS02",OracleType.NVarChar).Value	= dwData["WTSSCHUSS02"].ToString();
							  // WTSAENDZL, WTSAENDBEN and WTSAENDDAT are copied from the row as
							  // given. Nothing here increments a change counter or stamps a date,
							  // so any such values must already be in dwData.
							  cmd.Parameters .Add("WTSAENDZL",OracleType.NVarChar).Value	= dwData["WTSAENDZL"].ToString();
							  cmd.Parameters .Add("WTSAENDBEN",OracleType.NVarChar).Value	= dwData["WTSAENDBEN"].ToString();
							  cmd.Parameters .Add("WTSAENDDAT",OracleType.NVarChar).Value	= dwData["WTSAENDDAT"].ToString();
							  cmd.Parameters .Add("WTSNEUBEN",OracleType.NVarChar).Value	= dwData["WTSNEUBEN"].ToString();
							  // WTSNEUBEN and WTSNEUDAT are also written back from the row. A row
							  // whose creation fields are DBNull replaces the stored values with
							  // empty strings.
							  cmd.Parameters .Add("WTSNEUDAT",OracleType.NVarChar).Value	= dwData["WTSNEUDAT"].ToString();
							  cmd.Parameters .Add("WTSFAKTOR",OracleType.NVarChar).Value	= dwData["WTSFAKTOR"].ToString();
							  cmd.Parameters .Add("WTSFILLER",OracleType.NVarChar).Value	= dwData["WTSFILLER"].ToString();

							  // The command is handed off the same way as in UpdateWASTAMM. Both
							  // methods build one new command per call and attach no parameters
							  // beyond those added above.
							  Connect2Proxy(cmd);
		}
	}
}
