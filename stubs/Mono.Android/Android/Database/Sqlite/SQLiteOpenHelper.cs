// Stands in for Android.Database.Sqlite.SQLiteOpenHelper: the base the app's DBHelper derives from (it opens its database itself).
using Android.Content;

namespace Android.Database.Sqlite;

public abstract class SQLiteOpenHelper : Java.Lang.Object
{
    protected SQLiteOpenHelper(Context context, string name, SQLiteDatabase.ICursorFactory factory, int version) { }

    public abstract SQLiteDatabase WritableDatabase { get; }

    public abstract void OnCreate(SQLiteDatabase db);

    public abstract void OnUpgrade(SQLiteDatabase db, int oldVersion, int newVersion);
}
