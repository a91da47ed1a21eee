/*
 * Checks INTEXDBC's queries, updates and text helpers against a fresh database in every test. Each
 * test creates its own INTEXDBC with NewDb, stores records with Put and calls the method under
 * test with a row built by Row. It then compares one column of the named result table through Col,
 * which sorts the values unless told to keep the returned order. Shared key strings such as Order,
 * Piece or Stock are prefixes in Row's COL=X form, and each test completes them by appending
 * cells.
 */
using System;
using System.Data;
using System.IO;
using System.Linq;
using System.Reflection;
using OBVEZO.DataBase.Tools;
using Xunit;
using static Fixture;

public class SalesOrderTests
{
    /// <summary>
    /// Order and Position describe the same order 000001. Position ends in an open VKPAUFPOS= so
    /// that each test appends the position number.
    /// </summary>
    private const string Order = "VKKMANDANT=00,VKKAUFKRS=AB,VKKAUFLFD=000001";
    private const string Position = "VKPMANDANT=00,VKPAUFKRS=AB,VKPAUFLFD=000001,VKPAUFPOS=";

    [Fact]
    public void QueryVKKOPFReturnsTheHeadAndNoRowsForAnUnknownOrder()
    {
        INTEXDBC db = NewDb();
        Put(db, "VKKOPF", Order + ",VKKKUNDNR=K1");
        // A stored head is found by its key. Order 000002 exists nowhere and is expected to give
        // an empty result table, not an error.
        Assert.Equal(new[] { "K1" }, Col(db.QueryVKKOPF(Row(Order)), "VKKOPF", "VKKKUNDNR"));
        Assert.Empty(Col(db.QueryVKKOPF(Row(Order.Replace("000001", "000002"))), "VKKOPF", "VKKKUNDNR"));
    }

    /// <summary>
    /// Position 003 carries VKPSA=AJ, so option 1 finds nothing for it. Option 2 returns the other
    /// two positions of order 000001 but not position 001 of order 000002.
    /// </summary>
    [Theory]
    [InlineData(1, "001", "001")]
    [InlineData(1, "003", "")]
    [InlineData(2, "001", "001,002")]
    public void QueryVKPOSLeavesOutPositionsAJ(int option, string position, string expected)
    {
        INTEXDBC db = NewDb();
        Put(db, "VKPOS", Position + "001,VKPSA=00");
        Put(db, "VKPOS", Position + "002,VKPSA=00");
        Put(db, "VKPOS", Position + "003,VKPSA=AJ");
        Put(db, "VKPOS", Position.Replace("000001", "000002") + "001,VKPSA=00");
        // Dropping the empty string turns an expected value of "" into an empty sequence instead
        // of one empty entry.
        Assert.Equal(expected.Split(',').Where(p => p != ""), Col(db.QueryVKPOS(Row(Position + position), option), "VKPOS", "VKPAUFPOS"));
    }

    [Fact]
    public void UpdateVKPOSWritesBothStatements()
    {
        INTEXDBC db = NewDb();
        Put(db, "VKPOS", Position + "001,VKPSA=00");
        // The row to update is read through QueryVKPOS, so it carries every stored column. Only
        // VKPART and VKPLVDAT change before UpdateVKPOS.
        DataRow position = db.QueryVKPOS(Row(Position + "001"), 1).Tables["VKPOS"].Rows[0];
        position["VKPART"] = "ART1";
        position["VKPLVDAT"] = "20261210";
        db.UpdateVKPOS(position);
        // A fresh query shows what was stored, not the changed row held in memory.
        DataSet stored = db.QueryVKPOS(Row(Position + "001"), 1);
        Assert.Equal(new[] { "ART1" }, Col(stored, "VKPOS", "VKPART"));
        Assert.Equal(new[] { "20261210" }, Col(stored, "VKPOS", "VKPLVDAT"));
    }

