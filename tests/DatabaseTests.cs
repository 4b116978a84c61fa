/*
 * Runs the payee-link repository and the yearly system-number call against a SQLite in-memory
 * database reached through the provider registered as System.Data.SqlClient. Each test seeds three
 * links, then checks affected-row counts and the rows left, read back through List as joined
 * number pairs.
 */
using System;
using System.Collections.Generic;
using System.Data.Common;
using System.IO;
using System.Linq;
using cyreRen.Biz;
using cyreRen.Domain;
using cyreRen.Repository;
using Microsoft.Data.Sqlite;
using SqlServerStandIn;
using Xunit;

// Each test has its own in-memory database, made from cyreRen.sql.
public class DatabaseTests : IDisposable
{
    /// <summary>
    /// Every connection opening this same string shares one database; the GUID keeps test instances
    /// apart.
    /// </summary>
    private readonly string mConnectionString = "Data Source=" + Guid.NewGuid() + ";Mode=Memory;Cache=Shared";
    /// <summary>
    /// A shared in-memory database is dropped when its last connection closes, so this one stays
    /// open until Dispose.
    /// </summary>
    private readonly SqliteConnection mKeeper;
    private readonly cysalinPayeePayee1RELRepository mRepository;

    public DatabaseTests()
    {
        DbProviderFactories.RegisterFactory("System.Data.SqlClient", SqlServerStandInFactory.Instance);
        mKeeper = new SqliteConnection(mConnectionString);
        mKeeper.Open();
        SqliteCommand mCommand = mKeeper.CreateCommand();
        mCommand.CommandText = File.ReadAllText(Path.Combine(AppContext.BaseDirectory, "cyreRen.sql"));
        mCommand.ExecuteNonQuery();
        mRepository = new cysalinPayeePayee1RELRepository(mConnectionString, "System.Data.SqlClient");
        // Seeded out of order, so the sorted listings the tests expect come from the query; the
        // letter is cysalinPayeeNo, the digit cysalinPayeeNo1.
        foreach (string mPair in new[] { "B1", "A2", "A1" })
        {
            mRepository.Insert(Link(mPair[0].ToString(), mPair[1].ToString()));
        }
    }

    public void Dispose()
    {
        mRepository.Dispose();
        mKeeper.Dispose();
    }

    private static cysalinPayeePayee1REL Link(string pNo, string pNo1) => new cysalinPayeePayee1REL { cysalinPayeeNo = pNo, cysalinPayeeNo1 = pNo1 };

    private string List(string pNo1 = null) => string.Join(",", mRepository.Select(Link(null, pNo1)).Select(l => l.cysalinPayeeNo + l.cysalinPayeeNo1));

    [Fact]
    public void ListsAllOrFiltersOnAGivenNumberInOrder()
    {
        Assert.Equal("A1,A2,B1", List());
        Assert.Equal("A1,B1", List("1"));
    }

    [Fact]
    public void QueriesWithCallersSelectWhereAndOrder()
    {
        // Only cysalinPayeeNo1 is selected, so cysalinPayeeNo is never set and stays null.
        List<cysalinPayeePayee1REL> mFound = mRepository.SelectAny(Link("A", null), "A.cysalinPayeeNo1", "A.cysalinPayeeNo = @cysalinPayeeNo", "A.cysalinPayeeNo1 DESC");

        Assert.Equal(new[] { "2", "1" }, mFound.Select(l => l.cysalinPayeeNo1));
        Assert.All(mFound, l => Assert.Null(l.cysalinPayeeNo));
    }

    [Fact]
    public void ChangesOnlyTheMatchedLinks()
    {
        // Copies "B" into cysalinPayeeNo1 of the one B row, so B1 becomes BB.
        Assert.Equal(1, mRepository.Update(Link("B", null), "cysalinPayeeNo1 = @cysalinPayeeNo", null));
        Assert.Equal("A1,A2,BB", List());
        // Without SET, WHERE or values, all three rows count yet none change.
        Assert.Equal(3, mRepository.Update(Link(null, null), null, null));
        Assert.Equal("A1,A2,BB", List());
    }

    [Fact]
    public void RemovesTheMatchedLinks()
    {
        Assert.Equal(2, mRepository.Delete(Link("A", null), null));
        Assert.Equal("B1", List());
    }

    [Fact]
    public void DeleteDataByKeysRemovesOnePairOnce()
    {
        // The pair is already gone on the second call.
        Assert.Equal(1, mRepository.DeleteDataByKeys("A", "2"));
        Assert.Equal(0, mRepository.DeleteDataByKeys("A", "2"));
        Assert.Equal("A1,B1", List());
    }

    [Fact]
    public void HandsOutSystemNumbersPerYear()
    {
        cyreRenBase01 mBiz = new cyreRenBase01();

        // Each year keeps its own count.
        Assert.Equal(1, mBiz.getSystemNo(2026, mConnectionString));
        Assert.Equal(2, mBiz.getSystemNo(2026, mConnectionString));
        Assert.Equal(1, mBiz.getSystemNo(2025, mConnectionString));
    }
}
