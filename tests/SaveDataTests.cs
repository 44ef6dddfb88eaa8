/*
 * Checks that SaveData keeps rows in the database file, returns false before Init, and logs
 * failures to err.log.
 */
using System;
using Microsoft.Data.Sqlite;
using Xunit;

public class SaveDataTests
{
    /// <summary>
    /// A fresh file name per test instance keeps tests from sharing tables.
    /// </summary>
    readonly string db = Guid.NewGuid() + ".db";
    readonly ZKData.SaveData data = new();

    [Fact]
    public void SavedRowsStayInTheFile()
    {
        // OleDbConnection passes only Data Source on to SQLite, so Provider is dropped.
        data.Init("Provider=Microsoft.Jet.OLEDB.4.0;Data Source=" + db);
        Assert.True(data.SaveDate("create table t (n int)"));
        Assert.True(data.SaveDate("insert into t values (7)"));
        data.Close();
        Assert.Equal(System.Data.ConnectionState.Closed, data.conn.State);
        using var check = new SqliteConnection("Data Source=" + db);
        check.Open();
        // SQLite returns integers as long, hence 7L.
        Assert.Equal(7L, new SqliteCommand("select n from t", check).ExecuteScalar());
    }

    [Fact]
    public void SaveDateBeforeInitIsFalse() => Assert.False(data.SaveDate("select 1"));

    [Fact]
    public void FailedStatementIsFalseAndLogged()
    {
        data.Init("Data Source=" + db);
        // The new file has no such table, so the drop fails.
        Assert.False(data.SaveDate("drop table [" + db + "]"));
        Assert.Contains("no such table: " + db, System.IO.File.ReadAllText("err.log"));
    }
}
