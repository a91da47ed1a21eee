/*
 * Writes edited rows back to two Oracle tables by turning a DataRow into a parameterized UPDATE
 * statement. Each method gets a command from OracleDB, sets its SQL text, and adds one NVarChar
 * parameter per column, read from the row by column name. The finished command is then passed to
 * Connect2Proxy. The caller's DataRow must hold every column a method reads, because a missing
 * column name makes the indexer throw while the parameters are being built, before Connect2Proxy
 * is reached.
 */
using System.Data;
using System.Data.OracleClient;
using System.Windows.Forms;
using WPFExcelReport;

namespace OBVEZO
{
    namespace DataBase
    {
        namespace Tools
        {

            public partial class INTEXDBC : BaseFunction
            {
                /// <summary>
                /// Updates one KUNDVER row, found by the four columns KDVMANDANT, KDVKUNDNR, KDVVB
                /// and KDVVG. All 110 column values come from dwData, one parameter per column. The
                /// method returns nothing and reads no result back, so it does not tell its caller
                /// how many rows matched.
                /// </summary>
                public void UpdateKUNDVER(DataRow dwData, string ITXDBVERSION="50.24")
                {
                    OracleCommand oCmd;

                    // The command is local to this call. Its text and parameters are filled in
                    // below and are not touched again after it is handed on.
                    oCmd = OracleDB.CreateCommand();

                    // The SET list includes the four key columns and assigns them the same
                    // placeholders the WHERE clause filters on. For any row that matches, those
                    // keys are rewritten to the values they already hold, so this method cannot
                    // change a key. For example, if dwData carries KDVKUNDNR "1001" but the stored
                    // row has "1000", the WHERE finds nothing and no row is updated, rather than
                    // the row being given the new number. Each key placeholder appears twice in
                    // the text but gets a single parameter below.
                    oCmd.CommandText = "UPDATE KUNDVER SET KDVMANDANT=:KDVMANDANT,KDVKUNDNR=:KDVKUNDNR,KDVVB=:KDVVB,KDVVG=:KDVVG,KDVSTAKZ=:KDVSTAKZ,KDVSTADAT=:KDVSTADAT,KDVWAEHRSL=:KDVWAEHRSL,KDVZAHLBED=:KDVZAHLBED,KDVEKON=:KDVEKON,KDVKDVKL=:KDVKDVKL,KDVVALUTA=:KDVVALUTA,KDVSTEUER=:KDVSTEUER,KDVLIEFBED=:KDVLIEFBED,KDVLANDU=:KDVLANDU,KDVPLZU=:KDVPLZU,KDVORTU=:KDVORTU,KDVBZU=:KDVBZU,KDVBZBEZU=:KDVBZBEZU,KDVCOUNTRY=:KDVCOUNTRY,KDVCITY=:KDVCITY,KDVPREISGRP=:KDVPREISGRP,KDVMINDST=:KDVMINDST,KDVSTDBON=:KDVSTDBON,KDVLIEFKOMP=:KDVLIEFKOMP,KDVLIEFAUTO=:KDVLIEFAUTO,KDVABNGRP=:KDVABNGRP,KDVABSSCHL=:KDVABSSCHL,KDVMUSTER=:KDVMUSTER,KDVKOLLZYKL=:KDVKOLLZYKL,KDVBONVON=:KDVBONVON,KDVBONIN=:KDVBONIN,KDVBONBIS=:KDVBONBIS,KDVABRVB=:KDVABRVB,KDVABRVG=:KDVABRVG,KDVRABABRKZ=:KDVRABABRKZ,KDVBONABRKZ=:KDVBONABRKZ,KDVGBABRKZ=:KDVGBABRKZ,KDVFBABRKZ=:KDVFBABRKZ,KDVVBABRKZ=:KDVVBABRKZ,KDVGABONA=:KDVGABONA,KDVGABONP=:KDVGABONP,KDVFIXBONP=:KDVFIXBONP,KDVVORBONP=:KDVVORBONP,KDVRABART1=:KDVRABART1,KDVRABPROZ1=:KDVRABPROZ1,KDVRABART2=:KDVRABART2,KDVRABPROZ2=:KDVRABPROZ2,KDVRABART3=:KDVRABART3,KDVRABPROZ3=:KDVRABPROZ3,KDVRABART4=:KDVRABART4,KDVRABPROZ4=:KDVRABPROZ4,KDVRABART5=:KDVRABART5,KDVRABPROZ5=:KDVRABPROZ5,KDVBONWE1=:KDVBONWE1,KDVBONP1=:KDVBONP1,KDVBONWE2=:KDVBONWE2,KDVBONP2=:KDVBONP2,KDVBONWE3=:KDVBONWE3,KDVBONP3=:KDVBONP3,KDVBONWE4=:KDVBONWE4,KDVBONP4=:KDVBONP4,KDVBONWE5=:KDVBONWE5,KDVBONP5=:KDVBONP5,KDVBONWE6=:KDVBONWE6,KDVBONP6=:KDVBONP6,KDVBONWE7=:KDVBONWE7,KDVBONP7=:KDVBONP7,KDVBONWE8=:KDVBONWE8,KDVBONP8=:KDVBONP8,KDVBONWE9=:KDVBONWE9,KDVBONP9=:KDVBONP9,KDVBONWE10=:KDVBONWE10,KDVBONP10=:KDVBONP10,KDVUMSGR=:KDVUMSGR,KDVDISTRWEG=:KDVDISTRWEG,KDVSTATGEB=:KDVSTATGEB,KDVSACHB=:KDVSACHB,KDVVORBONV1=:KDVVORBONV1,KDVVORBONV2=:KDVVORBONV2,KDVVORBONV3=:KDVVORBONV3,KDVBONLDAT=:KDVBONLDAT,KDVVBONLDAT=:KDVVBONLDAT,KDVZUREGEL=:KDVZUREGEL,KDVZEITRAUM=:KDVZEITRAUM,KDVWOCHTAG=:KDVWOCHTAG,KDVKZVORW=:KDVKZVORW,KDVMONTAG1=:KDVMONTAG1,KDVMONTAG2=:KDVMONTAG2,KDVDATLSR=:KDVDATLSR,KDVVTRNR1=:KDVVTRNR1,KDVVTRNR2=:KDVVTRNR2,KDVVTRNR3=:KDVVTRNR3,KDVVTRNR4=:KDVVTRNR4,KDVAZVERB=:KDVAZVERB,KDVBASIS=:KDVBASIS,KDVSPLITT=:KDVSPLITT,KDVMEEH=:KDVMEEH,KDVAUFMEEH=:KDVAUFMEEH,KDVABRUF=:KDVABRUF,KDVZESSIO=:KDVZESSIO,KDVMAXWERT=:KDVMAXWERT,KDVPREH=:KDVPREH,KDVFBPROV=:KDVFBPROV,KDVSPLKEY=:KDVSPLKEY,KDVFILLER=:KDVFILLER,KDVAENDZL=:KDVAENDZL,KDVAENDBEN=:KDVAENDBEN,KDVAENDDAT=:KDVAENDDAT,KDVNEUBEN=:KDVNEUBEN,KDVNEUDAT=:KDVNEUDAT WHERE " +
              "   KDVMANDANT=:KDVMANDANT AND KDVKUNDNR=:KDVKUNDNR AND KDVVB=:KDVVB AND KDVVG=:KDVVG";

 

                  
                    // The key parameters come first and serve both the SET and WHERE occurrences
                    // of their names. Every value goes through ToString(), so a DBNull becomes an
                    // empty string and a non-string value is sent as text. For example, a DateTime
                    // or decimal is formatted with the current culture. If a column name is
                    // missing from dwData, the DataRow indexer throws an ArgumentException here.
                    oCmd.Parameters.Add("KDVMANDANT", OracleType.NVarChar).Value = dwData["KDVMANDANT"].ToString();
                    oCmd.Parameters.Add("KDVKUNDNR", OracleType.NVarChar).Value = dwData["KDVKUNDNR"].ToString();
                    oCmd.Parameters.Add("KDVVB", OracleType.NVarChar).Value = dwData["KDVVB"].ToString();
                    oCmd.Parameters.Add("KDVVG", OracleType.NVarChar).Value = dwData["KDVVG"].ToString();
                    // Each Add name must match a placeholder in the statement exactly. A column
                    // added to the SET list without a matching Add here leaves that placeholder
                    // unbound, and Oracle rejects a statement with an unbound variable.
                    oCmd.Parameters.Add("KDVSTAKZ", OracleType.NVarChar).Value = dwData["KDVSTAKZ"].ToString();
                    oCmd.Parameters.Add("KDVSTADAT", OracleType.NVarChar).Value = dwData["KDVSTADAT"].ToString();
                    oCmd.Parameters.Add("KDVWAEHRSL", OracleType.NVarChar).Value = dwData["KDVWAEHRSL"].ToString();
                    oCmd.Parameters.Add("KDVZAHLBED", OracleType.NVarChar).Value = dwData["KDVZAHLBED"].ToString();
                    oCmd.Parameters.Add("KDVEKON", OracleType.NVarChar).Value = dwData["KDVEKON"].ToString();
                    oCmd.Parameters.Add("KDVKDVKL", OracleType.NVarChar).Value = dwData["KDVKDVKL"].ToString();
                    oCmd.Parameters.Add("KDVVALUTA", OracleType.NVarChar).Value = dwData["KDVVALUTA"].ToString();
                    oCmd.Parameters.Add("KDVSTEUER", OracleType.NVarChar).Value = dwData["KDVSTEUER"].ToString();
                    oCmd.Parameters.Add("KDVLIEFBED",OracleType.NVarChar).Value= dwData["KDVLIEFBED"].ToString();
                    oCmd.Parameters.Add("KDVLANDU",OracleType.NVarChar).Value= dwData["KDVLANDU"].ToString();
                    oCmd.Parameters.Add("KDVPLZU",OracleType.NVarChar).Value= dwData["KDVPLZU"].ToString();
                    oCmd.Parameters.Add("KDVORTU", OracleType.NVarChar).Value = dwData["KDVORTU"].ToString();
                    oCmd.Parameters.Add("KDVBZU",OracleType.NVarChar).Value= dwData["KDVBZU"].ToString();
                    oCmd.Parameters.Add("KDVBZBEZU",OracleType.NVarChar).Value= dwData["KDVBZBEZU"].ToString();
                    oCmd.Parameters.Add("KDVCOUNTRY",OracleType.NVarChar).Value= dwData["KDVCOUNTRY"].ToString();
                    oCmd.Parameters.Add("KDVCITY", OracleType.NVarChar).Value = dwData["KDVCITY"].ToString();
                    oCmd.Parameters.Add("KDVPREISGRP", OracleType.NVarChar).Value = dwData["KDVPREISGRP"].ToString();
                    oCmd.Parameters.Add("KDVMINDST", OracleType.NVarChar).Value = dwData["KDVMINDST"].ToString();
                    oCmd.Parameters.Add("KDVSTDBON", OracleType.NVarChar).Value = dwData["KDVSTDBON"].ToString();
                    oCmd.Parameters.Add("KDVLIEFKOMP", OracleType.NVarChar).Value = dwData["KDVLIEFKOMP"].ToString();
                    oCmd.Parameters.Add("KDVLIEFAUTO", OracleType.NVarChar).Value = dwData["KDVLIEFAUTO"].ToString();
                    oCmd.Parameters.Add("KDVABNGRP", OracleType.NVarChar).Value = dwData["KDVABNGRP"].ToString();
                    oCmd.Parameters.Add("KDVABSSCHL", OracleType.NVarChar).Value = dwData["KDVABSSCHL"].ToString();
                    oCmd.Parameters.Add("KDVMUSTER", OracleType.NVarChar).Value = dwData["KDVMUSTER"].ToString();
                    oCmd.Parameters.Add("KDVKOLLZYKL", OracleType.NVarChar).Value = dwData["KDVKOLLZYKL"].ToString();
                    // KDVBONVON, KDVBONIN and KDVBONBIS are copied as text, like every other
                    // value. This method does not check or reorder any range they might describe.
                    oCmd.Parameters.Add("KDVBONVON", OracleType.NVarChar).Value = dwData["KDVBONVON"].ToString();
                    oCmd.Parameters.Add("KDVBONIN", OracleType.NVarChar).Value = dwData["KDVBONIN"].ToString();
                    oCmd.Parameters.Add("KDVBONBIS", OracleType.NVarChar).Value = dwData["KDVBONBIS"].ToString();
                    oCmd.Parameters.Add("KDVABRVB", OracleType.NVarChar).Value = dwData["KDVABRVB"].ToString();
                    oCmd.Parameters.Add("KDVABRVG", OracleType.NVarChar).Value = dwData["KDVABRVG"].ToString();
                    oCmd.Parameters.Add("KDVRABABRKZ", OracleType.NVarChar).Value = dwData["KDVRABABRKZ"].ToString();
                    oCmd.Parameters.Add("KDVBONABRKZ", OracleType.NVarChar).Value = dwData["KDVBONABRKZ"].ToString();
                    oCmd.Parameters.Add("KDVGBABRKZ", OracleType.NVarChar).Value = dwData["KDVGBABRKZ"].ToString();
                    oCmd.Parameters.Add("KDVFBABRKZ", OracleType.NVarChar).Value = dwData["KDVFBABRKZ"].ToString();
                    oCmd.Parameters.Add("KDVVBABRKZ", OracleType.NVarChar).Value = dwData["KDVVBABRKZ"].ToString();
                    oCmd.Parameters.Add("KDVGABONA", OracleType.NVarChar).Value = dwData["KDVGABONA"].ToString();
                    oCmd.Parameters.Add("KDVGABONP", OracleType.NVarChar).Value = dwData["KDVGABONP"].ToString();
                    oCmd.Parameters.Add("KDVFIXBONP", OracleType.NVarChar).Value = dwData["KDVFIXBONP"].ToString();
                    oCmd.Parameters.Add("KDVVORBONP", OracleType.NVarChar).Value = dwData["KDVVORBONP"].ToString();
                    // The numbered KDVRABART/KDVRABPROZ columns come in five pairs, and
                    // KDVBONWE/KDVBONP below come in ten. Every slot is written on each call, even
                    // when it is empty. Clearing a slot in dwData (DBNull) therefore overwrites
                    // the stored value with an empty string rather than leaving the old value in
                    // place.
                    oCmd.Parameters.Add("KDVRABART1", OracleType.NVarChar).Value = dwData["KDVRABART1"].ToString();
                    oCmd.Parameters.Add("KDVRABPROZ1", OracleType.NVarChar).Value = dwData["KDVRABPROZ1"].ToString();
                    oCmd.Parameters.Add("KDVRABART2", OracleType.NVarChar).Value = dwData["KDVRABART2"].ToString();
                    oCmd.Parameters.Add("KDVRABPROZ2", OracleType.NVarChar).Value = dwData["KDVRABPROZ2"].ToString();
                    oCmd.Parameters.Add("KDVRABART3", OracleType.NVarChar).Value = dwData["KDVRABART3"].ToString();
                    oCmd.Parameters.Add("KDVRABPROZ3", OracleType.NVarChar).Value = dwData["KDVRABPROZ3"].ToString();
                    oCmd.Parameters.Add("KDVRABART4", OracleType.NVarChar).Value = dwData["KDVRABART4"].ToString();
                    oCmd.Parameters.Add("KDVRABPROZ4", OracleType.NVarChar).Value = dwData["KDVRABPROZ4"].ToString();
                    oCmd.Parameters.Add("KDVRABART5", OracleType.NVarChar).Value = dwData["KDVRABART5"].ToString();
                    oCmd.Parameters.Add("KDVRABPROZ5", OracleType.NVarChar).Value = dwData["KDVRABPROZ5"].ToString();
                    oCmd.Parameters.Add("KDVBONWE1", OracleType.NVarChar).Value = dwData["KDVBONWE1"].ToString();
                    oCmd.Parameters.Add("KDVBONP1", OracleType.NVarChar).Value = dwData["KDVBONP1"].ToString();
                    oCmd.Parameters.Add("KDVBONWE2", OracleType.NVarChar).Value = dwData["KDVBONWE2"].ToString();
                    oCmd.Parameters.Add("KDVBONP2", OracleType.NVarChar).Value = dwData["KDVBONP2"].ToString();
                    oCmd.Parameters.Add("KDVBONWE3", OracleType.NVarChar).Value = dwData["KDVBONWE3"].ToString();
                    oCmd.Parameters.Add("KDVBONP3", OracleType.NVarChar).Value = dwData["KDVBONP3"].ToString();
                    oCmd.Parameters.Add("KDVBONWE4", OracleType.NVarChar).Value = dwData["KDVBONWE4"].ToString();
                    oCmd.Parameters.Add("KDVBONP4", OracleType.NVarChar).Value = dwData["KDVBONP4"].ToString();
                    oCmd.Parameters.Add("KDVBONWE5", OracleType.NVarChar).Value = dwData["KDVBONWE5"].ToString();
                    oCmd.Parameters.Add("KDVBONP5", OracleType.NVarChar).Value = dwData["KDVBONP5"].ToString();
                    oCmd.Parameters.Add("KDVBONWE6", OracleType.NVarChar).Value = dwData["KDVBONWE6"].ToString();
                    oCmd.Parameters.Add("KDVBONP6", OracleType.NVarChar).Value = dwData["KDVBONP6"].ToString();
                    oCmd.Parameters.Add("KDVBONWE7", OracleType.NVarChar).Value = dwData["KDVBONWE7"].ToString();
                    oCmd.Parameters.Add("KDVBONP7", OracleType.NVarChar).Value = dwData["KDVBONP7"].ToString();
                    oCmd.Parameters.Add("KDVBONWE8", OracleType.NVarChar).Value = dwData["KDVBONWE8"].ToString();
                    oCmd.Parameters.Add("KDVBONP8", OracleType.NVarChar).Value = dwData["KDVBONP8"].ToString();
                    oCmd.Parameters.Add("KDVBONWE9", OracleType.NVarChar).Value = dwData["KDVBONWE9"].ToString();
                    oCmd.Parameters.Add("KDVBONP9", OracleType.NVarChar).Value = dwData["KDVBONP9"].ToString();
                    oCmd.Parameters.Add("KDVBONWE10", OracleType.NVarChar).Value = dwData["KDVBONWE10"].ToString();
                    oCmd.Parameters.Add("KDVBONP10", OracleType.NVarChar).Value = dwData["KDVBONP10"].ToString();
                    // From here on, the parameters follow the SET list's order. The order is only
                    // for reading, because each value is looked up and bound by its name.
                    oCmd.Parameters.Add("KDVUMSGR", OracleType.NVarChar).Value = dwData["KDVUMSGR"].ToString();
                    oCmd.Parameters.Add("KDVDISTRWEG", OracleType.NVarChar).Value = dwData["KDVDISTRWEG"].ToString();
                    oCmd.Parameters.Add("KDVSTATGEB", OracleType.NVarChar).Value = dwData["KDVSTATGEB"].ToString();
                    oCmd.Parameters.Add("KDVSACHB", OracleType.NVarChar).Value = dwData["KDVSACHB"].ToString();
                    // KDVVORBONV1 to KDVVORBONV3 are independent columns. Like the rest, each is
                    // taken from dwData without any link to KDVVORBONP above.
                    oCmd.Parameters.Add("KDVVORBONV1", OracleType.NVarChar).Value = dwData["KDVVORBONV1"].ToString();
                    oCmd.Parameters.Add("KDVVORBONV2", OracleType.NVarChar).Value = dwData["KDVVORBONV2"].ToString();
                    oCmd.Parameters.Add("KDVVORBONV3", OracleType.NVarChar).Value = dwData["KDVVORBONV3"].ToString();
                    oCmd.Parameters.Add("KDVBONLDAT", OracleType.NVarChar).Value = dwData["KDVBONLDAT"].ToString();
                    oCmd.Parameters.Add("KDVVBONLDAT", OracleType.NVarChar).Value = dwData["KDVVBONLDAT"].ToString();
                    oCmd.Parameters.Add("KDVZUREGEL", OracleType.NVarChar).Value = dwData["KDVZUREGEL"].ToString();
                    oCmd.Parameters.Add("KDVZEITRAUM", OracleType.NVarChar).Value = dwData["KDVZEITRAUM"].ToString();
                    oCmd.Parameters.Add("KDVWOCHTAG", OracleType.NVarChar).Value = dwData["KDVWOCHTAG"].ToString();
                    oCmd.Parameters.Add("KDVKZVORW", OracleType.NVarChar).Value = dwData["KDVKZVORW"].ToString();
                    oCmd.Parameters.Add("KDVMONTAG1", OracleType.NVarChar).Value = dwData["KDVMONTAG1"].ToString();
                    oCmd.Parameters.Add("KDVMONTAG2", OracleType.NVarChar).Value = dwData["KDVMONTAG2"].ToString();
                    oCmd.Parameters.Add("KDVDATLSR", OracleType.NVarChar).Value = dwData["KDVDATLSR"].ToString();
                    // The four KDVVTRNR slots are written independently. A caller that fills only
                    // KDVVTRNR1 still overwrites slots 2 to 4 with whatever dwData holds for them.
                    oCmd.Parameters.Add("KDVVTRNR1", OracleType.NVarChar).Value = dwData["KDVVTRNR1"].ToString();
                    oCmd.Parameters.Add("KDVVTRNR2", OracleType.NVarChar).Value = dwData["KDVVTRNR2"].ToString();
                    oCmd.Parameters.Add("KDVVTRNR3", OracleType.NVarChar).Value = dwData["KDVVTRNR3"].ToString();
                    oCmd.Parameters.Add("KDVVTRNR4", OracleType.NVarChar).Value = dwData["KDVVTRNR4"].ToString();
                    oCmd.Parameters.Add("KDVAZVERB", OracleType.NVarChar).Value = dwData["KDVAZVERB"].ToString();
                    oCmd.Parameters.Add("KDVBASIS", OracleType.NVarChar).Value = dwData["KDVBASIS"].ToString();
                    oCmd.Parameters.Add("KDVSPLITT", OracleType.NVarChar).Value = dwData["KDVSPLITT"].ToString();
                    oCmd.Parameters.Add("KDVMEEH", OracleType.NVarChar).Value = dwData["KDVMEEH"].ToString();
                    oCmd.Parameters.Add("KDVAUFMEEH", OracleType.NVarChar).Value = dwData["KDVAUFMEEH"].ToString();
                    oCmd.Parameters.Add("KDVABRUF", OracleType.NVarChar).Value = dwData["KDVABRUF"].ToString();
                    oCmd.Parameters.Add("KDVZESSIO", OracleType.NVarChar).Value = dwData["KDVZESSIO"].ToString();
                    oCmd.Parameters.Add("KDVMAXWERT", OracleType.NVarChar).Value = dwData["KDVMAXWERT"].ToString();
                    oCmd.Parameters.Add("KDVPREH", OracleType.NVarChar).Value = dwData["KDVPREH"].ToString();
                    oCmd.Parameters.Add("KDVFBPROV", OracleType.NVarChar).Value = dwData["KDVFBPROV"].ToString();
                    oCmd.Parameters.Add("KDVSPLKEY", OracleType.NVarChar).Value = dwData["KDVSPLKEY"].ToString();
                    oCmd.Parameters.Add("KDVFILLER", OracleType.NVarChar).Value = dwData["KDVFILLER"].ToString();
                    // The final columns are copied from dwData like all the others. The method
                    // supplies no value of its own for any of them, so whatever the caller left in
                    // the row is what gets stored.
                    oCmd.Parameters.Add("KDVAENDZL", OracleType.NVarChar).Value = dwData["KDVAENDZL"].ToString();
                    oCmd.Parameters.Add("KDVAENDBEN", OracleType.NVarChar).Value = dwData["KDVAENDBEN"].ToString();
                    oCmd.Parameters.Add("KDVAENDDAT", OracleType.NVarChar).Value = dwData["KDVAENDDAT"].ToString();
                    oCmd.Parameters.Add("KDVNEUBEN", OracleType.NVarChar).Value = dwData["KDVNEUBEN"].ToString();
                    oCmd.Parameters.Add("KDVNEUDAT", OracleType.NVarChar).Value = dwData["KDVNEUDAT"].ToString();

                // Called only after all 110 parameters are added, so the command it receives is
                // complete. If any column lookup above throws, this call is never reached and no
                // update is attempted.
                Connect2Proxy(oCmd);
                    
                }
               