    [Fact]
    public void QueryZUTEIReturnsTheAllocationsOfOnePosition()
    {
        INTEXDBC db = NewDb();
        string allocation = "ZUMANDANT=00,ZUAUFKRS=AB,ZUAUFLFD=000001,ZUAUFPOS=";
        // Two identical allocations for position 001 are both expected back, so duplicates must
        // survive the query, while position 002 stays out.
        Put(db, "ZUTEI", allocation + "001");
        Put(db, "ZUTEI", allocation + "001");
        Put(db, "ZUTEI", allocation + "002");
        Assert.Equal(new[] { "001", "001" }, Col(db.QueryZUTEI(Row(allocation + "001")), "ZUTEI", "ZUAUFPOS"));
    }

    [Theory]
    [InlineData(1, "001", "001")]
    [InlineData(2, "001", "001,002")]
    [InlineData(3, "001", "001")]
    [InlineData(3, "002", "")]
    public void QueryWDECKReturnsJustTheRowsOfItsOption(int option, string position, string expected)
    {
        INTEXDBC db = NewDb();
        string plan = "WDMANDANT=00,WDAUFKRS=AB,WDAUFLFD=000001,WDART=A1,WDFARBE=F1,WDAUFPOS=";
        // Rows 001 and 002 differ only in WDWAKZ, 003 has WDTYP A, and 004 has another colour.
        // Option 1 finds just the asked position, and option 2 returns 001 and 002 but neither 003
        // nor 004. Option 3 finds 001 but nothing for 002.
        Put(db, "WDECK", plan + "001,WDTYP=B,WDWAKZ=F");
        Put(db, "WDECK", plan + "002,WDTYP=B,WDWAKZ=R");
        Put(db, "WDECK", plan + "003,WDTYP=A,WDWAKZ=F");
        Put(db, "WDECK", plan.Replace("F1", "F2") + "004,WDTYP=B,WDWAKZ=F");
        Assert.Equal(expected.Split(',').Where(p => p != ""), Col(db.QueryWDECK(Row(plan + position), option), "WDECK", "WDAUFPOS"));
    }

    [Fact]
    public void QueryVVTLIEFReturnsThePositionAsked()
    {
        INTEXDBC db = NewDb();
        string note = "VVTMANDANT=00,VVTLIEFSCH=L00001,VVTLIEFSCHPOS=";
        Put(db, "VVTLIEF", note + "01");
        Put(db, "VVTLIEF", note + "02");
        Put(db, "VVTLIEF", note + "03");
        // Only the asked position 02 comes back, not its neighbours 01 and 03.
        Assert.Equal(new[] { "02" }, Col(db.QueryVVTLIEF(Row(note + "02")), "VVTLIEF", "VVTLIEFSCHPOS"));
    }

    // These queries log their errors and pass them on: a row without their key columns fails, not an empty DataSet.
    [Theory]
    [InlineData("QueryVKPOS")]
    [InlineData("QueryVVLIEF")]
    [InlineData("QueryVVTLIEF")]
    [InlineData("QueryWASTAMM")]
    public void QueryWithoutKeyColumnsFails(string query)
    {
        var method = typeof(INTEXDBC).GetMethod(query);
        // The first argument is a row that holds only OTHER, and any further parameter takes its
        // declared default value.
        object[] args = method.GetParameters().Select((p, i) => i == 0 ? Row("OTHER") : p.DefaultValue).ToArray();
        // Reflection wraps the thrown exception in TargetInvocationException, so the check looks
        // at InnerException. That is expected to be ArgumentException, the type the DataRow
        // indexer throws for an unknown column name.
        Assert.IsType<ArgumentException>(Assert.Throws<TargetInvocationException>(() => method.Invoke(NewDb(), args)).InnerException);
    }
}

