// Stands in for Android.Database's ICursor and DatabaseUtils: a query's rows, read whole into memory.
using System;
using System.Collections.Generic;
using Android.Database.Sqlite;

namespace Android.Database;

public interface ICursor
{
    bool MoveToFirst();
    bool MoveToNext();
    string GetString(int columnIndex);
    int GetInt(int columnIndex);
    double GetDouble(int columnIndex);
    void Close();
}

sealed class Cursor : ICursor
{
    readonly List<(string S, long L, double D)[]> rows;
    int pos = -1;

    internal Cursor(List<(string, long, double)[]> rows) => this.rows = rows;

    public bool MoveToFirst() => (pos = 0) < rows.Count;
    public bool MoveToNext() => (pos = Math.Min(pos + 1, rows.Count)) < rows.Count;
    /// <summary>
    /// Here and below, reading before the first or past the last row throws
    /// ArgumentOutOfRangeException; Android throws CursorIndexOutOfBoundsException.
    /// </summary>
    public string GetString(int columnIndex) => rows[pos][columnIndex].S;
    public int GetInt(int columnIndex) => (int)rows[pos][columnIndex].L;
    public double GetDouble(int columnIndex) => rows[pos][columnIndex].D;
    public void Close() { }
}

public static class DatabaseUtils
{
    public static long QueryNumEntries(SQLiteDatabase db, string table)
    {
        var c = db.RawQuery("select count(*) from " + table, null);
        c.MoveToFirst();
        return c.GetInt(0);
    }
}
