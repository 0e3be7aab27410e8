// Stands in for Android.Database.Sqlite.SQLiteDatabase: real SQLite through SQLitePCLRaw, the engine under Microsoft.Data.Sqlite (which can't bind Android's unnamed `?`).
using System;
using System.Collections.Generic;
using System.Globalization;
using SQLitePCL;

namespace Android.Database.Sqlite;

[Flags]
public enum DatabaseOpenFlags { OpenReadwrite = 0, OpenReadonly = 1, CreateIfNecessary = 0x10000000 }

public class SQLiteException : Exception
{
    public SQLiteException(string message) : base(message) { }
}

public sealed class SQLiteDatabase : Java.Lang.Object
{
    public interface ICursorFactory { }

    static SQLiteDatabase() => Batteries_V2.Init();

    sqlite3 db;

    SQLiteDatabase(string path, int flags)
    {
        int rc = raw.sqlite3_open_v2(path, out db, flags, null);
        if (rc != raw.SQLITE_OK) { var e = Error(rc, "open " + path); db.Dispose(); db = null; throw e; }
    }

    public static SQLiteDatabase OpenDatabase(string path, ICursorFactory factory, DatabaseOpenFlags flags) =>
        new SQLiteDatabase(path, flags.HasFlag(DatabaseOpenFlags.OpenReadonly) ? raw.SQLITE_OPEN_READONLY
            : raw.SQLITE_OPEN_READWRITE | (flags.HasFlag(DatabaseOpenFlags.CreateIfNecessary) ? raw.SQLITE_OPEN_CREATE : 0));

    public static SQLiteDatabase OpenOrCreateDatabase(string path, ICursorFactory factory) =>
        OpenDatabase(path, factory, DatabaseOpenFlags.CreateIfNecessary);

    public bool IsOpen => db != null;

    public void Close() { lock (this) { db?.Dispose(); db = null; } }

    public ICursor RawQuery(string sql, string[] selectionArgs) => Run(sql, selectionArgs);

    public void ExecSQL(string sql) => Run(sql, null);

    public void ExecSQL(string sql, Java.Lang.Object[] bindArgs) => Run(sql, bindArgs);

    SQLiteException Error(int rc, string sql) => new SQLiteException($"{raw.sqlite3_errmsg(db).utf8_to_string()} (code {rc}), while compiling: {sql}");

    // Runs one statement and reads all its rows; each cell keeps its text, integer and real forms.
    Cursor Run(string sql, object[] args)
    {
        lock (this)
        {
            // A closed database throws InvalidOperationException here, where Android throws
            // IllegalStateException.
            if (db == null) throw new InvalidOperationException("attempt to re-open an already-closed object: SQLiteDatabase");
            int rc = raw.sqlite3_prepare_v2(db, sql, out sqlite3_stmt st);
            if (rc != raw.SQLITE_OK) { st.Dispose(); throw Error(rc, sql); }
            using (st)
            {
                for (int i = 0; args != null && i < args.Length; i++)
                    Bind(st, i + 1, args[i]);
                var rows = new List<(string, long, double)[]>();
                while ((rc = raw.sqlite3_step(st)) == raw.SQLITE_ROW)
                {
                    var row = new (string, long, double)[raw.sqlite3_column_count(st)];
                    for (int i = 0; i < row.Length; i++)
                    {
                        long l = raw.sqlite3_column_int64(st, i);
                        double d = raw.sqlite3_column_double(st, i);
                        row[i] = raw.sqlite3_column_type(st, i) switch
                        {
                            raw.SQLITE_NULL => default,
                            raw.SQLITE_FLOAT => (d.ToString("G6", CultureInfo.InvariantCulture), l, d),
                            _ => (raw.sqlite3_column_text(st, i).utf8_to_string(), l, d),
                        };
                    }
                    rows.Add(row);
                }
                if (rc != raw.SQLITE_DONE) throw Error(rc, sql);
                return new Cursor(rows);
            }
        }
    }

    // As Android binds: boxed reals and integers by type, anything else as its text.
    static void Bind(sqlite3_stmt st, int i, object arg)
    {
        var inv = CultureInfo.InvariantCulture;
        // Only Double, Integer and Long get typed bindings; Android also binds Float as a real,
        // Short and Byte as integers, Boolean as 1 or 0 and byte[] as a blob, all of which are
        // bound as text here.
        if (arg == null) raw.sqlite3_bind_null(st, i);
        else if (arg is Java.Lang.Double) raw.sqlite3_bind_double(st, i, double.Parse(arg.ToString(), inv));
        else if (arg is Java.Lang.Integer or Java.Lang.Long) raw.sqlite3_bind_int64(st, i, long.Parse(arg.ToString(), inv));
        else raw.sqlite3_bind_text(st, i, arg.ToString());
    }
}