public class ArticleTests
{
    [Theory]
    [InlineData(1, "Z1", "Z1")]
    [InlineData(2, "Z1", "Z1,Z2")]
    public void QueryWAFARBENByFullKeyOrByArticle(int option, string zuart, string expected)
    {
        INTEXDBC db = NewDb();
        string article = "WAFMANDANT=00,WAFART=A1,WAFZUSATZ=S1,";
        Put(db, "WAFARBEN", article + "WAFVAR=V1,WAFZUART=Z1");
        Put(db, "WAFARBEN", article + "WAFVAR=V1,WAFZUART=Z2");
        Put(db, "WAFARBEN", article + "WAFVAR=V2,WAFZUART=Z3");
        // Option 1 finds only the record with the asked WAFZUART. Option 2 returns both Z1 and Z2
        // of variant V1 and leaves out Z3 of variant V2.
        Assert.Equal(expected.Split(','), Col(db.QueryWAFARBEN(Row(article + "WAFVAR=V1,WAFZUART=" + zuart), option), "WAFARBEN", "WAFZUART"));
    }

    [Fact]
    public void QueryWTSTRReturnsTheArticle()
    {
        INTEXDBC db = NewDb();
        Put(db, "WTSTR", "WTIMANDANT=00,WTIART=A1,WTIVAR=V1");
        Put(db, "WTSTR", "WTIMANDANT=00,WTIART=A1,WTIVAR=V2");
        // Two variants of A1 are stored, and only V1, the one asked, comes back.
        Assert.Equal(new[] { "V1" }, Col(db.QueryWTSTR(Row("WTIMANDANT=00,WTIART=A1,WTIVAR=V1")), "WTSTR", "WTIVAR"));
    }

    [Fact]
    public void QueryVAARTByKeyByTextAndExactly()
    {
        INTEXDBC db = NewDb();
        Put(db, "VAART", "VAAMANDANT=00,VAAKOLL=K1,VAAART=ABC");
        Put(db, "VAART", "VAAMANDANT=00,VAAKOLL=K2,VAAART=ABC");
        Put(db, "VAART", "VAAMANDANT=00,VAAKOLL=K1,VAAART=ABCD");
        Put(db, "VAART", "VAAMANDANT=00,VAAKOLL=K1,VAAART=XABC");
        Put(db, "VAART", "VAAMANDANT=00,VAAKOLL=K1,VAAART=ZZZ");
        Put(db, "VAART", "VAAMANDANT=00,VAAKOLL=K1,VAAART=abc");
        DataRow asked = Row("VAAMANDANT=00,VAAKOLL=K1,VAAART=ABC");
        // Without an option, only the record with the asked collection K1 and article ABC comes
        // back.
        Assert.Equal(new[] { "K1" }, Col(db.QueryVAART(asked), "VAART", "VAAKOLL"));
        // Option 1 returns every article containing ABC in either collection: ABC twice, ABCD and
        // XABC. It returns neither ZZZ nor lower-case abc, so the match tells case apart, and its
        // table holds just the five listed columns.
        DataSet containing = db.QueryVAART(asked, 1);
        Assert.Equal(new[] { "ABC", "ABC", "ABCD", "XABC" }, Col(containing, "VAART", "VAAART"));
        Assert.Equal(new[] { "VAAMANDANT", "VAAKOLL", "VAAART", "VAABEZ", "VAAARTST" }, containing.Tables["VAART"].Columns.Cast<DataColumn>().Select(c => c.ColumnName));
        // Option 2 matches the article exactly in both collections, so only the two ABC records
        // remain.
        Assert.Equal(new[] { "ABC", "ABC" }, Col(db.QueryVAART(asked, 2), "VAART", "VAAART"));
    }