                /// <summary>
                /// Updates only SDDATEN in SDDAT, for the rows selected by SDSA and SDKEY. The
                /// command is built the same way as in UpdateKUNDVER, but with just three
                /// parameters.
                /// </summary>
                public void UpdateSDDAT(DataRow dwData, string ITXDBVERSION="50.24")
                {
                    OracleCommand oCmd;
                    // A separate command is obtained for this call, so none of the KUNDVER
                    // parameters take part here.
                    oCmd = OracleDB.CreateCommand();

                    // Unlike the KUNDVER statement, the key columns appear only in the WHERE
                    // clause, so each placeholder occurs once. If several rows share the same SDSA
                    // and SDKEY, every one of them gets the same SDDATEN. If none share them, no
                    // row changes.
                    oCmd.CommandText = "UPDATE SDDAT SET SDDATEN=:SDDATEN WHERE SDSA=:SDSA AND SDKEY=:SDKEY";     

                    // SDDATEN is passed through ToString() like every value here, so a DBNull in
                    // the row stores an empty string rather than keeping the old data.
                    oCmd.Parameters.Add("SDDATEN", OracleType.NVarChar).Value = dwData["SDDATEN"].ToString();
                    // SDSA and SDKEY are compared as text. The stored values must equal the row's
                    // strings exactly for the update to reach them.
                    oCmd.Parameters.Add("SDSA", OracleType.NVarChar).Value = dwData["SDSA"].ToString();
                    oCmd.Parameters.Add("SDKEY",OracleType.NVarChar).Value= dwData["SDKEY"].ToString();
                // Receives the command once all three parameters are in place. The method itself
                // neither returns nor checks any result from it.
                Connect2Proxy(oCmd);
                }                
            };
        }
    }
}
