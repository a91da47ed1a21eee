/*
 * Writes one edited row back to each of two Oracle tables, WTEINZ and WTPASS, taking values from a
 * DataRow whose column names match the table's columns. Each method gets a command from OracleDB
 * and sets an UPDATE that rewrites every listed column of the row found by its two key columns. It
 * binds each column's value from the DataRow as text, then passes the command to Connect2Proxy.
 * The two methods share only OracleDB and Connect2Proxy, so they can be called in any order.
 */
using System.Data;
using System.Data.OracleClient;
using WPFExcelReport;

namespace OBVEZO.DataBase.Tools
{
    public partial class INTEXDBC : BaseFunction
    {
        /// <summary>
        /// Updates the WTEINZ row whose WTEMANDANT and WTEEINZNR match those in dwData. The
        /// ITXDBVERSION argument is not read here, so every call builds the same statement. The row
        /// must contain every column named below; the DataRow indexer throws ArgumentException for
        /// an unknown column name, before anything reaches the database.
        /// </summary>
        public void UpdateWTEINZ(DataRow dwData, string ITXDBVERSION = "50.24")
        {
            OracleCommand Command = OracleDB.CreateCommand();
            // WTEMANDANT and WTEEINZNR appear in both SET and WHERE. Parameters bind by name, so
            // each one is added once and fills both places. The key columns are therefore set to
            // their own values, and this statement cannot move a row to a new key. If no row has
            // that key, nothing is updated.
            Command.CommandText = "UPDATE WTEINZ SET WTEMANDANT=:WTEMANDANT,WTEEINZNR=:WTEEINZNR,WTESTAKZ=:WTESTAKZ,WTEBEZ=:WTEBEZ,WTEEZ=:WTEEZ,WTEERSFD=:WTEERSFD,WTERAPP=:WTERAPP,WTEEZWBL=:WTEEZWBL,WTEESTBRT=:WTEESTBRT,WTEWBLBRT=:WTEWBLBRT,WTEWBLTL=:WTEWBLTL,WTELSL01=:WTELSL01,WTEGEW01=:WTEGEW01,WTELSR01=:WTELSR01,WTELEER01=:WTELEER01,WTELSL02=:WTELSL02,WTEGEW02=:WTEGEW02,WTELSR02=:WTELSR02,WTELEER02=:WTELEER02,WTELSL03=:WTELSL03,WTEGEW03=:WTEGEW03,WTELSR03=:WTELSR03,WTELEER03=:WTELEER03,WTELSL04=:WTELSL04,WTEGEW04=:WTEGEW04,WTELSR04=:WTELSR04,WTELEER04=:WTELEER04,WTELSL05=:WTELSL05,WTEGEW05=:WTEGEW05,WTELSR05=:WTELSR05,WTELEER05=:WTELEER05,WTEAENDZL=:WTEAENDZL,WTEAENDBEN=:WTEAENDBEN,WTEAENDDAT=:WTEAENDDAT,WTENEUBEN=:WTENEUBEN,WTENEUDAT=:WTENEUDAT,WTEFILLER=:WTEFILLER  WHERE    WTEMANDANT=:WTEMANDANT AND WTEEINZNR=:WTEEINZNR";
            // Every value is sent as NVarChar text made by ToString(). A DBNull column becomes an
            // empty string, which Oracle stores as NULL. Numbers and dates are formatted in the
            // current culture, so 12.5 may arrive as "12,5" under a culture that uses a comma
            // decimal separator.
            Command.Parameters.Add("WTEMANDANT", OracleType.NVarChar).Value = dwData["WTEMANDANT"].ToString();
            Command.Parameters.Add("WTEEINZNR", OracleType.NVarChar).Value = dwData["WTEEINZNR"].ToString();
            Command.Parameters.Add("WTESTAKZ", OracleType.NVarChar).Value = dwData["WTESTAKZ"].ToString();
            Command.Parameters.Add("WTEBEZ", OracleType.NVarChar).Value = dwData["WTEBEZ"].ToString();
            Command.Parameters.Add("WTEEZ", OracleType.NVarChar).Value = dwData["WTEEZ"].ToString();
            Command.Parameters.Add("WTEERSFD", OracleType.NVarChar).Value = dwData["WTEERSFD"].ToString();
            Command.Parameters.Add("WTERAPP", OracleType.NVarChar).Value = dwData["WTERAPP"].ToString();
            Command.Parameters.Add("WTEEZWBL", OracleType.NVarChar).Value = dwData["WTEEZWBL"].ToString();
            Command.Parameters.Add("WTEESTBRT", OracleType.NVarChar).Value = dwData["WTEESTBRT"].ToString();
            Command.Parameters.Add("WTEWBLBRT", OracleType.NVarChar).Value = dwData["WTEWBLBRT"].ToString();
            Command.Parameters.Add("WTEWBLTL", OracleType.NVarChar).Value = dwData["WTEWBLTL"].ToString();
            // Columns 01 to 05 repeat the same four fields (LSL, GEW, LSR, LEER) for five slots.
            // Adding a sixth slot needs a matching set of four ":name" placeholders in the SQL and
            // four Add calls here, with identical spelling.
            Command.Parameters.Add("WTELSL01", OracleType.NVarChar).Value = dwData["WTELSL01"].ToString();
            Command.Parameters.Add("WTEGEW01", OracleType.NVarChar).Value = dwData["WTEGEW01"].ToString();
            Command.Parameters.Add("WTELSR01", OracleType.NVarChar).Value = dwData["WTELSR01"].ToString();
            Command.Parameters.Add("WTELEER01", OracleType.NVarChar).Value = dwData["WTELEER01"].ToString();
            Command.Parameters.Add("WTELSL02", OracleType.NVarChar).Value = dwData["WTELSL02"].ToString();
            Command.Parameters.Add("WTEGEW02", OracleType.NVarChar).Value = dwData["WTEGEW02"].ToString();
            Command.Parameters.Add("WTELSR02", OracleType.NVarChar).Value = dwData["WTELSR02"].ToString();
            Command.Parameters.Add("WTELEER02", OracleType.NVarChar).Value = dwData["WTELEER02"].ToString();
            Command.Parameters.Add("WTELSL03", OracleType.NVarChar).Value = dwData["WTELSL03"].ToString();
            Command.Parameters.Add("WTEGEW03", OracleType.NVarChar).Value = dwData["WTEGEW03"].ToString();
            Command.Parameters.Add("WTELSR03", OracleType.NVarChar).Value = dwData["WTELSR03"].ToString();
            Command.Parameters.Add("WTELEER03", OracleType.NVarChar).Value = dwData["WTELEER03"].ToString();
            Command.Parameters.Add("WTELSL04", OracleType.NVarChar).Value = dwData["WTELSL04"].ToString();
            Command.Parameters.Add("WTEGEW04", OracleType.NVarChar).Value = dwData["WTEGEW04"].ToString();
            Command.Parameters.Add("WTELSR04", OracleType.NVarChar).Value = dwData["WTELSR04"].ToString();
            Command.Parameters.Add("WTELEER04", OracleType.NVarChar).Value = dwData["WTELEER04"].ToString();
            Command.Parameters.Add("WTELSL05", OracleType.NVarChar).Value = dwData["WTELSL05"].ToString();
            Command.Parameters.Add("WTEGEW05", OracleType.NVarChar).Value = dwData["WTEGEW05"].ToString();
            Command.Parameters.Add("WTELSR05", OracleType.NVarChar).Value = dwData["WTELSR05"].ToString();
            Command.Parameters.Add("WTELEER05", OracleType.NVarChar).Value = dwData["WTELEER05"].ToString();
            // The change and creation fields are copied from dwData exactly as given. This method
            // sets no counter, user or date itself, so the caller must fill them before calling.
            Command.Parameters.Add("WTEAENDZL", OracleType.NVarChar).Value = dwData["WTEAENDZL"].ToString();
            Command.Parameters.Add("WTEAENDBEN", OracleType.NVarChar).Value = dwData["WTEAENDBEN"].ToString();
            Command.Parameters.Add("WTEAENDDAT", OracleType.NVarChar).Value = dwData["WTEAENDDAT"].ToString();
            Command.Parameters.Add("WTENEUBEN", OracleType.NVarChar).Value = dwData["WTENEUBEN"].ToString();
            Command.Parameters.Add("WTENEUDAT", OracleType.NVarChar).Value = dwData["WTENEUDAT"].ToString();
            Command.Parameters.Add("WTEFILLER", OracleType.NVarChar).Value = dwData["WTEFILLER"].ToString();
            // Nothing here opens a connection or executes the command. The fully bound command
            // goes to Connect2Proxy, and the method returns no row count or status to its caller.
            Connect2Proxy(Command);
        }