    [Theory]
    [InlineData(0, "F1")]
    [InlineData(1, "F1,F2")]
    [InlineData(2, "F1")]
    public void QueryVAFARBENOneColourOrAll(int option, string expected)
    {
        INTEXDBC db = NewDb();
        string article = "VAFMANDANT=00,VAFKOLL=K1,VAFART=ABC,VAFFARBE=";
        Put(db, "VAFARBEN", article + "F1");
        Put(db, "VAFARBEN", article + "F2");
        Put(db, "VAFARBEN", article.Replace("ABC", "XYZ") + "F3");
        // Option 0 stands for the overload without an option, which finds only F1. Option 1
        // returns every colour of article ABC, F1 and F2 but not F3 of XYZ, and option 2 again
        // finds just F1.
        DataSet found = option == 0 ? db.QueryVAFARBEN(Row(article + "F1")) : db.QueryVAFARBEN(Row(article + "F1"), option);
        Assert.Equal(expected.Split(','), Col(found, "VAFARBEN", "VAFFARBE"));
    }

    [Fact]
    public void UpdateVAARTAndVAFARBENChangeOnlyTheirRecord()
    {
        INTEXDBC db = NewDb();
        Put(db, "VAART", "VAAMANDANT=00,VAAKOLL=K1,VAAART=ABC,VAABEZ=old");
        Put(db, "VAART", "VAAMANDANT=00,VAAKOLL=K1,VAAART=XYZ,VAABEZ=old");
        Put(db, "VAFARBEN", "VAFMANDANT=00,VAFKOLL=K1,VAFART=ABC,VAFFARBE=F1,VAFBEZ=old");
        Put(db, "VAFARBEN", "VAFMANDANT=00,VAFKOLL=K1,VAFART=ABC,VAFFARBE=F2,VAFBEZ=old");
        // Each record is read back first, so its update gets a full row with every stored column.
        DataRow article = db.QueryVAART(Row("VAAMANDANT=00,VAAKOLL=K1,VAAART=ABC")).Tables["VAART"].Rows[0];
        article["VAABEZ"] = "new";
        db.UpdateVAART(article);
        DataRow colour = db.QueryVAFARBEN(Row("VAFMANDANT=00,VAFKOLL=K1,VAFART=ABC,VAFFARBE=F1")).Tables["VAFARBEN"].Rows[0];
        colour["VAFBEZ"] = "new";
        db.UpdateVAFARBEN(colour);
        // An empty VAAART in option 1 matches both articles of K1. The unsorted result new, old
        // shows that only the changed ABC record took the new text, while XYZ kept its own.
        Assert.Equal(new[] { "new", "old" }, Col(db.QueryVAART(Row("VAAMANDANT=00,VAAKOLL=K1,VAAART="), 1), "VAART", "VAABEZ", false));
        // Option 1 of QueryVAFARBEN returns both colours of ABC, and only F1 carries the new text.
        Assert.Equal(new[] { "new", "old" }, Col(db.QueryVAFARBEN(Row("VAFMANDANT=00,VAFKOLL=K1,VAFART=ABC"), 1), "VAFARBEN", "VAFBEZ", false));
    }
}

public class StockTests
{
    /// <summary>
    /// Piece holds the columns that every stock row shares. It ends in a comma so that each test
    /// appends lot, position and lengths.
    /// </summary>
    private const string Piece = "WBBMANDANT=00,WBBDISPOART=A1,WBBDISPOVAR=V1,WBBWAKZ=F,WBBDESS=D,WBBCOLORIT=C,WBBBESCHICH=B,WBBFARBE=F1,WBBRWKRS=R,WBBRWLFD=1,";

