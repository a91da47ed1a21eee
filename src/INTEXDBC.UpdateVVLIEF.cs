/*
 * Writes one DataRow back to the VVLIEF table as a single Oracle UPDATE that sets every listed
 * column from the row column of the same name. The statement is built once as a literal, and each
 * placeholder is then filled by adding a named NVarChar parameter whose value is the row's field
 * turned into text with ToString. The two key fields VVMANDANT and VVLIEFSCH both set their own
 * columns and choose the target row in the WHERE clause. Nothing is executed here; the finished
 * command goes to Connect2Proxy, so the parameters must all be added before that call.
 */
using System.Data.OracleClient;
using System.Data;
using System.Runtime.CompilerServices;
using WPFExcelReport;
using System.Windows;


namespace OBVEZO.DataBase.Tools
{
	public partial class INTEXDBC:BaseFunction
	{	
		
		/// <summary>
		/// Takes a DataRow that must have a column for every name read below; a missing column
		/// makes the DataRow indexer throw ArgumentException before the command is handed on, and a
		/// null row throws NullReferenceException on the first read. Each read uses the row's
		/// default version, which is the current value unless the row is mid-edit, when the
		/// proposed value is used. The method returns nothing and does not report how many rows the
		/// update touched.
		/// </summary>
		public void UpdateVVLIEF(DataRow dwData,string ITXDBVERSION="50.24")
		{

			// Declared apart from its assignment. The command is built fully in this method and
			// then handed on, so no other method sees it half built.
			OracleCommand oCmd;
			// The command comes from OracleDB, which this partial class reaches through its base
			// or its other parts, so it is tied to whatever connection that object holds. The
			// statement text and parameters below only build the command; no database work happens
			// until Connect2Proxy receives it.
			oCmd = OracleDB.CreateCommand();
			// Every column is bound through a named placeholder instead of pasted text, so quotes
			// or other characters in the row's values reach Oracle as data and not as SQL.
			// VVMANDANT and VVLIEFSCH appear in both SET and WHERE: the statement writes each key
			// back with the same value it matches on, so it can change non-key columns only. For
			// example, a row holding VVMANDANT "00" and VVLIEFSCH "4711" updates only the table
			// row with those two values. If no row matches, the statement updates zero rows and
			// raises no error of its own.
			oCmd.CommandText = "UPDATE VVLIEF SET VVMANDANT=:VVMANDANT,VVLIEFSCH=:VVLIEFSCH,VVLO=:VVLO,VVPRODST1=:VVPRODST1,VVPRODST2=:VVPRODST2,VVPRODST3=:VVPRODST3,VVPRODST4=:VVPRODST4,VVPRODST5=:VVPRODST5,VVPRODST6=:VVPRODST6,VVPRODST7=:VVPRODST7,VVPRODST8=:VVPRODST8,VVPRODST9=:VVPRODST9,VVLIEFSCHTYP=:VVLIEFSCHTYP,VVKZINLEXP=:VVKZINLEXP,VVSTATUS=:VVSTATUS,VVVERSART=:VVVERSART,VVSPED=:VVSPED,VVVERSARTU=:VVVERSARTU,VVSPEDU=:VVSPEDU,VVVERSARTV=:VVVERSARTV,VVSPEDV=:VVSPEDV,VVEBDAT=:VVEBDAT,VVKZEBBUCH=:VVKZEBBUCH,VVLAND=:VVLAND,VVPLZ=:VVPLZ,VVORT=:VVORT,VVBZ=:VVBZ,VVBZBEZ=:VVBZBEZ,VVCOUNTY=:VVCOUNTY,VVCITY=:VVCITY,VVAVISNR=:VVAVISNR,VVFBR=:VVFBR,VVLIEFBED=:VVLIEFBED,VVKZKOSTBER=:VVKZKOSTBER,VVLANDU=:VVLANDU,VVPLZU=:VVPLZU,VVORTU=:VVORTU,VVBZU=:VVBZU,VVBZBEZU=:VVBZBEZU,VVCOUNTYU=:VVCOUNTYU,VVCITYU=:VVCITYU,VVLIEFSCHGRP=:VVLIEFSCHGRP,VVVERSDAT=:VVVERSDAT,VVLIEFDAT=:VVLIEFDAT,VVFIXDAT=:VVFIXDAT,VVVERPART=:VVVERPART,VVGUETERNR=:VVGUETERNR,VVKZEINZEL=:VVKZEINZEL,VVEINZTARA=:VVEINZTARA,VVEINZBRUT=:VVEINZBRUT,VVEINZNET=:VVEINZNET,VVANZ=:VVANZ,VVTARA=:VVTARA,VVBRUTTO=:VVBRUTTO,VVNETTO=:VVNETTO,VVVOLUMEN=:VVVOLUMEN,VVANZSTK=:VVANZSTK,VVNETMTR=:VVNETMTR,VVWERT=:VVWERT,VVLB1=:VVLB1,VVANZPAL1=:VVANZPAL1,VVANZAPAL1=:VVANZAPAL1,VVANZRPAL1=:VVANZRPAL1,VVLB2=:VVLB2,VVANZPAL2=:VVANZPAL2,VVANZAPAL2=:VVANZAPAL2,VVANZRPAL2=:VVANZRPAL2,VVLB3=:VVLB3,VVANZPAL3=:VVANZPAL3,VVANZAPAL3=:VVANZAPAL3,VVANZRPAL3=:VVANZRPAL3,VVLB4=:VVLB4,VVANZPAL4=:VVANZPAL4,VVANZAPAL4=:VVANZAPAL4,VVANZRPAL4=:VVANZRPAL4,VVLB5=:VVLB5,VVANZPAL5=:VVANZPAL5,VVANZAPAL5=:VVANZAPAL5,VVANZRPAL5=:VVANZRPAL5,VVLB6=:VVLB6,VVANZPAL6=:VVANZPAL6,VVANZAPAL6=:VVANZAPAL6,VVANZRPAL6=:VVANZRPAL6,VVKOLP=:VVKOLP,VVVPLP=:VVVPLP,VVTPSTA=:VVTPSTA,VVTPMA1=:VVTPMA1,VVTPMAANZ1=:VVTPMAANZ1,VVTPMA2=:VVTPMA2,VVTPMAANZ2=:VVTPMAANZ2,VVGTBS=:VVGTBS,VVGTBK=:VVGTBK,VVKM1=:VVKM1,VVGTBZ=:VVGTBZ,VVKM2=:VVKM2,VVTARIF1=:VVTARIF1,VVORTKL1=:VVORTKL1,VVFRPFL1=:VVFRPFL1,VVLAKL1=:VVLAKL1,VVFRSATZ1=:VVFRSATZ1,VVFRERRECH1=:VVFRERRECH1,VVMARGEP1=:VVMARGEP1,VVMARGEA1=:VVMARGEA1,VVSUMME1=:VVSUMME1,VVTARIF2=:VVTARIF2,VVORTKL2=:VVORTKL2,VVFRPFL2=:VVFRPFL2,VVLAKL2=:VVLAKL2,VVFRSATZ2=:VVFRSATZ2,VVFRERRECH2=:VVFRERRECH2,VVMARGEP2=:VVMARGEP2,VVMARGEA2=:VVMARGEA2,VVSUMME2=:VVSUMME2,VVTARIF3=:VVTARIF3,VVORTKL3=:VVORTKL3,VVFRPFL3=:VVFRPFL3,VVLAKL3=:VVLAKL3,VVFRSATZ3=:VVFRSATZ3,VVFRERRECH3=:VVFRERRECH3,VVMARGEP3=:VVMARGEP3,VVMARGEA3=:VVMARGEA3,VVSUMME3=:VVSUMME3,VVPRAEMIEV=:VVPRAEMIEV,VVPOLICE=:VVPOLICE,VVGDATBIS=:VVGDATBIS,VVWERTV=:VVWERTV,VVWAEHRSLV=:VVWAEHRSLV,VVNEBENKO=:VVNEBENKO,VVWAEHRSLN=:VVWAEHRSLN,VVNACHNA=:VVNACHNA,VVFESTBETR=:VVFESTBETR,VVVERZOLLT=:VVVERZOLLT,VVKZABRFR=:VVKZABRFR,VVZAHLART=:VVZAHLART,VVZAHLBED=:VVZAHLBED,VVKZLSPERR=:VVKZLSPERR,VVANAME1=:VVANAME1,VVANAME2=:VVANAME2,VVASTRASSE=:VVASTRASSE,VVASTRASSE2=:VVASTRASSE2,VVALAND=:VVALAND,VVAPLZ=:VVAPLZ,VVAORT=:VVAORT,VVABZ=:VVABZ,VVABZBEZ=:VVABZBEZ,VVACOUNTY=:VVACOUNTY,VVACITY=:VVACITY,VVKUNDNRV=:VVKUNDNRV,VVADRSLV=:VVADRSLV,VVKUNDNRE=:VVKUNDNRE,VVEMPFKZ=:VVEMPFKZ,VVADRSLL=:VVADRSLL,VVADRSLO=:VVADRSLO,VVKUNDNRVF=:VVKUNDNRVF,VVADRSLKVF=:VVADRSLKVF,VVADRSLLVF=:VVADRSLLVF,VVKUNDNRR=:VVKUNDNRR,VVADRSLKR=:VVADRSLKR,VVADRSLLR=:VVADRSLLR,VVKUNDNRF=:VVKUNDNRF,VVADRSLKF=:VVADRSLKF,VVADRSLLF=:VVADRSLLF,VVANTEILF=:VVANTEILF,VVPI=:VVPI,VVET=:VVET,VVLS=:VVLS,VVPA=:VVPA,VVLA=:VVLA,VVFR=:VVFR,VVAV=:VVAV,VVDECKBLATT=:VVDECKBLATT,VVLIEFSCHPOS=:VVLIEFSCHPOS,VVLPACKNR=:VVLPACKNR,VVANZTLIEF=:VVANZTLIEF,VVANZTLIEFR=:VVANZTLIEFR,VVANZTLIEFB=:VVANZTLIEFB,VVLIEFTERM=:VVLIEFTERM,VVFRACHTBE=:VVFRACHTBE,VVVB=:VVVB,VVKZKUNDV=:VVKZKUNDV,VVZONE=:VVZONE,VVKGBIS=:VVKGBIS,VVKDVKL=:VVKDVKL,VVADRSLLUR=:VVADRSLLUR,VVVALUTA=:VVVALUTA,VVVALDAT=:VVVALDAT,VVEKON=:VVEKON,VVVERSIBE=:VVVERSIBE,VVVSTK=:VVVSTK,VVLSTKPA=:VVLSTKPA,VVPAUFKRS=:VVPAUFKRS,VVPAUFLFD=:VVPAUFLFD,VVPAUFPOS=:VVPAUFPOS,VVVERPKOST=:VVVERPKOST,VVKOSTBGR=:VVKOSTBGR,VVVERPKOSTE=:VVVERPKOSTE,VVLIEFNR=:VVLIEFNR,VVRENR=:VVRENR,VVREPOS=:VVREPOS,VVREDAT=:VVREDAT,VVFRNETTO=:VVFRNETTO,VVFRKSTA=:VVFRKSTA,VVZOLLPAP=:VVZOLLPAP,VVPROGRP=:VVPROGRP,VVUEBKZ=:VVUEBKZ,VVDROFT=:VVDROFT,VVKREDLIM=:VVKREDLIM,VVSWING=:VVSWING,VVRAITING=:VVRAITING,VVVERS=:VVVERS,VVKREDBIS=:VVKREDBIS,VVKREDVON=:VVKREDVON,VVLUEBKZ=:VVLUEBKZ,VVFRDAT=:VVFRDAT,VVFRZEIT=:VVFRZEIT,VVFRBENID=:VVFRBENID,VVKUNDNRRE=:VVKUNDNRRE,VVLIEFART=:VVLIEFART,VVKTRANSDAT=:VVKTRANSDAT,VVKTRANSUHR=:VVKTRANSUHR,VVKTRANSBEN=:VVKTRANSBEN,VVKTRANSSTA=:VVKTRANSSTA,VVSTRANSDATA=:VVSTRANSDATA,VVSTRANSUHRA=:VVSTRANSUHRA,VVSTRANSERL=:VVSTRANSERL,VVSTRANSDATE=:VVSTRANSDATE,VVSTRANSUHRE=:VVSTRANSUHRE,VVETRANSDAT=:VVETRANSDAT,VVETRANSUHR=:VVETRANSUHR,VVETRANSBEN=:VVETRANSBEN,VVAKTKZ=:VVAKTKZ,VVPSTKKZ=:VVPSTKKZ,VVANZVP=:VVANZVP,VVWAEHRSL=:VVWAEHRSL,VVHWAEHRSL=:VVHWAEHRSL,VVHEUROKURS=:VVHEUROKURS,VVHEUROKURSVK=:VVHEUROKURSVK,VVFEUROKURS=:VVFEUROKURS,VVFEUROKURSVK=:VVFEUROKURSVK,VVLOHNKD=:VVLOHNKD,VVARCHKZ=:VVARCHKZ,VVARCHDAT=:VVARCHDAT,VVARCHBEL=:VVARCHBEL,VVSEQUNO=:VVSEQUNO,VVLFDPN=:VVLFDPN,VVARTGRP=:VVARTGRP,VVAETINEU=:VVAETINEU,VVPTARIF=:VVPTARIF,VVANSPRECH=:VVANSPRECH,VVANSPZUS=:VVANSPZUS,VVTRANSSEQ=:VVTRANSSEQ,VVEDI=:VVEDI,VVEDIDAT=:VVEDIDAT,VVQUITTAIO=:VVQUITTAIO,VVGESMTR=:VVGESMTR,VVLOAD=:VVLOAD,VVFILLER=:VVFILLER,VVAENDZL=:VVAENDZL,VVAENDBEN=:VVAENDBEN,VVAENDDAT=:VVAENDDAT,VVNEUBEN=:VVNEUBEN,VVNEUDAT=:VVNEUDAT WHERE    VVMANDANT=:VVMANDANT AND VVLIEFSCH=:VVLIEFSCH";
			// Each placeholder is named once here even where the SQL uses it twice.
			// System.Data.OracleClient binds by name, so this one value fills both :VVMANDANT in
			// SET and the one in WHERE. The leading @ on dwData only marks a verbatim identifier
			// and has no effect. A DBNull value turns into an empty string through ToString, and
			// Oracle stores an empty string in a VARCHAR column as NULL, so a null key field would
			// match no row.
			oCmd.Parameters.Add("VVMANDANT",OracleType.NVarChar).Value = @dwData["VVMANDANT"].ToString();
			// This second key field fixes, together with VVMANDANT, which single table row the
			// WHERE clause targets. Because it is read from the row's current or proposed value,
			// editing it in the DataRow before this call moves the update onto a different table
			// row instead of renaming the old one.
			oCmd.Parameters.Add("VVLIEFSCH",OracleType.NVarChar).Value = @dwData["VVLIEFSCH"].ToString();
			// Every parameter from here on is typed NVarChar whatever the column's real type.
			// Numbers and dates therefore travel as text and depend on Oracle's implicit
			// conversion at execution time. An Int32 of 3 becomes "3" and converts back cleanly.
			oCmd.Parameters.Add("VVLO",OracleType.NVarChar).Value = @dwData["VVLO"].ToString();
			// The nine numbered VVPRODST fields are bound one by one in order 1 to 9. Each still
			// needs its own column in the DataRow, even when it holds no value.
			oCmd.Parameters.Add("VVPRODST1",OracleType.NVarChar).Value = @dwData["VVPRODST1"].ToString();
			oCmd.Parameters.Add("VVPRODST2",OracleType.NVarChar).Value = @dwData["VVPRODST2"].ToString();
			oCmd.Parameters.Add("VVPRODST3",OracleType.NVarChar).Value = @dwData["VVPRODST3"].ToString();
			oCmd.Parameters.Add("VVPRODST4",OracleType.NVarChar).Value = @dwData["VVPRODST4"].ToString();
			oCmd.Parameters.Add("VVPRODST5",OracleType.NVarChar).Value = @dwData["VVPRODST5"].ToString();
			oCmd.Parameters.Add("VVPRODST6",OracleType.NVarChar).Value = @dwData["VVPRODST6"].ToString();
			oCmd.Parameters.Add("VVPRODST7",OracleType.NVarChar).Value = @dwData["VVPRODST7"].ToString();
			oCmd.Parameters.Add("VVPRODST8",OracleType.NVarChar).Value = @dwData["VVPRODST8"].ToString();
			oCmd.Parameters.Add("VVPRODST9",OracleType.NVarChar).Value = @dwData["VVPRODST9"].ToString();
			// The remaining parameters keep the same order as the SET list. Because binding is by
			// name this order does not decide which value lands where, but keeping it makes it
			// easy to check the two lists against each other when a column is added or dropped.
			oCmd.Parameters.Add("VVLIEFSCHTYP",OracleType.NVarChar).Value = @dwData["VVLIEFSCHTYP"].ToString();
			oCmd.Parameters.Add("VVKZINLEXP",OracleType.NVarChar).Value = @dwData["VVKZINLEXP"].ToString();
			oCmd.Parameters.Add("VVSTATUS",OracleType.NVarChar).Value = @dwData["VVSTATUS"].ToString();
			oCmd.Parameters.Add("VVVERSART",OracleType.NVarChar).Value =@dwData["VVVERSART"].ToString();
			oCmd.Parameters.Add("VVSPED",OracleType.NVarChar).Value =@dwData["VVSPED"].ToString();
			oCmd.Parameters.Add("VVVERSARTU",OracleType.NVarChar).Value = @dwData["VVVERSARTU"].ToString();
			oCmd.Parameters.Add("VVSPEDU",OracleType.NVarChar).Value = @dwData["VVSPEDU"].ToString();
			oCmd.Parameters.Add("VVVERSARTV",OracleType.NVarChar).Value = @dwData["VVVERSARTV"].ToString();
			oCmd.Parameters.Add("VVSPEDV",OracleType.NVarChar).Value = @dwData["VVSPEDV"].ToString();
			// If the DataRow holds a DateTime here, ToString writes it in the current thread
			// culture's format. Oracle must then parse that text under its own session date
			// settings. A mismatch between the two makes the update fail at execution rather than
			// in this method.
			oCmd.Parameters.Add("VVEBDAT",OracleType.NVarChar).Value =  @dwData["VVEBDAT"].ToString();
			oCmd.Parameters.Add("VVKZEBBUCH",OracleType.NVarChar).Value = @dwData["VVKZEBBUCH"].ToString();
			
			// The fields from here through VVAVISNR are plain text copies. An empty or DBNull
			// field ends up as NULL in the table, as described for the key fields.
			oCmd.Parameters.Add("VVLAND",OracleType.NVarChar).Value = @dwData["VVLAND"].ToString();
			oCmd.Parameters.Add("VVPLZ",OracleType.NVarChar).Value = @dwData["VVPLZ"].ToString();
			oCmd.Parameters.Add("VVORT",OracleType.NVarChar).Value = @dwData["VVORT"].ToString();
			oCmd.Parameters.Add("VVBZ",OracleType.NVarChar).Value = @dwData["VVBZ"].ToString();
			oCmd.Parameters.Add("VVBZBEZ",OracleType.NVarChar).Value = @dwData["VVBZBEZ"].ToString();
			oCmd.Parameters.Add("VVCOUNTY",OracleType.NVarChar).Value = @dwData["VVCOUNTY"].ToString();
			oCmd.Parameters.Add("VVCITY",OracleType.NVarChar).Value = @dwData["VVCITY"].ToString();
			oCmd.Parameters.Add("VVAVISNR",OracleType.NVarChar).Value = @dwData["VVAVISNR"].ToString();
			
			// Decimal fields converted here also follow the current culture. Under a German
			// culture 12.5 becomes "12,5", and whether Oracle reads that as a number depends on
			// its session decimal separator.
			oCmd.Parameters.Add("VVFBR",OracleType.NVarChar).Value = @dwData["VVFBR"].ToString();
			oCmd.Parameters.Add("VVLIEFBED",OracleType.NVarChar).Value = @dwData["VVLIEFBED"].ToString();
			oCmd.Parameters.Add("VVKZKOSTBER",OracleType.NVarChar).Value = @dwData["VVKZKOSTBER"].ToString();
			// This block repeats the location fields above under names ending in U. Each is read
			// from its own DataRow column, so filling the fields without U in the row does not
			// fill these.
			oCmd.Parameters.Add("VVLANDU",OracleType.NVarChar).Value = @dwData["VVLANDU"].ToString();
			oCmd.Parameters.Add("VVPLZU",OracleType.NVarChar).Value = @dwData["VVPLZU"].ToString();
			oCmd.Parameters.Add("VVORTU",OracleType.NVarChar).Value = @dwData["VVORTU"].ToString();
			oCmd.Parameters.Add("VVBZU",OracleType.NVarChar).Value = @dwData["VVBZU"].ToString();
			oCmd.Parameters.Add("VVBZBEZU",OracleType.NVarChar).Value = @dwData["VVBZBEZU"].ToString();
			oCmd.Parameters.Add("VVCOUNTYU",OracleType.NVarChar).Value = @dwData["VVCOUNTYU"].ToString();
			oCmd.Parameters.Add("VVCITYU",OracleType.NVarChar).Value = @dwData["VVCITYU"].ToString();
			oCmd.Parameters.Add("VVLIEFSCHGRP",OracleType.NVarChar).Value = @dwData["VVLIEFSCHGRP"].ToString();
			// Every field, including date-like ones such as this, is passed as whatever text
			// ToString produces. No formatting or trimming is applied, so trailing blanks from
			// fixed-width CHAR data are written back as they were read.
			oCmd.Parameters.Add("VVVERSDAT",OracleType.NVarChar).Value = @dwData["VVVERSDAT"].ToString();
			
			// Parameters continue in SET-list order. A name that appears in the SQL without a
			// matching Add here would leave its placeholder unbound, and the statement would fail
			// when Connect2Proxy runs it.
			oCmd.Parameters.Add("VVLIEFDAT",OracleType.NVarChar).Value = @dwData["VVLIEFDAT"].ToString();
			oCmd.Parameters.Add("VVFIXDAT",OracleType.NVarChar).Value = @dwData["VVFIXDAT"].ToString();
			oCmd.Parameters.Add("VVVERPART",OracleType.NVarChar).Value = @dwData["VVVERPART"].ToString();
			oCmd.Parameters.Add("VVGUETERNR",OracleType.NVarChar).Value = @dwData["VVGUETERNR"].ToString();
			oCmd.Parameters.Add("VVKZEINZEL",OracleType.NVarChar).Value = @dwData["VVKZEINZEL"].ToString();
			// The EINZ fields and the totals that follow are stored as given. Nothing here
			// recomputes one from another, so the DataRow must already hold values that agree with
			// each other.
			oCmd.Parameters.Add("VVEINZTARA",OracleType.NVarChar).Value = @dwData["VVEINZTARA"].ToString();
			oCmd.Parameters.Add("VVEINZBRUT",OracleType.NVarChar).Value = @dwData["VVEINZBRUT"].ToString();
			oCmd.Parameters.Add("VVEINZNET",OracleType.NVarChar).Value = @dwData["VVEINZNET"].ToString();
			oCmd.Parameters.Add("VVANZ",OracleType.NVarChar).Value = @dwData["VVANZ"].ToString();
		// The indentation shifts here, but the code just carries on adding parameters to the same
		// command in the same way.
		oCmd.Parameters.Add("VVTARA",OracleType.NVarChar).Value = @dwData["VVTARA"].ToString();
		oCmd.Parameters.Add("VVBRUTTO",OracleType.NVarChar).Value = @dwData["VVBRUTTO"].ToString();
		oCmd.Parameters.Add("VVNETTO",OracleType.NVarChar).Value = @dwData["VVNETTO"].ToString();
		oCmd.Parameters.Add("VVVOLUMEN",OracleType.NVarChar).Value = @dwData["VVVOLUMEN"].ToString();
		oCmd.Parameters.Add("VVANZSTK",OracleType.NVarChar).Value = @dwData["VVANZSTK"].ToString();
		oCmd.Parameters.Add("VVNETMTR",OracleType.NVarChar).Value = @dwData["VVNETMTR"].ToString();
		oCmd.Parameters.Add("VVWERT",OracleType.NVarChar).Value = @dwData["VVWERT"].ToString();
		// The six numbered VVLB groups each bind four columns: VVLBn, VVANZPALn, VVANZAPALn and
		// VVANZRPALn. Adding a seventh group would need matching entries both in the SQL literal
		// and here, since nothing generates them from the index.
		oCmd.Parameters.Add("VVLB1",OracleType.NVarChar).Value = @dwData["VVLB1"].ToString();
		oCmd.Parameters.Add("VVANZPAL1",OracleType.NVarChar).Value = @dwData["VVANZPAL1"].ToString();
		oCmd.Parameters.Add("VVANZAPAL1",OracleType.NVarChar).Value = @dwData["VVANZAPAL1"].ToString();
		oCmd.Parameters.Add("VVANZRPAL1",OracleType.NVarChar).Value = @dwData["VVANZRPAL1"].ToString();
		oCmd.Parameters.Add("VVLB2",OracleType.NVarChar).Value = @dwData["VVLB2"].ToString();
		oCmd.Parameters.Add("VVANZPAL2",OracleType.NVarChar).Value = @dwData["VVANZPAL2"].ToString();
		oCmd.Parameters.Add("VVANZAPAL2",OracleType.NVarChar).Value = @dwData["VVANZAPAL2"].ToString();
		oCmd.Parameters.Add("VVANZRPAL2",OracleType.NVarChar).Value = @dwData["VVANZRPAL2"].ToString();
		oCmd.Parameters.Add("VVLB3",OracleType.NVarChar).Value = @dwData["VVLB3"].ToString();
		oCmd.Parameters.Add("VVANZPAL3",OracleType.NVarChar).Value = @dwData["VVANZPAL3"].ToString();
		oCmd.Parameters.Add("VVANZAPAL3",OracleType.NVarChar).Value = @dwData["VVANZAPAL3"].ToString();
		oCmd.Parameters.Add("VVANZRPAL3",OracleType.NVarChar).Value = @dwData["VVANZRPAL3"].ToString();
		oCmd.Parameters.Add("VVLB4",OracleType.NVarChar).Value = @dwData["VVLB4"].ToString();
		oCmd.Parameters.Add("VVANZPAL4",OracleType.NVarChar).Value = @dwData["VVANZPAL4"].ToString();
		oCmd.Parameters.Add("VVANZAPAL4",OracleType.NVarChar).Value = @dwData["VVANZAPAL4"].ToString();
		oCmd.Parameters.Add("VVANZRPAL4",OracleType.NVarChar).Value = @dwData["VVANZRPAL4"].ToString();
		oCmd.Parameters.Add("VVLB5",OracleType.NVarChar).Value = @dwData["VVLB5"].ToString();
		oCmd.Parameters.Add("VVANZPAL5",OracleType.NVarChar).Value = @dwData["VVANZPAL5"].ToString();
		oCmd.Parameters.Add("VVANZAPAL5",OracleType.NVarChar).Value = @dwData["VVANZAPAL5"].ToString();
		oCmd.Parameters.Add("VVANZRPAL5",OracleType.NVarChar).Value = @dwData["VVANZRPAL5"].ToString();
		oCmd.Parameters.Add("VVLB6",OracleType.NVarChar).Value = @dwData["VVLB6"].ToString();
		oCmd.Parameters.Add("VVANZPAL6",OracleType.NVarChar).Value = @dwData["VVANZPAL6"].ToString();
		oCmd.Parameters.Add("VVANZAPAL6",OracleType.NVarChar).Value = @dwData["VVANZAPAL6"].ToString();
		oCmd.Parameters.Add("VVANZRPAL6",OracleType.NVarChar).Value = @dwData["VVANZRPAL6"].ToString();
		// Numeric counts such as these are sent as text. An integer of 0 becomes "0", but a DBNull
		// becomes "" and so NULL rather than zero.
		oCmd.Parameters.Add("VVKOLP",OracleType.NVarChar).Value = @dwData["VVKOLP"].ToString();
		oCmd.Parameters.Add("VVVPLP",OracleType.NVarChar).Value = @dwData["VVVPLP"].ToString();
		oCmd.Parameters.Add("VVTPSTA",OracleType.NVarChar).Value = @dwData["VVTPSTA"].ToString();
		oCmd.Parameters.Add("VVTPMA1",OracleType.NVarChar).Value = @dwData["VVTPMA1"].ToString();
		oCmd.Parameters.Add("VVTPMAANZ1",OracleType.NVarChar).Value = @dwData["VVTPMAANZ1"].ToString();
		oCmd.Parameters.Add("VVTPMA2",OracleType.NVarChar).Value = @dwData["VVTPMA2"].ToString();
		oCmd.Parameters.Add("VVTPMAANZ2",OracleType.NVarChar).Value = @dwData["VVTPMAANZ2"].ToString();
		oCmd.Parameters.Add("VVGTBS",OracleType.NVarChar).Value = @dwData["VVGTBS"].ToString();
		oCmd.Parameters.Add("VVGTBK",OracleType.NVarChar).Value = @dwData["VVGTBK"].ToString();
		oCmd.Parameters.Add("VVKM1",OracleType.NVarChar).Value = @dwData["VVKM1"].ToString();
		oCmd.Parameters.Add("VVGTBZ",OracleType.NVarChar).Value = @dwData["VVGTBZ"].ToString();
		oCmd.Parameters.Add("VVKM2",OracleType.NVarChar).Value = @dwData["VVKM2"].ToString();
		// The numbered VVTARIF through VVSUMME fields come as three parallel groups of nine
		// columns each, suffixed 1, 2 and 3. Each group is bound in full even when only one is in
		// use in the DataRow.
		oCmd.Parameters.Add("VVTARIF1",OracleType.NVarChar).Value = @dwData["VVTARIF1"].ToString();
		oCmd.Parameters.Add("VVORTKL1",OracleType.NVarChar).Value = @dwData["VVORTKL1"].ToString();
		oCmd.Parameters.Add("VVFRPFL1",OracleType.NVarChar).Value = @dwData["VVFRPFL1"].ToString();
		oCmd.Parameters.Add("VVLAKL1",OracleType.NVarChar).Value = @dwData["VVLAKL1"].ToString();
		oCmd.Parameters.Add("VVFRSATZ1",OracleType.NVarChar).Value = @dwData["VVFRSATZ1"].ToString();
		oCmd.Parameters.Add("VVFRERRECH1",OracleType.NVarChar).Value = @dwData["VVFRERRECH1"].ToString();
		oCmd.Parameters.Add("VVMARGEP1",OracleType.NVarChar).Value = @dwData["VVMARGEP1"].ToString();
		oCmd.Parameters.Add("VVMARGEA1",OracleType.NVarChar).Value = @dwData["VVMARGEA1"].ToString();
		oCmd.Parameters.Add("VVSUMME1",OracleType.NVarChar).Value = @dwData["VVSUMME1"].ToString();
		// This is the second of the three parallel groups. Its columns mirror the first group with
		// suffix 2.
		oCmd.Parameters.Add("VVTARIF2",OracleType.NVarChar).Value = @dwData["VVTARIF2"].ToString();
		oCmd.Parameters.Add("VVORTKL2",OracleType.NVarChar).Value = @dwData["VVORTKL2"].ToString();
		oCmd.Parameters.Add("VVFRPFL2",OracleType.NVarChar).Value = @dwData["VVFRPFL2"].ToString();
		oCmd.Parameters.Add("VVLAKL2",OracleType.NVarChar).Value = @dwData["VVLAKL2"].ToString();
		oCmd.Parameters.Add("VVFRSATZ2",OracleType.NVarChar).Value = @dwData["VVFRSATZ2"].ToString();
		oCmd.Parameters.Add("VVFRERRECH2",OracleType.NVarChar).Value = @dwData["VVFRERRECH2"].ToString();
		oCmd.Parameters.Add("VVMARGEP2",OracleType.NVarChar).Value = @dwData["VVMARGEP2"].ToString();
		oCmd.Parameters.Add("VVMARGEA2",OracleType.NVarChar).Value = @dwData["VVMARGEA2"].ToString();
		oCmd.Parameters.Add("VVSUMME2",OracleType.NVarChar).Value = @dwData["VVSUMME2"].ToString();
		// This is the third parallel group, suffix 3, ending with VVSUMME3.
		oCmd.Parameters.Add("VVTARIF3",OracleType.NVarChar).Value = @dwData["VVTARIF3"].ToString();
		oCmd.Parameters.Add("VVORTKL3",OracleType.NVarChar).Value = @dwData["VVORTKL3"].ToString();
		oCmd.Parameters.Add("VVFRPFL3",OracleType.NVarChar).Value = @dwData["VVFRPFL3"].ToString();
		oCmd.Parameters.Add("VVLAKL3",OracleType.NVarChar).Value = @dwData["VVLAKL3"].ToString();
		oCmd.Parameters.Add("VVFRSATZ3",OracleType.NVarChar).Value = @dwData["VVFRSATZ3"].ToString();
		oCmd.Parameters.Add("VVFRERRECH3",OracleType.NVarChar).Value = @dwData["VVFRERRECH3"].ToString();
		oCmd.Parameters.Add("VVMARGEP3",OracleType.NVarChar).Value = @dwData["VVMARGEP3"].ToString();
		oCmd.Parameters.Add("VVMARGEA3",OracleType.NVarChar).Value = @dwData["VVMARGEA3"].ToString();
		oCmd.Parameters.Add("VVSUMME3",OracleType.NVarChar).Value = @dwData["VVSUMME3"].ToString();
		// The following value and currency fields are copied as text exactly like the others. A
		// DBNull in any of them clears the matching table column.
		oCmd.Parameters.Add("VVPRAEMIEV",OracleType.NVarChar).Value = @dwData["VVPRAEMIEV"].ToString();
		oCmd.Parameters.Add("VVPOLICE",OracleType.NVarChar).Value = @dwData["VVPOLICE"].ToString();
		oCmd.Parameters.Add("VVGDATBIS",OracleType.NVarChar).Value = @dwData["VVGDATBIS"].ToString();
		oCmd.Parameters.Add("VVWERTV",OracleType.NVarChar).Value = @dwData["VVWERTV"].ToString();
		oCmd.Parameters.Add("VVWAEHRSLV",OracleType.NVarChar).Value = @dwData["VVWAEHRSLV"].ToString();
		oCmd.Parameters.Add("VVNEBENKO",OracleType.NVarChar).Value = @dwData["VVNEBENKO"].ToString();
		oCmd.Parameters.Add("VVWAEHRSLN",OracleType.NVarChar).Value = @dwData["VVWAEHRSLN"].ToString();
		oCmd.Parameters.Add("VVNACHNA",OracleType.NVarChar).Value = @dwData["VVNACHNA"].ToString();
		oCmd.Parameters.Add("VVFESTBETR",OracleType.NVarChar).Value = @dwData["VVFESTBETR"].ToString();
		oCmd.Parameters.Add("VVVERZOLLT",OracleType.NVarChar).Value = @dwData["VVVERZOLLT"].ToString();
		oCmd.Parameters.Add("VVKZABRFR",OracleType.NVarChar).Value = @dwData["VVKZABRFR"].ToString();
		
		// From here the fields are copied straight across in the same way. No column is skipped or
		// defaulted, so the update always rewrites every listed column of the matched row with the
		// DataRow's contents.
		oCmd.Parameters.Add("VVZAHLART",OracleType.NVarChar).Value = @dwData["VVZAHLART"].ToString();
		oCmd.Parameters.Add("VVZAHLBED",OracleType.NVarChar).Value = @dwData["VVZAHLBED"].ToString();
		oCmd.Parameters.Add("VVKZLSPERR",OracleType.NVarChar).Value = @dwData["VVKZLSPERR"].ToString();
		// The VVA block is a second set of name, street and location fields. Like every field it
		// is bound from the same-named DataRow column, with DBNull becoming NULL.
		oCmd.Parameters.Add("VVANAME1",OracleType.NVarChar).Value = @dwData["VVANAME1"].ToString();
		oCmd.Parameters.Add("VVANAME2",OracleType.NVarChar).Value = @dwData["VVANAME2"].ToString();
		oCmd.Parameters.Add("VVASTRASSE",OracleType.NVarChar).Value = @dwData["VVASTRASSE"].ToString();
		oCmd.Parameters.Add("VVASTRASSE2",OracleType.NVarChar).Value = @dwData["VVASTRASSE2"].ToString();
		oCmd.Parameters.Add("VVALAND",OracleType.NVarChar).Value = @dwData["VVALAND"].ToString();
		oCmd.Parameters.Add("VVAPLZ",OracleType.NVarChar).Value = @dwData["VVAPLZ"].ToString();
		
		
		// This continues the VVA block with the remaining location fields.
		oCmd.Parameters.Add("VVAORT",OracleType.NVarChar).Value = @dwData["VVAORT"].ToString();
		oCmd.Parameters.Add("VVABZ",OracleType.NVarChar).Value = @dwData["VVABZ"].ToString();
		oCmd.Parameters.Add("VVABZBEZ",OracleType.NVarChar).Value = @dwData["VVABZBEZ"].ToString();
		oCmd.Parameters.Add("VVACOUNTY",OracleType.NVarChar).Value = @dwData["VVACOUNTY"].ToString();
		oCmd.Parameters.Add("VVACITY",OracleType.NVarChar).Value = @dwData["VVACITY"].ToString();
		// The customer-number and VVADRSL fields are bound in pairs or triples per suffix, such as
		// V, VF, R and F. Each member of a group is read independently, so the row must keep them
		// consistent itself.
		oCmd.Parameters.Add("VVKUNDNRV",OracleType.NVarChar).Value = @dwData["VVKUNDNRV"].ToString();
		oCmd.Parameters.Add("VVADRSLV",OracleType.NVarChar).Value = @dwData["VVADRSLV"].ToString();
		oCmd.Parameters.Add("VVKUNDNRE",OracleType.NVarChar).Value = @dwData["VVKUNDNRE"].ToString();
		oCmd.Parameters.Add("VVEMPFKZ",OracleType.NVarChar).Value = @dwData["VVEMPFKZ"].ToString();
		oCmd.Parameters.Add("VVADRSLL",OracleType.NVarChar).Value = @dwData["VVADRSLL"].ToString();
		oCmd.Parameters.Add("VVADRSLO",OracleType.NVarChar).Value = @dwData["VVADRSLO"].ToString();
		oCmd.Parameters.Add("VVKUNDNRVF",OracleType.NVarChar).Value = @dwData["VVKUNDNRVF"].ToString();
		oCmd.Parameters.Add("VVADRSLKVF",OracleType.NVarChar).Value = @dwData["VVADRSLKVF"].ToString();
		oCmd.Parameters.Add("VVADRSLLVF",OracleType.NVarChar).Value = @dwData["VVADRSLLVF"].ToString();
		oCmd.Parameters.Add("VVKUNDNRR",OracleType.NVarChar).Value = @dwData["VVKUNDNRR"].ToString();
		oCmd.Parameters.Add("VVADRSLKR",OracleType.NVarChar).Value = @dwData["VVADRSLKR"].ToString();
		oCmd.Parameters.Add("VVADRSLLR",OracleType.NVarChar).Value = @dwData["VVADRSLLR"].ToString();
		oCmd.Parameters.Add("VVKUNDNRF",OracleType.NVarChar).Value = @dwData["VVKUNDNRF"].ToString();
		oCmd.Parameters.Add("VVADRSLKF",OracleType.NVarChar).Value = @dwData["VVADRSLKF"].ToString();
		oCmd.Parameters.Add("VVADRSLLF",OracleType.NVarChar).Value = @dwData["VVADRSLLF"].ToString();
		oCmd.Parameters.Add("VVANTEILF",OracleType.NVarChar).Value = @dwData["VVANTEILF"].ToString();
		// The short two-letter fields VVPI through VVAV are bound by name like the rest. Their
		// meaning is not shown in this code.
		oCmd.Parameters.Add("VVPI",OracleType.NVarChar).Value = @dwData["VVPI"].ToString();
		oCmd.Parameters.Add("VVET",OracleType.NVarChar).Value = @dwData["VVET"].ToString();
		oCmd.Parameters.Add("VVLS",OracleType.NVarChar).Value = @dwData["VVLS"].ToString();
		oCmd.Parameters.Add("VVPA",OracleType.NVarChar).Value = @dwData["VVPA"].ToString();
		
		
		oCmd.Parameters.Add("VVLA",OracleType.NVarChar).Value = @dwData["VVLA"].ToString();
		oCmd.Parameters.Add("VVFR",OracleType.NVarChar).Value = @dwData["VVFR"].ToString();
		oCmd.Parameters.Add("VVAV",OracleType.NVarChar).Value = @dwData["VVAV"].ToString();
		oCmd.Parameters.Add("VVDECKBLATT",OracleType.NVarChar).Value = @dwData["VVDECKBLATT"].ToString();
		// A DBNull in any of these fields is written as NULL to the table, the same as everywhere
		// else.
		oCmd.Parameters.Add("VVLIEFSCHPOS",OracleType.NVarChar).Value = @dwData["VVLIEFSCHPOS"].ToString();
		oCmd.Parameters.Add("VVLPACKNR",OracleType.NVarChar).Value = @dwData["VVLPACKNR"].ToString();
		oCmd.Parameters.Add("VVANZTLIEF",OracleType.NVarChar).Value = @dwData["VVANZTLIEF"].ToString();
		oCmd.Parameters.Add("VVANZTLIEFR",OracleType.NVarChar).Value = @dwData["VVANZTLIEFR"].ToString();
		oCmd.Parameters.Add("VVANZTLIEFB",OracleType.NVarChar).Value = @dwData["VVANZTLIEFB"].ToString();
		oCmd.Parameters.Add("VVLIEFTERM",OracleType.NVarChar).Value = @dwData["VVLIEFTERM"].ToString();
		oCmd.Parameters.Add("VVFRACHTBE",OracleType.NVarChar).Value = @dwData["VVFRACHTBE"].ToString();
		oCmd.Parameters.Add("VVVB",OracleType.NVarChar).Value = @dwData["VVVB"].ToString();
		oCmd.Parameters.Add("VVKZKUNDV",OracleType.NVarChar).Value = @dwData["VVKZKUNDV"].ToString();
		oCmd.Parameters.Add("VVZONE",OracleType.NVarChar).Value = @dwData["VVZONE"].ToString();
		oCmd.Parameters.Add("VVKGBIS",OracleType.NVarChar).Value = @dwData["VVKGBIS"].ToString();
		oCmd.Parameters.Add("VVKDVKL",OracleType.NVarChar).Value = @dwData["VVKDVKL"].ToString();
		oCmd.Parameters.Add("VVADRSLLUR",OracleType.NVarChar).Value = @dwData["VVADRSLLUR"].ToString();
		// The VALUTA and VALDAT fields pass through ToString like the other fields. A DateTime in
		// VVVALDAT therefore depends on culture formatting, as noted for VVEBDAT.
		oCmd.Parameters.Add("VVVALUTA",OracleType.NVarChar).Value = @dwData["VVVALUTA"].ToString();
		oCmd.Parameters.Add("VVVALDAT",OracleType.NVarChar).Value = @dwData["VVVALDAT"].ToString();
		oCmd.Parameters.Add("VVEKON",OracleType.NVarChar).Value = @dwData["VVEKON"].ToString();
		oCmd.Parameters.Add("VVVERSIBE",OracleType.NVarChar).Value = @dwData["VVVERSIBE"].ToString();
		oCmd.Parameters.Add("VVVSTK",OracleType.NVarChar).Value = @dwData["VVVSTK"].ToString();
		oCmd.Parameters.Add("VVLSTKPA",OracleType.NVarChar).Value = @dwData["VVLSTKPA"].ToString();
		// The three VVPAUF fields are separate columns bound one by one. They are not combined
		// into a single key here.
		oCmd.Parameters.Add("VVPAUFKRS",OracleType.NVarChar).Value = @dwData["VVPAUFKRS"].ToString();
		oCmd.Parameters.Add("VVPAUFLFD",OracleType.NVarChar).Value = @dwData["VVPAUFLFD"].ToString();
		oCmd.Parameters.Add("VVPAUFPOS",OracleType.NVarChar).Value = @dwData["VVPAUFPOS"].ToString();
		oCmd.Parameters.Add("VVVERPKOST",OracleType.NVarChar).Value = @dwData["VVVERPKOST"].ToString();
		oCmd.Parameters.Add("VVKOSTBGR",OracleType.NVarChar).Value = @dwData["VVKOSTBGR"].ToString();
		oCmd.Parameters.Add("VVVERPKOSTE",OracleType.NVarChar).Value = @dwData["VVVERPKOSTE"].ToString();
		// The delivery and invoice numbers here are rewritten from the DataRow like any other
		// column. Only VVMANDANT and VVLIEFSCH choose the target row.
		oCmd.Parameters.Add("VVLIEFNR",OracleType.NVarChar).Value = @dwData["VVLIEFNR"].ToString();
		oCmd.Parameters.Add("VVRENR",OracleType.NVarChar).Value = @dwData["VVRENR"].ToString();
		oCmd.Parameters.Add("VVREPOS",OracleType.NVarChar).Value = @dwData["VVREPOS"].ToString();
		oCmd.Parameters.Add("VVREDAT",OracleType.NVarChar).Value = @dwData["VVREDAT"].ToString();
		
		// Amounts and flags from here to VVVERS keep the same pattern, with decimal text following
		// the current culture.
		oCmd.Parameters.Add("VVFRNETTO",OracleType.NVarChar).Value = @dwData["VVFRNETTO"].ToString();
		oCmd.Parameters.Add("VVFRKSTA",OracleType.NVarChar).Value = @dwData["VVFRKSTA"].ToString();
		oCmd.Parameters.Add("VVZOLLPAP",OracleType.NVarChar).Value = @dwData["VVZOLLPAP"].ToString();
		oCmd.Parameters.Add("VVPROGRP",OracleType.NVarChar).Value = @dwData["VVPROGRP"].ToString();
		oCmd.Parameters.Add("VVUEBKZ",OracleType.NVarChar).Value = @dwData["VVUEBKZ"].ToString();
		oCmd.Parameters.Add("VVDROFT",OracleType.NVarChar).Value = @dwData["VVDROFT"].ToString();
		oCmd.Parameters.Add("VVKREDLIM",OracleType.NVarChar).Value = @dwData["VVKREDLIM"].ToString();
		oCmd.Parameters.Add("VVSWING",OracleType.NVarChar).Value = @dwData["VVSWING"].ToString();
		oCmd.Parameters.Add("VVRAITING",OracleType.NVarChar).Value = @dwData["VVRAITING"].ToString();
		oCmd.Parameters.Add("VVVERS",OracleType.NVarChar).Value = @dwData["VVVERS"].ToString();
		
		// VVKREDBIS and VVKREDVON are bound separately. Nothing checks that one comes after the
		// other before they are written.
		oCmd.Parameters.Add("VVKREDBIS",OracleType.NVarChar).Value = @dwData["VVKREDBIS"].ToString();
		oCmd.Parameters.Add("VVKREDVON",OracleType.NVarChar).Value = @dwData["VVKREDVON"].ToString();
		oCmd.Parameters.Add("VVLUEBKZ",OracleType.NVarChar).Value = @dwData["VVLUEBKZ"].ToString();
		// The date, time and user-id fields are taken from the DataRow as they stand. This method
		// does not stamp them with the current time or user.
		oCmd.Parameters.Add("VVFRDAT",OracleType.NVarChar).Value = @dwData["VVFRDAT"].ToString();
		oCmd.Parameters.Add("VVFRZEIT",OracleType.NVarChar).Value = @dwData["VVFRZEIT"].ToString();
		oCmd.Parameters.Add("VVFRBENID",OracleType.NVarChar).Value = @dwData["VVFRBENID"].ToString();
		
		
			// The indentation returns to the method's own level; the remaining parameters are
			// added in the same way.
			oCmd.Parameters.Add("VVKUNDNRRE",OracleType.NVarChar).Value = @dwData["VVKUNDNRRE"].ToString();
			oCmd.Parameters.Add("VVLIEFART",OracleType.NVarChar).Value = @dwData["VVLIEFART"].ToString();
			// The three VVKTRANS, VVSTRANS and VVETRANS groups each carry their own date, time and
			// related fields. Each value is copied independently, so a partly filled group is
			// stored partly filled.
			oCmd.Parameters.Add("VVKTRANSDAT",OracleType.NVarChar).Value = @dwData["VVKTRANSDAT"].ToString();
			oCmd.Parameters.Add("VVKTRANSUHR",OracleType.NVarChar).Value = @dwData["VVKTRANSUHR"].ToString();
			oCmd.Parameters.Add("VVKTRANSBEN",OracleType.NVarChar).Value = @dwData["VVKTRANSBEN"].ToString();
			oCmd.Parameters.Add("VVKTRANSSTA",OracleType.NVarChar).Value = @dwData["VVKTRANSSTA"].ToString();
			
			// The S-group splits into fields ending in A and E, each with its own date and time
			// column. These are bound in the same order as the SET list.
			oCmd.Parameters.Add("VVSTRANSDATA",OracleType.NVarChar).Value = @dwData["VVSTRANSDATA"].ToString();
			oCmd.Parameters.Add("VVSTRANSUHRA",OracleType.NVarChar).Value = @dwData["VVSTRANSUHRA"].ToString();
			
			oCmd.Parameters.Add("VVSTRANSERL",OracleType.NVarChar).Value = @dwData["VVSTRANSERL"].ToString();
			oCmd.Parameters.Add("VVSTRANSDATE",OracleType.NVarChar).Value = @dwData["VVSTRANSDATE"].ToString();
			oCmd.Parameters.Add("VVSTRANSUHRE",OracleType.NVarChar).Value = @dwData["VVSTRANSUHRE"].ToString();
			// This is the last of the three transfer groups.
			oCmd.Parameters.Add("VVETRANSDAT",OracleType.NVarChar).Value = @dwData["VVETRANSDAT"].ToString();
			oCmd.Parameters.Add("VVETRANSUHR",OracleType.NVarChar).Value = @dwData["VVETRANSUHR"].ToString();
			oCmd.Parameters.Add("VVETRANSBEN",OracleType.NVarChar).Value = @dwData["VVETRANSBEN"].ToString();
			
			
			
			
			
			
			// These indicator and count fields are written like the others. A DBNull becomes NULL
			// rather than a default flag value.
			oCmd.Parameters.Add("VVAKTKZ",OracleType.NVarChar).Value = @dwData["VVAKTKZ"].ToString();
			oCmd.Parameters.Add("VVPSTKKZ",OracleType.NVarChar).Value = @dwData["VVPSTKKZ"].ToString();
			oCmd.Parameters.Add("VVANZVP",OracleType.NVarChar).Value = @dwData["VVANZVP"].ToString();
			// The three currency fields VVWAEHRSLV, VVWAEHRSLN and VVWAEHRSL, along with
			// VVHWAEHRSL here, are each separate columns. The exchange-rate fields that follow are
			// not derived from them in this method.
			oCmd.Parameters.Add("VVWAEHRSL",OracleType.NVarChar).Value = @dwData["VVWAEHRSL"].ToString();
			oCmd.Parameters.Add("VVHWAEHRSL",OracleType.NVarChar).Value = @dwData["VVHWAEHRSL"].ToString();
			
			// Rate values converted with ToString follow the current culture's decimal separator.
			// Oracle then parses that text under its own settings.
			oCmd.Parameters.Add("VVHEUROKURS",OracleType.NVarChar).Value = @dwData["VVHEUROKURS"].ToString();
			oCmd.Parameters.Add("VVHEUROKURSVK",OracleType.NVarChar).Value = @dwData["VVHEUROKURSVK"].ToString();
			
			// The F rate pair mirrors the H pair above and is bound the same way.
			oCmd.Parameters.Add("VVFEUROKURS",OracleType.NVarChar).Value = @dwData["VVFEUROKURS"].ToString();
			oCmd.Parameters.Add("VVFEUROKURSVK",OracleType.NVarChar).Value = @dwData["VVFEUROKURSVK"].ToString();
			oCmd.Parameters.Add("VVLOHNKD",OracleType.NVarChar).Value = @dwData["VVLOHNKD"].ToString();
			
			
			// The archive fields are written as supplied. This method does not set or clear them
			// on its own.
			oCmd.Parameters.Add("VVARCHKZ",OracleType.NVarChar).Value = @dwData["VVARCHKZ"].ToString();
			oCmd.Parameters.Add("VVARCHDAT",OracleType.NVarChar).Value = @dwData["VVARCHDAT"].ToString();
			oCmd.Parameters.Add("VVARCHBEL",OracleType.NVarChar).Value = @dwData["VVARCHBEL"].ToString();
			// VVSEQUNO and the later VVTRANSSEQ are copied from the DataRow, not drawn from an
			// Oracle sequence. Whatever numbers the row holds are the ones stored.
			oCmd.Parameters.Add("VVSEQUNO",OracleType.NVarChar).Value = @dwData["VVSEQUNO"].ToString();
			oCmd.Parameters.Add("VVLFDPN",OracleType.NVarChar).Value = @dwData["VVLFDPN"].ToString();
			oCmd.Parameters.Add("VVARTGRP",OracleType.NVarChar).Value = @dwData["VVARTGRP"].ToString();
			oCmd.Parameters.Add("VVAETINEU",OracleType.NVarChar).Value = @dwData["VVAETINEU"].ToString();
			oCmd.Parameters.Add("VVPTARIF",OracleType.NVarChar).Value = @dwData["VVPTARIF"].ToString();
			oCmd.Parameters.Add("VVANSPRECH",OracleType.NVarChar).Value = @dwData["VVANSPRECH"].ToString();
			oCmd.Parameters.Add("VVANSPZUS",OracleType.NVarChar).Value = @dwData["VVANSPZUS"].ToString();
			// The remaining fields down to VVNEUDAT close the SET list in the same order as the
			// SQL literal.
			oCmd.Parameters.Add("VVTRANSSEQ",OracleType.NVarChar).Value = @dwData["VVTRANSSEQ"].ToString();
			oCmd.Parameters.Add("VVEDI",OracleType.NVarChar).Value = @dwData["VVEDI"].ToString();
			oCmd.Parameters.Add("VVEDIDAT",OracleType.NVarChar).Value = @dwData["VVEDIDAT"].ToString();
			oCmd.Parameters.Add("VVQUITTAIO",OracleType.NVarChar).Value = @dwData["VVQUITTAIO"].ToString();
			oCmd.Parameters.Add("VVGESMTR",OracleType.NVarChar).Value = @dwData["VVGESMTR"].ToString();
			oCmd.Parameters.Add("VVLOAD",OracleType.NVarChar).Value = @dwData["VVLOAD"].ToString();
			oCmd.Parameters.Add("VVFILLER",OracleType.NVarChar).Value = @dwData["VVFILLER"].ToString();
			// The change counter, user and date are overwritten with the DataRow's values. Nothing
			// here increments the counter or compares it with the stored one, so the update
			// applies whatever the table row currently holds.
			oCmd.Parameters.Add("VVAENDZL",OracleType.NVarChar).Value = @dwData["VVAENDZL"].ToString();
			oCmd.Parameters.Add("VVAENDBEN",OracleType.NVarChar).Value = @dwData["VVAENDBEN"].ToString();
			oCmd.Parameters.Add("VVAENDDAT",OracleType.NVarChar).Value = @dwData["VVAENDDAT"].ToString();
			oCmd.Parameters.Add("VVNEUBEN",OracleType.NVarChar).Value = @dwData["VVNEUBEN"].ToString();
			// This is the last placeholder in the SET list. After it, every name used in the
			// statement has a bound value.
			oCmd.Parameters.Add("VVNEUDAT",OracleType.NVarChar).Value = @dwData["VVNEUDAT"].ToString();
			// The fully built command is passed on here, and any execution, error handling or
			// disposal of it happens in Connect2Proxy. Because nothing runs until this point, a
			// missing DataRow column or a null row fails earlier, while conversion errors from the
			// text values can only surface from this call.
			Connect2Proxy(oCmd);
			
		}
	
	}
}