        /// <summary>
        /// Updates the WTPASS row whose WTPMANDANT and WTPPASSNR match those in dwData, in the same
        /// way as UpdateWTEINZ. ITXDBVERSION is again not read, and a column missing from dwData
        /// throws before the command is passed on.
        /// </summary>
        public void UpdateWTPASS(DataRow dwData, string ITXDBVERSION = "50.24")
        {
            OracleCommand Command = OracleDB.CreateCommand();
            // The verbatim @ string holds the same kind of single-line statement. Here too the key
            // pair WTPMANDANT and WTPPASSNR is both set and matched, through one bound parameter
            // for each name.
            Command.CommandText = @"UPDATE WTPASS SET WTPMANDANT=:WTPMANDANT,WTPPASSNR=:WTPPASSNR,WTPSTAKZ=:WTPSTAKZ,WTPBEZ=:WTPBEZ,WTPEZ=:WTPEZ,WTPERSFD=:WTPERSFD,WTPPSCHT=:WTPPSCHT,WTPLSCHTW=:WTPLSCHTW,WTPLSCHTK=:WTPLSCHTK,WTPGSCHT=:WTPGSCHT,WTPANZK=:WTPANZK,WTPRAPP=:WTPRAPP,WTPGLITY=:WTPGLITY,WTPGLATY=:WTPGLATY,WTPGLARH=:WTPGLARH,WTPGLAANZ=:WTPGLAANZ,WTPPLITY=:WTPPLITY,WTPPLATY=:WTPPLATY,WTPPLARH=:WTPPLARH,WTPPLAANZ=:WTPPLAANZ,WTPAENDZL=:WTPAENDZL,WTPAENDBEN=:WTPAENDBEN,WTPAENDDAT=:WTPAENDDAT,WTPNEUBEN=:WTPNEUBEN,WTPNEUDAT=:WTPNEUDAT,WTPFILLER=:WTPFILLER  WHERE    WTPMANDANT=:WTPMANDANT AND WTPPASSNR=:WTPPASSNR";
            // Each parameter name must equal its placeholder without the colon. The order of the
            // Add calls does not matter for named binding. Renaming a column means changing the
            // SQL text, the parameter name and the DataRow key together.
            Command.Parameters.Add("WTPMANDANT", OracleType.NVarChar).Value = dwData["WTPMANDANT"].ToString();
            Command.Parameters.Add("WTPPASSNR", OracleType.NVarChar).Value = dwData["WTPPASSNR"].ToString();
            Command.Parameters.Add("WTPSTAKZ", OracleType.NVarChar).Value = dwData["WTPSTAKZ"].ToString();
            Command.Parameters.Add("WTPBEZ", OracleType.NVarChar).Value = dwData["WTPBEZ"].ToString();
            Command.Parameters.Add("WTPEZ", OracleType.NVarChar).Value = dwData["WTPEZ"].ToString();
            Command.Parameters.Add("WTPERSFD", OracleType.NVarChar).Value = dwData["WTPERSFD"].ToString();
            Command.Parameters.Add("WTPPSCHT", OracleType.NVarChar).Value = dwData["WTPPSCHT"].ToString();
            Command.Parameters.Add("WTPLSCHTW", OracleType.NVarChar).Value = dwData["WTPLSCHTW"].ToString();
            Command.Parameters.Add("WTPLSCHTK", OracleType.NVarChar).Value = dwData["WTPLSCHTK"].ToString();
            Command.Parameters.Add("WTPGSCHT", OracleType.NVarChar).Value = dwData["WTPGSCHT"].ToString();
            Command.Parameters.Add("WTPANZK", OracleType.NVarChar).Value = dwData["WTPANZK"].ToString();
            Command.Parameters.Add("WTPRAPP", OracleType.NVarChar).Value = dwData["WTPRAPP"].ToString();
            Command.Parameters.Add("WTPGLITY", OracleType.NVarChar).Value = dwData["WTPGLITY"].ToString();
            Command.Parameters.Add("WTPGLATY", OracleType.NVarChar).Value = dwData["WTPGLATY"].ToString();
            Command.Parameters.Add("WTPGLARH", OracleType.NVarChar).Value = dwData["WTPGLARH"].ToString();
            Command.Parameters.Add("WTPGLAANZ", OracleType.NVarChar).Value = dwData["WTPGLAANZ"].ToString();
            Command.Parameters.Add("WTPPLITY", OracleType.NVarChar).Value = dwData["WTPPLITY"].ToString();
            Command.Parameters.Add("WTPPLATY", OracleType.NVarChar).Value = dwData["WTPPLATY"].ToString();
            Command.Parameters.Add("WTPPLARH", OracleType.NVarChar).Value = dwData["WTPPLARH"].ToString();
            Command.Parameters.Add("WTPPLAANZ", OracleType.NVarChar).Value = dwData["WTPPLAANZ"].ToString();
            Command.Parameters.Add("WTPAENDZL", OracleType.NVarChar).Value = dwData["WTPAENDZL"].ToString();
            Command.Parameters.Add("WTPAENDBEN", OracleType.NVarChar).Value = dwData["WTPAENDBEN"].ToString();
            Command.Parameters.Add("WTPAENDDAT", OracleType.NVarChar).Value = dwData["WTPAENDDAT"].ToString();
            Command.Parameters.Add("WTPNEUBEN", OracleType.NVarChar).Value = dwData["WTPNEUBEN"].ToString();
            Command.Parameters.Add("WTPNEUDAT", OracleType.NVarChar).Value = dwData["WTPNEUDAT"].ToString();
            Command.Parameters.Add("WTPFILLER", OracleType.NVarChar).Value = dwData["WTPFILLER"].ToString();
            // As in UpdateWTEINZ, the only outcome visible here is the call to Connect2Proxy, so
            // any failure or affected-row count stays with that method.
            Connect2Proxy(Command);
        }
    }
}