    // Pieces 1 and 2 have 120 and 80 left, and WBBSSTKLG 120 and 80 (2 comes first); 3 is allocated; 4 is of another lot.
    [Theory]
    [InlineData(1, "1")]
    [InlineData(2, "2,1")]
    public void QueryWBBSTFindsUnallocatedPieces(int option, string expected)
    {
        INTEXDBC db = NewDb();
        Put(db, "WBBST", Piece + "WBBLO=L1,WBBPOS=1,WBBAUFLFD=000000,WBBISTKLG=200,WBBTSTKLG=80,WBBSSTKLG=120");
        Put(db, "WBBST", Piece + "WBBLO=L1,WBBPOS=2,WBBAUFLFD=000000,WBBISTKLG=100,WBBTSTKLG=20,WBBSSTKLG=80");
        Put(db, "WBBST", Piece + "WBBLO=L1,WBBPOS=3,WBBAUFLFD=000123,WBBISTKLG=300,WBBTSTKLG=0");
        Put(db, "WBBST", Piece + "WBBLO=L2,WBBPOS=4,WBBAUFLFD=000000,WBBISTKLG=300,WBBTSTKLG=0");
        // The row asks for 95 in WBBISTKLG. Option 1 expects only piece 1, whose 120 left reaches
        // 95 while the 80 of piece 2 does not. Option 2 expects both, compared unsorted so that
        // their order counts.
        Assert.Equal(expected.Split(','), Col(db.QueryWBBST(Row(Piece + "WBBLO=L1,WBBISTKLG=95"), option), "WBBST", "WBBPOS", false));
    }

    [Fact]
    public void QueryWBBEWHighestVoucherSumOfMetresAndOrderMovements()
    {
        INTEXDBC db = NewDb();
        Put(db, "WBBEW", "WBEWMANDANT=00,WBEWBELEG=000005,WBEWLFDNR=1,WBEWSTKNR=S1,WBEWBS=64,WBEWMTR=10,WBEWAUFKRS=AB,WBEWAUFLFD=000001");
        Put(db, "WBBEW", "WBEWMANDANT=00,WBEWBELEG=000012,WBEWLFDNR=1,WBEWSTKNR=S1,WBEWBS=64,WBEWMTR=5.5,WBEWAUFKRS=AB,WBEWAUFLFD=000001");
        Put(db, "WBBEW", "WBEWMANDANT=00,WBEWBELEG=000007,WBEWLFDNR=1,WBEWSTKNR=S1,WBEWBS=13,WBEWMTR=100,WBEWAUFKRS=AB,WBEWAUFLFD=000001");
        Put(db, "WBBEW", "WBEWMANDANT=00,WBEWBELEG=000007,WBEWLFDNR=2,WBEWSTKNR=S2,WBEWBS=48,WBEWMTR=7,WBEWAUFKRS=AB,WBEWAUFLFD=000001");
        Put(db, "WBBEW", "WBEWMANDANT=00,WBEWBELEG=000007,WBEWLFDNR=3,WBEWSTKNR=S2,WBEWBS=36,WBEWMTR=7,WBEWAUFKRS=AB,WBEWAUFLFD=000002");
        // Option 1 returns only the highest voucher, 000012, of the three stored.
        Assert.Equal(new[] { "000012" }, Col(db.QueryWBBEW(Row("WBEWMANDANT=00"), 1), "WBBEW", "WBEWBELEG"));
        // Option 2 takes its key from WBB-named columns and sums the metres of S1 into TBCM as 10
        // + 5.5 = 15.5. The S1 movement with WBEWBS 13 and 100 metres is not counted.
        Assert.Equal(new[] { "15.5" }, Col(db.QueryWBBEW(Row("WBBMANDANT=00,WBBSTKNR=S1"), 2), "WBBEW", "TBCM"));
        // Option 3 returns the movements of order AB 000001 with WBEWBS 13 and 48. It leaves out
        // that order's two movements with 64 and the movement of order 000002.
        Assert.Equal(new[] { "13", "48" }, Col(db.QueryWBBEW(Row("WBEWMANDANT=00,WBEWAUFKRS=AB,WBEWAUFLFD=000001"), 3), "WBBEW", "WBEWBS"));
    }

    /// <summary>
    /// Stock carries every column of a stock record except WGLO and the period, which each test
    /// appends.
    /// </summary>
    private const string Stock = "WGMANDANT=00,WGSA=1,WGKUNDNR=K,WGWERK=W,WGABT=A,WGWAKZ=F,WGART=A1,WGVAR=V1,WGFARBE=F1,WGBESCHICH=B,WGDESS=D,WGCOLORIT=C,WGZUSTAND=Z,WGZENSUR=1,WGZENSURKZ=1,";

