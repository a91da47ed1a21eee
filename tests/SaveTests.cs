/*
 * An xUnit theory runs once per table: it builds a row with Fixture helpers, saves it twice by
 * reflection on INTEXDBC, reads it back, and checks the stored values. Tables supplies the cases.
 * Save and the query lookup find methods by the prefix "Save" or "Query" plus the table name, so
 * each listed table needs both methods.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using OBVEZO.DataBase.Tools;
using Xunit;
using static Fixture;

public class SaveTests
{
    /// <summary>
    /// Each case holds a table name, a comma-separated list of key columns and a non-key column to
    /// change. A key such as WDTYP=B uses the same name=value form the test uses for that column.
    /// </summary>
    public static IEnumerable<object[]> Tables()
    {
        return new[]
        {
            new object[] { "APZUORD", "APZMANDANT,APZART,APZVAR,APZANRKRS,APZALFDNR,APZSTUFE", "APZPRIO" },
            new object[] { "BASTGA", "BAGMANDANT,BAGART,BAGVAR,BAGFARBE,BAGPOS", "BAGGART" },
            new object[] { "BHSATZ", "BHMANDANT,BHKART,BHKVAR", "BHLIEFNR" },
            new object[] { "BSGROE", "BSGMANDANT,BSGART", "BSGFILLER" },
            new object[] { "BSFARB", "BSFMANDANT,BSFKART,BSFKVAR,BSFKFARBE", "BSFBEZ" },
            new object[] { "BSSATZ", "BSMANDANT,BSKART", "BSFILLER" },
            new object[] { "GSCOLOR", "GSCMANDANT,GSCART,GSCVAR,GSCFARBE", "GSCBEZ" },
            new object[] { "KDSTAMM", "KDMANDANT,KDKUNDNR", "KDNAME1" },
            new object[] { "KUNDVER", "KDVMANDANT,KDVKUNDNR,KDVVB,KDVVG", "KDVZAHLBED" },
            new object[] { "SDDAT", "SDSA,SDKEY", "SDDATEN" },
            new object[] { "WAFARBEN", "WAFMANDANT,WAFART,WAFVAR,WAFZUART,WAFZUSATZ", "WAFBEZ" },
            new object[] { "WASTAMM", "WAMANDANT,WAART,WAVAR", "WABEZ" },
            new object[] { "WASTKE", "WAKMANDANT,WAKART,WAKVAR,WAKWCOL", "WAKKART" },
            new object[] { "WASTGA", "WAGMANDANT,WAGART,WAGVAR,WAGWCOL,WAGPSA,WAGPOS,WAGFOLGEPOS", "WAGANT" },
            new object[] { "WASTPASS", "WSPMANDANT,WSPART,WSPVAR,WSPPOS", "WSPPASS" },
            new object[] { "WBBEW", "WBEWMANDANT,WBEWBELEG,WBEWLFDNR", "WBEWMTR" },
            new object[] { "WBBST", "WBBMANDANT,WBBRWKRS,WBBRWLFD,WBBPOS", "WBBISTKLG" },
            new object[] { "WBDAT", "WBMANDANT,WBRWKRS,WBRWLFD", "WBART" },
            new object[] { "WDECK", "WDMANDANT,WDAUFKRS,WDAUFLFD,WDAUFPOS,WDTYP=B", "WDART" },
            new object[] { "WTEINZ", "WTEMANDANT,WTEEINZNR", "WTEBEZ" },
            new object[] { "WTGEW", "WTGMANDANT,WTGART,WTGVAR", "WTGFILLER" },
            new object[] { "WTPASS", "WTPMANDANT,WTPPASSNR", "WTPBEZ" },
            new object[] { "WTSCHUSS", "WTSMANDANT,WTSSFLGNR", "WTSBEZ" },
            new object[] { "WTSAER", "WTBMANDANT,WTBSRFNR", "WTBFILLER" },
            new object[] { "VKKOPF", "VKKMANDANT,VKKAUFKRS,VKKAUFLFD", "VKKKUNDNR" },
            new object[] { "VKPOS", "VKPMANDANT,VKPSA,VKPAUFKRS,VKPAUFLFD,VKPAUFPOS", "VKPART" },
            new object[] { "VVLIEF", "VVMANDANT,VVLIEFSCH", "VVLO" },
            new object[] { "VVTLIEF", "VVTMANDANT,VVTLIEFSCH,VVTLIEFSCHPOS", "VVTAUFKRS" },
        };
    }

    // Saving a new record inserts it; saving it again with a changed column updates it
    // (SaveSDDAT only inserts a record that is absent, so its second save changes nothing).
    [Theory]
    [MemberData(nameof(Tables))]
    public void SaveInsertsThenUpdates(string table, string keys, string column)
    {
        INTEXDBC db = NewDb();
        DataRow row = Row(keys + "," + column + "=old", "000001");
        Save(db, table, row);
        // Only the non-key column changes, so the keys stay equal and the second save targets the
        // same record.
        row[column] = "new";
        Save(db, table, row);

        // Some Query methods take only the row and others also take an int. The one-argument
        // overload is tried first; otherwise the row and 1 are passed.
        var query = typeof(INTEXDBC).GetMethod("Query" + table, new[] { typeof(DataRow) });
        DataSet found = query != null ? (DataSet)query.Invoke(db, new object[] { row })
            : (DataSet)typeof(INTEXDBC).GetMethod("Query" + table, new[] { typeof(DataRow), typeof(int) }).Invoke(db, new object[] { row, 1 });
        // Assert.Single fails on zero or several rows, so a second save that inserted a duplicate
        // would fail here.
        DataRow stored = Assert.Single(found.Tables[table].Rows.Cast<DataRow>());
        Assert.Equal(table == "SDDAT" ? "old" : "new", stored[column]);
        Assert.Equal("000001", stored[keys.Split(',')[0]]);
    }

    private static void Save(INTEXDBC db, string table, DataRow row)
    {
        // GetMethod by name alone throws AmbiguousMatchException if the Save method is overloaded.
        var save = typeof(INTEXDBC).GetMethod("Save" + table);
        // The row fills the first parameter, and each later one gets its declared default, or null
        // if it has none.
        save.Invoke(db, save.GetParameters().Select((p, i) => i == 0 ? row : p.HasDefaultValue ? p.DefaultValue : null).ToArray());
    }
}