    [Fact]
    public void QueryWGBSTNewestPeriodFirst()
    {
        INTEXDBC db = NewDb();
        Put(db, "WGBST", Stock + "WGLO=L1,WGMJJ=2025,WGMM=12");
        Put(db, "WGBST", Stock + "WGLO=L1,WGMJJ=2026,WGMM=03");
        Put(db, "WGBST", Stock + "WGLO=L1,WGMJJ=2026,WGMM=01");
        Put(db, "WGBST", Stock + "WGLO=L2,WGMJJ=2026,WGMM=06");
        // Lot L1 has three periods and L2 has one. Option 1 is expected to return only L1's
        // periods, with the newest year and month first.
        DataSet found = db.QueryWGBST(Row(Stock + "WGLO=L1"), 1);
        // Year and month are joined into one value per row, so 2026 and 03 become 202603. The rows
        // are not sorted, so the returned order is what gets checked.
        Assert.Equal(new[] { "202603", "202601", "202512" }, found.Tables["WGBST"].Rows.Cast<DataRow>().Select(r => r["WGMJJ"] + "" + r["WGMM"]));
    }

    [Fact]
    public void UpdateWGBSTChangesTheStoredRecord()
    {
        INTEXDBC db = NewDb();
        Put(db, "WGBST", Stock + "WGLO=L1,WGMJJ=2026,WGMM=03,WGME01=10");
        DataRow stock = db.QueryWGBST(Row(Stock + "WGLO=L1"), 1).Tables["WGBST"].Rows[0];
        // WGME01 changes from 10 to 25 on the row read back from the database.
        stock["WGME01"] = "25";
        db.UpdateWGBST(stock);
        Assert.Equal(new[] { "25" }, Col(db.QueryWGBST(Row(Stock + "WGLO=L1"), 1), "WGBST", "WGME01"));
    }
}

public class SystemAndTextTests
{
    [Fact]
    public void UpdateSDDATChangesTheData()
    {
        INTEXDBC db = NewDb();
        // The record is stored through SaveSDDAT and then replaced by a row built here, not read
        // from the database, so UpdateSDDAT gets only the three columns given.
        db.SaveSDDAT(Row("SDSA=0001,SDKEY=KEY1,SDDATEN=old"));
        db.UpdateSDDAT(Row("SDSA=0001,SDKEY=KEY1,SDDATEN=new"));
        Assert.Equal(new[] { "new" }, Col(db.QuerySDDAT(Row("SDSA=0001,SDKEY=KEY1")), "SDDAT", "SDDATEN"));
    }

    /// <summary>
    /// Left pads with spaces up to width or cuts to it, so AB at width 4 gives AB and two spaces.
    /// The width 90 case checks a long padding.
    /// </summary>
    [Theory]
    [InlineData("AB", 4, "AB  ")]
    [InlineData("ABCDEF", 3, "ABC")]
    [InlineData("AB", 90, "AB                                                                                        ")]
    public void LeftPadsOrCuts(string text, int width, string expected)
    {
        Assert.Equal(expected, NewDb().Left(text, width));
    }

    /// <summary>
    /// Right returns the last count characters, or the whole text when count is more than its
    /// length.
    /// </summary>
    [Theory]
    [InlineData("ABCDEF", 2, "EF")]
    [InlineData("AB", 5, "AB")]
    public void RightTakesTheLastCharacters(string text, int count, string expected)
    {
        Assert.Equal(expected, NewDb().Right(text, count));
    }

    [Fact]
    public void ApplicationPathIsTheProgramsFolder()
    {
        // Only checks that the path names an existing directory.
        Assert.True(Directory.Exists(NewDb().ApplicationPath));
    }
}
