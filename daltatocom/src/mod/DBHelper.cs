/*
 * Prepares and uses an app-local SQLite file for an Android app. Reading WritableDatabase copies a
 * bundled raw resource to the Personal folder when no file exists there, then opens it. The read
 * methods, the table-seeding method, the voucher-code generator and the write path all use the
 * shared sqldb field: each reopens it with OpenOrCreateDatabase when it is null or closed, runs
 * its SQL and closes it again. Reads map cursor columns by position into strukture.db structures;
 * writes pass their values through executequery and bindargs. SQLite errors are caught and their
 * text is stored for the Message property, and the OnCreate and OnUpgrade callbacks create no
 * tables.
 */
using System;
using System.IO;
using System.Collections.Generic;
using System.Linq;
using Android.Content;
using Android.Database;
using Android.Database.Sqlite;
using Android.Support.V7.App;

namespace daltato.com.mod
{
    #region *** CLASS DBHelper                   ***
    // --------------------------------------------------------------------
    // Class DBHelper
    // --------------------------------------------------------------------
    public class DBHelper : SQLiteOpenHelper
    {
        #region    - constructor & destructor 

        /// <summary>
        /// Kept only so CreateSQLiteDB can open the bundled raw resource; no other method reads it.
        /// </summary>
        readonly Android.Content.Context context;
        /// <summary>
        /// Shared connection handle for the query and write methods. Each replaces it with a fresh
        /// OpenOrCreateDatabase handle when it is null or closed and closes it before returning, so
        /// after a successful call it normally holds a closed handle. CreateSQLiteDB never touches
        /// it because it declares a local of the same name.
        /// </summary>
        private SQLiteDatabase sqldb = null; 
        /// <summary>
        /// Each read method sets this to the SQL it is about to run and passes it to its own
        /// RawQuery call, so after a call it holds only the last query text.
        /// </summary>
        private string sqldb_query = ""; 
        /// <summary>
        /// Backing store for Message. It is written only inside catch blocks, so it keeps the last
        /// SQLite error text and a later successful call does not clear it.
        /// </summary>
        private string sqldb_message = ""; 
        /// <summary>
        /// Backing store for DatabaseAvailable. Nothing in this class reads or sets it except that
        /// property, so its meaning is left to callers.
        /// </summary>
        private bool sqldb_available = false;
        /// <summary>
        /// Passes the file name and version to SQLiteOpenHelper with no cursor factory. The static
        /// fields are already initialised when this base call runs because static initialisers run
        /// before any instance constructor.
        /// </summary>
        public DBHelper(Android.Content.Context context)
            : base(context, DB_NAME, null, VERSION)
        {
            this.context = context; 
        }

        #endregion

        // ------------------------------------------
        // SQlite database path & name
        // ------------------------------------------
        private static string DB_PATH = System.Environment.GetFolderPath(System.Environment.SpecialFolder.Personal);
        /// <summary>
        /// Used both by the base helper and by GetSQLiteDBPath, so changing it moves the file for
        /// every method at once.
        /// </summary>
        private static string DB_NAME = "MyDB.sqlite";
        /// <summary>
        /// Reaches only the base helper. OnUpgrade is empty, so raising this number would run no
        /// schema change.
        /// </summary>
        private static int VERSION = 1;
        /// <summary>
        /// GetSQLiteDBPath
        /// </summary>
        private string GetSQLiteDBPath()
        {
            // Joins the platform Personal folder with the file name to give the one path every
            // method here opens. DB_PATH is computed once, when the class is first used.
            return Path.Combine(DB_PATH, DB_NAME);
        }
        /// <summary>
        /// WritableDatabase property
        /// </summary>
        public override SQLiteDatabase WritableDatabase
        {
            // Each read of this property runs CreateSQLiteDB and so opens a new handle. On failure
            // it returns null rather than throwing, and the caller must close the handle it
            // receives.
            get { return CreateSQLiteDB(); }
        }

        // ------------------------------------------
        // Create SQLite external database
        // ------------------------------------------
        /// <summary>
        /// CreateSQLiteDB
        /// </summary>
        private SQLiteDatabase CreateSQLiteDB()
        {
            // This local hides the sqldb field, so the handle opened here is only returned and is
            // never stored for the other methods.
            SQLiteDatabase sqldb = null;
            string SQLitePath = GetSQLiteDBPath();
            Stream streamSQLiteDB = null;
            FileStream streamWriter = null;
            // Becomes true only when a usable file is on disk, either already present or just
            // copied, and it gates the open step below.
            bool boSQliteDB = false;

            // The catch below is empty, so any failure here, such as a missing resource or an IO
            // error, ends with a null return and leaves Message unchanged.
            try
            {
                // exist SQLite file in application folder?
                if (File.Exists(SQLitePath))
                {
                    // An existing file is opened as it is and never refreshed from the resource,
                    // so changes to the bundled copy do not reach a device that already has the
                    // file.
                    boSQliteDB = true;
                }
                else
                {
                    // Runs only when no file exists yet at the path. It reads the bundled database
                    // as a raw stream under the resource id shown.
                    streamSQLiteDB = context.Resources.OpenRawResource(Resource.Drawable.database);
                    // The path was just checked as missing, so OpenOrCreate creates a new empty
                    // file for the copy to fill.
                    streamWriter = new FileStream(SQLitePath, FileMode.OpenOrCreate, FileAccess.Write);
                    if ((streamSQLiteDB != null) && (streamWriter != null))
                    {
                        // CopySQLiteDB closes both streams whatever the outcome, which is why the
                        // file can be deleted straight after a failed copy.
                        if (CopySQLiteDB(streamSQLiteDB, streamWriter))
                        {
                            // If the copy fails, the partial file is removed so a later call
                            // copies the bundled database again.
                            boSQliteDB = true;
                        }
                        else
                        {
                            File.Delete(SQLitePath);
                        }
                    }
                }
                // open SQLite
                if (boSQliteDB)
                {
                    // The database is opened read-write here. Writes in this class open their own
                    // connection with OpenOrCreateDatabase and never go through this handle.
                    sqldb = SQLiteDatabase.OpenDatabase(SQLitePath, null, DatabaseOpenFlags.OpenReadwrite);
                }

            }
            catch
            {
            }

            // Null when the copy failed or anything threw. Otherwise it is an open read-write
            // handle owned by the caller.
            return sqldb;
        }


        // ------------------------------------------
        // Preload SQLite external database
        // ------------------------------------------
        /// <summary>
        /// CopySQLiteDB
        /// </summary>
        private bool CopySQLiteDB(Stream streamSQLite, FileStream streamWriter)
        {
            bool boSQLiteCopy = false;
            // The copy moves 256 bytes at a time. A 1000-byte resource is written as 256, 256, 256
            // and 232 bytes, and the fifth Read returns 0, which ends the loop.
            int iByteCount = 256;
            byte[] readByte = new byte[iByteCount];

            try
            {
                // write file
                int readCount = streamSQLite.Read(readByte, 0, iByteCount);
                // Read returns 0 only at end of stream. Each pass writes readCount bytes rather
                // than the whole buffer, so a short last chunk adds no stray bytes.
                while (readCount > 0)
                {
                    streamWriter.Write(readByte, 0, readCount);
                    readCount = streamSQLite.Read(readByte, 0, iByteCount);
                }
                // Reached only when the loop ran to the end without an exception. A throw in Read
                // or Write skips this line and the result stays false.
                boSQLiteCopy = true;
            }
            catch
            {
            }
            finally
            {
                // Both streams are closed here in every case, so the caller must not use them
                // afterwards.
                streamSQLite.Close();
                streamWriter.Close();
            }

            return boSQLiteCopy;
        }


        // ------------------------------------------
        // SQLite event override
        // ------------------------------------------
        /// <summary>
        /// OnCreate
        /// </summary>
        public override void OnCreate(SQLiteDatabase db)
        {
            // not use
        }

        /// <summary>
        /// OnUpgrade
        /// </summary>
        public override void OnUpgrade(SQLiteDatabase db, int oldVersion, int newVersion)
        {
            // not use
        }

        // ------------------------------------------
        // SQLite properties and query methods
        // ------------------------------------------

        #region    - properties 

        /// <summary>
        /// DatabaseAvailable
        /// </summary>
        public bool DatabaseAvailable
        {
            // Plain pass-through to sqldb_available, with no check and no side effect.
            get { return sqldb_available; }
            set { sqldb_available = value; }
        }


        /// <summary>
        /// Message
        /// </summary>
        public string Message
        {
            // Returns the last caught SQLite error. Callers can also overwrite it, for example to
            // clear it before a call.
            get { return sqldb_message; }
            set { sqldb_message = value; }
        }

        /// <summary>
        /// Fills a table from a block of text, but only when that table has no rows. Each
        /// CRLF-separated line of squery is one row, written as comma-separated SQL value literals
        /// such as 1,'abc', and lines without a comma are skipped. Only the five table names listed
        /// below receive an INSERT prefix.
        /// </summary>
        public void ExistRow(string STable, string squery)
        {

            string SQLitePath = GetSQLiteDBPath();

            try
            {            // query
                // Stored in sqldb_query but never executed here; the row count below comes from
                // QueryNumEntries instead.
                sqldb_query = "SELECT * FROM " + STable + ";";

                // open sqlite file
                // ------------------------------------------
                if (sqldb == null)
                {
                    // The handle is reopened only when it is null or closed. Every method below
                    // repeats this check before using sqldb.
                    sqldb = SQLiteDatabase.OpenOrCreateDatabase(SQLitePath, null);
                }
                else
                {
                    // not yet open sqlite file ?
                    if (!sqldb.IsOpen)
                    {
                        sqldb = SQLiteDatabase.OpenOrCreateDatabase(SQLitePath, null);
                    }
                }
                // Counts the rows of the named table. If the table does not exist this throws
                // SQLiteException, which lands in the outer catch and sets Message.
                long iCount = DatabaseUtils.QueryNumEntries(sqldb, STable);
                string squery_insert = "";
                // A table name not in this list leaves the prefix empty. Rows are then sent as
                // bare value lists such as (1,'abc') with no INSERT keyword.
                if (STable == "kurir")
                {
                    squery_insert = "INSERT INTO kurir VALUES ";
                }
                else if (STable == "asalinternasional")
                {
                    squery_insert = "INSERT INTO asalinternasional VALUES ";
                }
                else if (STable == "kotadomestik")
                {
                    squery_insert = "INSERT INTO kotadomestik VALUES ";
                }
                else if (STable == "tujuaninternasional")
                {
                    squery_insert = "INSERT INTO tujuaninternasional VALUES ";
                }
                else if (STable == "subwilayahkotadomestik")
                {
                    squery_insert = "INSERT INTO subwilayahkotadomestik VALUES ";
                }
                // Rows are added only to an empty table, so calling this again after seeding
                // changes nothing.
                if (iCount == 0)
                {
                    string[] separatingStrings = { "\r\n" };
                    // Rows split only on the exact CRLF pair, and RemoveEmptyEntries drops blank
                    // lines. Text with bare LF line endings stays one entry and is handled as a
                    // single row.
                    string[] words = squery.Split(separatingStrings, System.StringSplitOptions.RemoveEmptyEntries);
                    // i1 never changes in the loop, so inum is always "0" and the flush below runs
                    // after every appended row. Each line therefore becomes its own statement, for
                    // example "INSERT INTO kurir VALUES (1,'abc')".
                    int i1 = 0;
                    foreach (var word in words)
                    {
                        if (word.Contains(','))
                        {
                            string xword = word;
                            // Each line is wrapped in parentheses with a trailing comma so rows
                            // can be joined into one multi-row VALUES list; the comma is removed
                            // before execution.
                            squery_insert = squery_insert + "(" + xword + "),";
                            string inum = i1.ToString();
                            if (inum.Contains("0"))
                            {
                                // s1 receives the statement without its trailing comma. If the
                                // text does not end in a comma, s1 stays empty.
                                char clast = squery_insert[squery_insert.Length - 1];
                                string s1 = "";
                                if (clast == ',')
                                {
                                    s1 = squery_insert.Substring(0, squery_insert.Length - 1);
                                }
                                try
                                {
                                    // A failing row throws SQLiteException, which is caught and
                                    // discarded here. The remaining rows are still tried and
                                    // Message is not updated.
                                    sqldb.ExecSQL(s1);
                                }
                                catch (SQLiteException e)
                                {
                                    string es = e.ToString();
                                    if (es != "")
                                    { }
                                }
                                // The INSERT prefix is rebuilt after each flush so the next row
                                // starts a new statement. A table name not in this list leaves
                                // squery_insert as the previous full statement text.
                                if (STable == "kurir")
                                {
                                    squery_insert = "INSERT INTO kurir VALUES ";
                                }
                                else if (STable == "asalinternasional")
                                {
                                    squery_insert = "INSERT INTO asalinternasional VALUES ";
                                }
                                else if (STable == "kotadomestik")
                                {
                                    squery_insert = "INSERT INTO kotadomestik VALUES ";
                                }
                                else if (STable == "tujuaninternasional")
                                {
                                    squery_insert = "INSERT INTO tujuaninternasional VALUES ";
                                }
                                else if (STable == "subwilayahkotadomestik")
                                {
                                    squery_insert = "INSERT INTO subwilayahkotadomestik VALUES ";
                                }
                            }
                        }
                    }
                    // Final flush for rows still pending after the loop. Because of the per-row
                    // flush above, the text here ends with the prefix's trailing space rather than
                    // a comma, so s1 stays empty in that case.
                    if (squery_insert != "")
                    {
                        char clast = squery_insert[squery_insert.Length - 1];
                        string s1 = "";
                        if (clast == ',')
                        {
                            s1 = squery_insert.Substring(0, squery_insert.Length - 1);
                        }
                        try
                        {
                            sqldb.ExecSQL(s1);
                            // Clearing marks the batch as sent; this line is skipped when ExecSQL
                            // throws.
                            squery_insert = "";
                        }
                        catch (SQLiteException e)
                        {
                            string es = e.ToString();
                            if (es != "")
                            { }
                        }
                    }
                }
                // close SQLite
                // ------------------------------------------
                sqldb.Close();
            }
            catch (SQLiteException ex)
            {
                // Only SQLiteException is caught. If it is thrown before Close, the shared handle
                // stays open and the next method reuses it, since the open check replaces only a
                // null or closed handle.
                sqldb_message = ex.Message;
            }

        }
        #endregion

        #region    - read() 
        // ------------------------------------------
        // query SQLite
        // ------------------------------------------

        public List<strukture.db.struklaporan> getlistlaporan()
        {
            // variable
            List<strukture.db.struklaporan> dt = new List<strukture.db.struklaporan>();

            ICursor csr = null;

            string SQLitePath = GetSQLiteDBPath();

            // read record
            try
            {
                // query
                sqldb_query = "SELECT id,idmikro,voucher,tipe,tanggal,harga FROM laporan;";

                // open sqlite file
                // ------------------------------------------
                if (sqldb == null)
                {
                    sqldb = SQLiteDatabase.OpenOrCreateDatabase(SQLitePath, null);
                }
                else
                {
                    // not yet open sqlite file ?
                    if (!sqldb.IsOpen)
                    {
                        sqldb = SQLiteDatabase.OpenOrCreateDatabase(SQLitePath, null);
                    }
                }

                // read SQLite record
                // ------------------------------------------
                csr = sqldb.RawQuery(sqldb_query, null);
                
                // The SELECT names its columns, so positions 0 to 5 stay fixed whatever the
                // table's own column order. The constructor takes voucher before tipe, matching
                // that list.
                while (csr.MoveToNext())
                {
                    int id = csr.GetInt(0);
                    string sidmikro = csr.GetString(1);
                    string svoucher= csr.GetString(2);
                    string stipe = csr.GetString(3);
                    string stanggal = csr.GetString(4);
                    // tanggal is stored as text and parsed with the current culture. A value it
                    // cannot read throws FormatException, which the SQLiteException catch does not
                    // handle, so the method exits with the cursor and handle still open.
                    DateTime dtanggal = DateTime.Parse(stanggal);
                    double harga = csr.GetDouble(5);
                    strukture.db.struklaporan other = new strukture.db.struklaporan(id,sidmikro, svoucher,stipe, dtanggal, harga);
                    dt.Add(other);
                }
                // The cursor is closed before the database. An empty table simply yields an empty
                // list.
                csr.Close();

                // close SQLite
                // ------------------------------------------
                sqldb.Close();
            }

            catch (SQLiteException ex)
            {
                sqldb_message = ex.Message;
            }

            // Errors also yield an empty list, so only Message tells a caller whether the query
            // failed or the table was empty.
            return dt;
        }
        /// <summary>
        /// Reads every usermanager row with SELECT *, so the reads below depend on the table's own
        /// column order: id, idmikro, comment, admin, bayar, aktif, hp, tipe, idvoucher,
        /// tanggalmati, tanggal, harga.
        /// </summary>
        public List<strukture.db.strukusermanager> getlistuser()
        {
            // variable
            List<strukture.db.strukusermanager> dt = new List<strukture.db.strukusermanager>();

            ICursor csr = null;

            string SQLitePath = GetSQLiteDBPath();

            // read record
            try
            {
                // query
                sqldb_query = "SELECT * FROM usermanager;";

                // open sqlite file
                // ------------------------------------------
                if (sqldb == null)
                {
                    sqldb = SQLiteDatabase.OpenOrCreateDatabase(SQLitePath, null);
                }
                else
                {
                    // not yet open sqlite file ?
                    if (!sqldb.IsOpen)
                    {
                        sqldb = SQLiteDatabase.OpenOrCreateDatabase(SQLitePath, null);
                    }
                }

                // read SQLite record
                // ------------------------------------------
                csr = sqldb.RawQuery(sqldb_query, null);

                while (csr.MoveToNext())
                {
                    int id = csr.GetInt(0);
                    string sidmikro = csr.GetString(1);
                    string scomment = csr.GetString(2);
                    string sadmin = csr.GetString(3);
                    string sbayar = csr.GetString(4);
                    string saktif = csr.GetString(5);
                    string shp = csr.GetString(6);
                    string stipe = csr.GetString(7);
                    string sidvoucher = csr.GetString(8);
                    string stanggalmati = csr.GetString(9);
                    string stanggal = csr.GetString(10);
                    double dharga = csr.GetDouble(11);
                    // The constructor takes admin before comment and tanggal before tanggalmati,
                    // the reverse of the column positions read above, so both orders must change
                    // together.
                    strukture.db.strukusermanager other = new strukture.db.strukusermanager(id, sidmikro, sadmin, scomment, sbayar, saktif, shp, stipe, sidvoucher, stanggal, stanggalmati, dharga);
                    dt.Add(other);
                }
                csr.Close();

                // close SQLite
                // ------------------------------------------
                sqldb.Close();
            }

            catch (SQLiteException ex)
            {
                sqldb_message = ex.Message;
            }

            return dt;
        }

        /// <summary>
        /// Looks up one usermanager row by idmikro through a bound parameter. A null id is bound as
        /// "", so it matches only rows whose idmikro is empty.
        /// </summary>
        public strukture.db.strukusermanager getsingleuser(string sidm)
        {
            // variable
            strukture.db.strukusermanager dt = new strukture.db.strukusermanager(0,"", "", "",  "", "", "", "", "", "","", 0.00);
                       
            ICursor csr = null;

            string SQLitePath = GetSQLiteDBPath();

            // read record
            try
            {
                // query
                sqldb_query = "SELECT * FROM usermanager where [idmikro]=?;";

                // open sqlite file
                // ------------------------------------------
                if (sqldb == null)
                {
                    sqldb = SQLiteDatabase.OpenOrCreateDatabase(SQLitePath, null);
                }
                else
                {
                    // not yet open sqlite file ?
                    if (!sqldb.IsOpen)
                    {
                        sqldb = SQLiteDatabase.OpenOrCreateDatabase(SQLitePath, null);
                    }
                }

                // read SQLite record
                // ------------------------------------------
                csr = sqldb.RawQuery(sqldb_query, new string[] { sidm ?? "" });
                // Only the first matching row is used. With no match, or on an SQLiteException,
                // the placeholder built at the top (id 0 and empty strings) is returned.
                if (csr.MoveToFirst())
                {
                    int id = csr.GetInt(0);
                    string sidmikro = csr.GetString(1);
                    string scomment = csr.GetString(2);
                    string sadmin = csr.GetString(3);
                    string sbayar = csr.GetString(4);
                    string saktif = csr.GetString(5);
                    string shp = csr.GetString(6);
                    string stipe = csr.GetString(7);
                    string sidvoucher = csr.GetString(8);
                    string stanggalmati = csr.GetString(9);
                    string stanggal = csr.GetString(10);
                    double dharga = csr.GetDouble(11);
                    dt = new strukture.db.strukusermanager(id, sidmikro, sadmin, scomment, sbayar, saktif, shp, stipe, sidvoucher, stanggal, stanggalmati, dharga);
                }
                csr.Close();

                // close SQLite
                // ------------------------------------------
                sqldb.Close();
            }

            catch (SQLiteException ex)
            {
                sqldb_message = ex.Message;
            }

            return dt;
        }
        /// <summary>
        /// The integer id is formatted straight into the SQL, and an int adds only digits. For
        /// example, id 5 gives "SELECT id,name,detail FROM custom where [id]=5;".
        /// </summary>
        public strukture.db.strukmesage getsinglemesage(int sidm)
        {
            // variable
            strukture.db.strukmesage dt = new strukture.db.strukmesage(0, "",  "");

            ICursor csr = null;

            string SQLitePath = GetSQLiteDBPath();

            // read record
            try
            {
                // query
                sqldb_query = "SELECT id,name,detail FROM custom where [id]=" + sidm + ";";

                // open sqlite file
                // ------------------------------------------
                if (sqldb == null)
                {
                    sqldb = SQLiteDatabase.OpenOrCreateDatabase(SQLitePath, null);
                }
                else
                {
                    // not yet open sqlite file ?
                    if (!sqldb.IsOpen)
                    {
                        sqldb = SQLiteDatabase.OpenOrCreateDatabase(SQLitePath, null);
                    }
                }

                // read SQLite record
                // ------------------------------------------
                csr = sqldb.RawQuery(sqldb_query, null);
                // A miss leaves the (0, "", "") default in place.
                if (csr.MoveToFirst())
                {
                    int id = csr.GetInt(0);
                    string sname = csr.GetString(1);
                    string sdetails = csr.GetString(2);
                    
                    dt = new strukture.db.strukmesage(id, sname, sdetails);
                }
                csr.Close();

                // close SQLite
                // ------------------------------------------
                sqldb.Close();
            }

            catch (SQLiteException ex)
            {
                sqldb_message = ex.Message;
            }

            return dt;
        }

        /// <summary>
        /// Reads every ap row by position, eight columns each. The ninth constructor argument is
        /// always "" because no column supplies it.
        /// </summary>
        public List<strukture.db.strukap> getlistaksespoint()
        {
            // variable
            List<strukture.db.strukap> dt = new List<strukture.db.strukap>();

            ICursor csr = null;

            string SQLitePath = GetSQLiteDBPath();

            // read record
            try
            {
                // query
                sqldb_query = "SELECT * FROM ap ;";

                // open sqlite file
                // ------------------------------------------
                if (sqldb == null)
                {
                    sqldb = SQLiteDatabase.OpenOrCreateDatabase(SQLitePath, null);
                }
                else
                {
                    // not yet open sqlite file ?
                    if (!sqldb.IsOpen)
                    {
                        sqldb = SQLiteDatabase.OpenOrCreateDatabase(SQLitePath, null);
                    }
                }

                // read SQLite record
                // ------------------------------------------
                csr = sqldb.RawQuery(sqldb_query, null);
                while (csr.MoveToNext())
                {
                    int id = csr.GetInt(0);
                    string snama = csr.GetString(1);
                    string smerk = csr.GetString(2);
                    string sip = csr.GetString(3);
                    string suser = csr.GetString(4);
                    string spass = csr.GetString(5);
                    string sport = csr.GetString(6);
                    string smonitor = csr.GetString(7);
                    strukture.db.strukap other = new strukture.db.strukap(id, snama, smerk, sip, suser, spass, sport, smonitor,"");
                    dt.Add(other);
                }
                csr.Close();

                // close SQLite
                // ------------------------------------------
                sqldb.Close();
            }

            catch (SQLiteException ex)
            {
                sqldb_message = ex.Message;
            }

            return dt;
        }
        /// <summary>
        /// Same mapping as getlistaksespoint, for one row. The id arrives as a string and is bound
        /// as a text parameter.
        /// </summary>
        public strukture.db.strukap getsingleaksespoint(string sid)
        {
            // variable
            strukture.db.strukap dt = new strukture.db.strukap(0, "", "", "", "", "", "", "", "");

            ICursor csr = null;

            string SQLitePath = GetSQLiteDBPath();

            // read record
            try
            {
                // query
                sqldb_query = "SELECT * FROM ap where id=?;";

                // open sqlite file
                // ------------------------------------------
                if (sqldb == null)
                {
                    sqldb = SQLiteDatabase.OpenOrCreateDatabase(SQLitePath, null);
                }
                else
                {
                    // not yet open sqlite file ?
                    if (!sqldb.IsOpen)
                    {
                        sqldb = SQLiteDatabase.OpenOrCreateDatabase(SQLitePath, null);
                    }
                }

                // read SQLite record
                // ------------------------------------------
                csr = sqldb.RawQuery(sqldb_query, new string[] { sid ?? "" });
                // Uses the first row only. A miss or an SQLiteException leaves the default with id
                // 0.
                if (csr.MoveToFirst())
                {
                    int id = csr.GetInt(0);
                    string snama = csr.GetString(1);
                    string smerk = csr.GetString(2);
                    string sip = csr.GetString(3);
                    string suser = csr.GetString(4);
                    string spass = csr.GetString(5);
                    string sport = csr.GetString(6);
                    string smonitor = csr.GetString(7);

                    dt = new strukture.db.strukap(id, snama, smerk, sip, suser, spass, sport, smonitor, "");
                }
                csr.Close();

                // close SQLite
                // ------------------------------------------
                sqldb.Close();
            }

            catch (SQLiteException ex)
            {
                sqldb_message = ex.Message;
            }

            return dt;
        }
        /// <summary>
        /// Modem rows use the same strukap structure and column positions as ap, so both tables
        /// must keep the same column order.
        /// </summary>
        public List<strukture.db.strukap> getlistmodem()
        {
            // variable
            List<strukture.db.strukap> dt = new List<strukture.db.strukap>();

            ICursor csr = null;

            string SQLitePath = GetSQLiteDBPath();

            // read record
            try
            {
                // query
                sqldb_query = "SELECT * FROM modem ;";

                // open sqlite file
                // ------------------------------------------
                if (sqldb == null)
                {
                    sqldb = SQLiteDatabase.OpenOrCreateDatabase(SQLitePath, null);
                }
                else
                {
                    // not yet open sqlite file ?
                    if (!sqldb.IsOpen)
                    {
                        sqldb = SQLiteDatabase.OpenOrCreateDatabase(SQLitePath, null);
                    }
                }

                // read SQLite record
                // ------------------------------------------
                csr = sqldb.RawQuery(sqldb_query, null);
                while (csr.MoveToNext())
                {
                    int id = csr.GetInt(0);
                    string snama = csr.GetString(1);
                    string smerk = csr.GetString(2);
                    string sip = csr.GetString(3);
                    string suser = csr.GetString(4);
                    string spass = csr.GetString(5);
                    string sport = csr.GetString(6);
                    string smonitor = csr.GetString(7);
                    strukture.db.strukap other = new strukture.db.strukap(id, snama, smerk, sip, suser, spass, sport, smonitor, "");
                    dt.Add(other);
                }
                csr.Close();

                // close SQLite
                // ------------------------------------------
                sqldb.Close();
            }

            catch (SQLiteException ex)
            {
                sqldb_message = ex.Message;
            }

            return dt;
        }
        /// <summary>
        /// Single modem lookup, with the same default and binding rules as getsingleaksespoint.
        /// </summary>
        public strukture.db.strukap getsinglemodem(string sid)
        {
            // variable
            strukture.db.strukap dt = new strukture.db.strukap(0, "", "", "", "", "", "", "","");

            ICursor csr = null;

            string SQLitePath = GetSQLiteDBPath();

            // read record
            try
            {
                // query
                sqldb_query = "SELECT * FROM modem where id=?;";

                // open sqlite file
                // ------------------------------------------
                if (sqldb == null)
                {
                    sqldb = SQLiteDatabase.OpenOrCreateDatabase(SQLitePath, null);
                }
                else
                {
                    // not yet open sqlite file ?
                    if (!sqldb.IsOpen)
                    {
                        sqldb = SQLiteDatabase.OpenOrCreateDatabase(SQLitePath, null);
                    }
                }

                // read SQLite record
                // ------------------------------------------
                csr = sqldb.RawQuery(sqldb_query, new string[] { sid ?? "" });
                if (csr.MoveToFirst())
                {
                    int id = csr.GetInt(0);
                    string snama = csr.GetString(1);
                    string smerk = csr.GetString(2);
                    string sip = csr.GetString(3);
                    string suser = csr.GetString(4);
                    string spass = csr.GetString(5);
                    string sport = csr.GetString(6);
                    string smonitor = csr.GetString(7);

                    dt = new strukture.db.strukap(id, snama, smerk, sip, suser, spass, sport, smonitor, "");
                }
                csr.Close();

                // close SQLite
                // ------------------------------------------
                sqldb.Close();
            }

            catch (SQLiteException ex)
            {
                sqldb_message = ex.Message;
            }

            return dt;
        }
        /// <summary>
        /// Reads five ping columns by position. The sixth constructor argument is always "".
        /// </summary>
        public List<strukture.db.strukping> getlistping()
        {
            // variable
            List<strukture.db.strukping> dt = new List<strukture.db.strukping>();

            ICursor csr = null;

            string SQLitePath = GetSQLiteDBPath();

            // read record
            try
            {
                // query
                sqldb_query = "SELECT * FROM ping ;";

                // open sqlite file
                // ------------------------------------------
                if (sqldb == null)
                {
                    sqldb = SQLiteDatabase.OpenOrCreateDatabase(SQLitePath, null);
                }
                else
                {
                    // not yet open sqlite file ?
                    if (!sqldb.IsOpen)
                    {
                        sqldb = SQLiteDatabase.OpenOrCreateDatabase(SQLitePath, null);
                    }
                }

                // read SQLite record
                // ------------------------------------------
                csr = sqldb.RawQuery(sqldb_query, null);
                while (csr.MoveToNext())
                {
                    int id = csr.GetInt(0);
                    string snama = csr.GetString(1);
                    string sip = csr.GetString(2);
                    string smonitor = csr.GetString(3);
                    string srendah = csr.GetString(4);
                    strukture.db.strukping other = new strukture.db.strukping(id, snama, sip,  smonitor, srendah, "");
                    dt.Add(other);
                }
                csr.Close();

                // close SQLite
                // ------------------------------------------
                sqldb.Close();
            }

            catch (SQLiteException ex)
            {
                sqldb_message = ex.Message;
            }

            return dt;
        }
        /// <summary>
        /// Fetches one ping row by id, falling back to the id-0 default when none matches.
        /// </summary>
        public strukture.db.strukping getsingleping(string sid)
        {
            // variable
            strukture.db.strukping dt = new strukture.db.strukping(0, "", "","", "", "");

            ICursor csr = null;

            string SQLitePath = GetSQLiteDBPath();

            // read record
            try
            {
                // query
                sqldb_query = "SELECT * FROM ping where id=?;";

                // open sqlite file
                // ------------------------------------------
                if (sqldb == null)
                {
                    sqldb = SQLiteDatabase.OpenOrCreateDatabase(SQLitePath, null);
                }
                else
                {
                    // not yet open sqlite file ?
                    if (!sqldb.IsOpen)
                    {
                        sqldb = SQLiteDatabase.OpenOrCreateDatabase(SQLitePath, null);
                    }
                }

                // read SQLite record
                // ------------------------------------------
                csr = sqldb.RawQuery(sqldb_query, new string[] { sid ?? "" });
                if (csr.MoveToFirst())
                {
                    int id = csr.GetInt(0);
                    string snama = csr.GetString(1);
                    string sip = csr.GetString(2);
                    string smonitor = csr.GetString(3);
                    string srendah = csr.GetString(4);
                    dt = new strukture.db.strukping(id, snama, sip, smonitor, srendah, "");
                }
                csr.Close();

                // close SQLite
                // ------------------------------------------
                sqldb.Close();
            }

            catch (SQLiteException ex)
            {
                sqldb_message = ex.Message;
            }

            return dt;
        }
        /// <summary>
        /// Fetches only rows with id 1. An empty list means that row is absent or the query failed.
        /// </summary>
        public List<strukture.db.struksetting> getsetting()
        {
            //variable
            List<strukture.db.struksetting> dt = new List<strukture.db.struksetting>();

            ICursor csr = null;

            string SQLitePath = GetSQLiteDBPath();

            // read record
            try
            {
                // query
                sqldb_query = "SELECT * FROM setting where id=1;";

                // open sqlite file
                // ------------------------------------------
                if (sqldb == null)
                {
                    sqldb = SQLiteDatabase.OpenOrCreateDatabase(SQLitePath, null);
                }
                else
                {
                    // not yet open sqlite file ?
                    if (!sqldb.IsOpen)
                    {
                        sqldb = SQLiteDatabase.OpenOrCreateDatabase(SQLitePath, null);
                    }
                }

                // read SQLite record
                // ------------------------------------------
                csr = sqldb.RawQuery(sqldb_query, null);

                // Twelve columns are read by position, so the setting table must keep this order,
                // even though updateandroid, updatebahasa and updatetemplate address its columns
                // by name.
                while (csr.MoveToNext())
                {
                    int id = csr.GetInt(0);
                    string sserial = csr.GetString(1);
                    string snama = csr.GetString(2);
                    string smodel = csr.GetString(3);
                    string sid = csr.GetString(4);
                    string sbahasa = csr.GetString(5);
                    string stema = csr.GetString(6);
                    string stamplatelampiran = csr.GetString(7);
                    string stamplateusermachine = csr.GetString(8);
                    string stamplateusermanager = csr.GetString(9);
                    string stamplateuserhotspot = csr.GetString(10);
                    string sregister = csr.GetString(11);

                    strukture.db.struksetting other = new strukture.db.struksetting(id, sserial, snama, smodel, sid, sbahasa, stema, stamplatelampiran, stamplateusermachine, stamplateusermanager, stamplateuserhotspot,sregister);
                    dt.Add(other);
                }
                csr.Close();

                // close SQLite
                // ------------------------------------------
                sqldb.Close();
            }

            catch (SQLiteException ex)
            {
                sqldb_message = ex.Message;
            }

            return dt;
        }
        /// <summary>
        /// Returns one structure filled from the mikrotik row with id 1. The id it carries is
        /// always 0, not read from the table.
        /// </summary>
        public strukture.db.strukmikrotik getmikrotik()
        {
            // variable
            strukture.db.strukmikrotik dt = new strukture.db.strukmikrotik(0, "", "", "","");

            ICursor csr = null;

            string SQLitePath = GetSQLiteDBPath();

            // read record
            try
            {
                // query
                sqldb_query = "SELECT username,password,iplokal,ippublik FROM mikrotik where id=1;";

                // open sqlite file
                // ------------------------------------------
                if (sqldb == null)
                {
                    sqldb = SQLiteDatabase.OpenOrCreateDatabase(SQLitePath, null);
                }
                else
                {
                    // not yet open sqlite file ?
                    if (!sqldb.IsOpen)
                    {
                        sqldb = SQLiteDatabase.OpenOrCreateDatabase(SQLitePath, null);
                    }
                }

                // read SQLite record
                // ------------------------------------------
                csr = sqldb.RawQuery(sqldb_query, null);
                
                // The loop overwrites dt on each row, so with several matches the last one wins;
                // with none, the empty default is returned.
                while (csr.MoveToNext())
                {
                    string susername = csr.GetString(0);
                    string spassword = csr.GetString(1);
                    string siplokal = csr.GetString(2);
                    string sippublik = csr.GetString(3);
                    dt = new strukture.db.strukmikrotik(0, susername, spassword, siplokal, sippublik);
                }
                csr.Close();

                // close SQLite
                // ------------------------------------------
                sqldb.Close();
            }

            catch (SQLiteException ex)
            {
                sqldb_message = ex.Message;
            }

            return dt;
        }
        /// <summary>
        /// As in getsetting, only rows with id 1 are read, and every entry gets id 0.
        /// </summary>
        public List<strukture.db.strukadmin> getadmin()
        {
            //variable
            List<strukture.db.strukadmin> dt = new List<strukture.db.strukadmin>();

            ICursor csr = null;

            string SQLitePath = GetSQLiteDBPath();

            // read record
            try
            {
                // query
                sqldb_query = "SELECT nama,hp,alamat,namawifi FROM admin where id=1;";

                // open sqlite file
                // ------------------------------------------
                if (sqldb == null)
                {
                    sqldb = SQLiteDatabase.OpenOrCreateDatabase(SQLitePath, null);
                }
                else
                {
                    // not yet open sqlite file ?
                    if (!sqldb.IsOpen)
                    {
                        sqldb = SQLiteDatabase.OpenOrCreateDatabase(SQLitePath, null);
                    }
                }

                // read SQLite record
                // ------------------------------------------
                csr = sqldb.RawQuery(sqldb_query, null);

                while (csr.MoveToNext())
                {
                    string snama = csr.GetString(0);
                    string shp = csr.GetString(1);
                    string salamat = csr.GetString(2);
                    string swifi = csr.GetString(3);
                    strukture.db.strukadmin other = new strukture.db.strukadmin(0, snama, shp, salamat, swifi);
                    dt.Add(other);
                }
                csr.Close();

                // close SQLite
                // ------------------------------------------
                sqldb.Close();
            }

            catch (SQLiteException ex)
            {
                sqldb_message = ex.Message;
            }

            return dt;
        }
        /// <summary>
        /// Builds the next voucher code from the largest idvoucher in usermanager. The format is
        /// "iVouc-", year, "-", two-digit month, "-", two-digit day, "-" and a six-digit counter.
        /// The counter restarts at 000001 when no code exists or the stored one has another day's
        /// prefix; otherwise it is the stored counter plus one.
        /// </summary>
        public string AmbilFaktur()
        {
            //variable
            string ss = "";
            string su = "";
            string ls_kode = "";

            ICursor csr = null;
           
            string SQLitePath = GetSQLiteDBPath();

            // read record
            try
            {
                // query
                sqldb_query = "SELECT idvoucher FROM usermanager where [idvoucher] in (select max ([idvoucher]) from usermanager);";

                // open sqlite file
                // ------------------------------------------
                if (sqldb == null)
                {
                    sqldb = SQLiteDatabase.OpenOrCreateDatabase(SQLitePath, null);
                }
                else
                {
                    // not yet open sqlite file ?
                    if (!sqldb.IsOpen)
                    {
                        sqldb = SQLiteDatabase.OpenOrCreateDatabase(SQLitePath, null);
                    }
                }

                // read SQLite record
                // ------------------------------------------
                csr = sqldb.RawQuery(sqldb_query, null);
                // On an empty table max() gives NULL, the IN test matches nothing and no row comes
                // back. ls_kode then stays "" and the first-code branch below is taken.
                if (csr.MoveToFirst())
                {
                    ls_kode = csr.GetString(0);
                }
                csr.Close();

                // close SQLite
                // ------------------------------------------
                sqldb.Close();

                int lbn;
                lbn = DateTime.Now.Month;
                string s1 = "";
                // Month and day are padded by hand to two digits, so month 3 gives "03" and day 12
                // gives "12".
                if (lbn < 10)
                {
                    s1 = "0" + lbn;
                }
                else
                {
                    s1 = lbn.ToString();
                }

                int ltg;
                ltg = DateTime.Now.Day;
                string s2 = "";
                if (ltg < 10)
                {
                    s2 = "0" + ltg;
                }
                else
                {
                    s2 = ltg.ToString();
                }

                if (ls_kode == "")
                {
                    su = "iVouc-" + DateTime.Now.Year + "-" + s1 + "-" + s2 + "-" + "000001";
                }
                else
                {
                    // Only the last five characters are parsed, not all six counter digits. A
                    // stored ending of 000041 parses as 41 and yields 000042, while 123456 parses
                    // as 23456 and yields 023457.
                    ss = ls_kode.Substring(ls_kode.Length - 5, 5);
                    string s1x = "iVouc-" + DateTime.Now.Year + "-" + s1 + "-" + s2 + "-";
                    string s2x = "";
                    // The prefix is the first 17 characters: 6 for "iVouc-", 4 for the year, and 7
                    // for the month, day and three separators. A stored code shorter than 17
                    // characters throws ArgumentOutOfRangeException, which the SQLiteException
                    // catch does not handle.
                    s2x = ls_kode.Substring(0, 17);
                    if (s2x != s1x )
                    {
                        su = "iVouc-" + DateTime.Now.Year + "-" + s1 + "-" + s2 + "-" + "000001";

                    }
                    else
                    {
                        Int64 inomor;
                        // Int64.Parse throws FormatException when those five characters are not
                        // all digits, and that exception also escapes the catch.
                        inomor = Int64.Parse(ss);
                        inomor = inomor + 1;
                        // The "{0:000000}" format pads to at least six digits, so 42 becomes
                        // "000042".
                        su = "iVouc-" + DateTime.Now.Year + "-" + s1 + "-" + s2 + "-" + string.Format("{0:000000}", Convert.ToInt32(inomor));
                    }
                }
            }
            catch (SQLiteException ex)
            {
                sqldb_message = ex.Message;
            }
            // Empty after an SQLiteException. The code is not written to the table here, so two
            // calls with no insert in between return the same code.
            return su;
        }

        #endregion

        #region    - insert, update, delete 
        // ------------------------------------------
        // insert, delete and update SQLite
        // ------------------------------------------
        public void insertlaporan(strukture.db.struklaporan data)
        {
            // query
            string squery = "INSERT INTO laporan (idmikro,tipe,voucher,tanggal,harga) VALUES ";
            // The five placeholders take, in order, idmikro, tipe, voucher, tanggal and harga; no
            // id value is supplied.
            squery = squery + "(?,?,?,";
            squery = squery + "?,?)";

            // execute
            executequery(squery, data.sidmikro, data.stipe, data.sidvoucher, data.stanggal, data.sharga);
        }
        /// <summary>
        /// Eleven placeholders match the eleven values in the column order listed; no id value is
        /// supplied.
        /// </summary>
        public void insertuser(strukture.db.strukusermanager data)
        {
            // query
            string squery = "INSERT INTO usermanager (idmikro,tipe,idvoucher,hp,aktif,bayar,admin,comment,tanggalmati,tanggal,harga) VALUES ";
            squery = squery + "(?,?,?,";
            squery = squery + "?,?,?,";
            squery = squery + "?,?,?,";
            squery = squery + "?,?)";

            // execute
            executequery(squery, data.sidmikro, data.stipe, data.sidvoucher,
                data.shp, data.saktif, data.sbayar,
                data.sadmin, data.scomment, data.stanggalmati,
                data.stanggal, data.dharga);
        }
        /// <summary>
        /// Twelve placeholders: eleven SET columns in the order written, plus data.sid for the
        /// WHERE clause that picks the row to change.
        /// </summary>
        public void updateuser(strukture.db.strukusermanager data)
        {
            // query
            string squery = "UPDATE usermanager SET idmikro=?";
            squery = squery + ", tipe=?, idvoucher=?";
            squery = squery + ", hp=?, aktif=?";
            squery = squery + ", bayar=?, admin=?";
            squery = squery + ", comment=?, tanggalmati=?";
            squery = squery + ", tanggal=?";
            squery = squery + ", harga=? WHERE ID=?;";

            // execute
            executequery(squery, data.sidmikro, data.stipe, data.sidvoucher,
                data.shp, data.saktif, data.sbayar, data.sadmin,
                data.scomment, data.stanggalmati, data.stanggal,
                data.dharga, data.sid);
        }
        /// <summary>
        /// The int id is formatted into the SQL, so executequery runs the statement with no bind
        /// arguments.
        /// </summary>
        public void deleteuserbyid(int sid)
        {
            // query
            string squery = "DELETE FROM usermanager WHERE ID=" + sid + ";";

            // execute
            executequery(squery);
        }
        /// <summary>
        /// Removes every row with this idmikro, not just one.
        /// </summary>
        public void deleteuserbyidmikro(string sid)
        {
            // query
            string squery = "DELETE FROM usermanager WHERE idmikro=?;";

            // execute
            executequery(squery, sid);
        }

        /// <summary>
        /// Always updates the fixed row with ID 1. If that row is missing, the statement changes
        /// nothing.
        /// </summary>
        public void updateadmin(strukture.db.strukadmin data)
        {
            // query
            string squery = "UPDATE admin SET nama=?";
            squery = squery + ", hp=?, alamat=?";
            squery = squery + ", namawifi=? WHERE ID=1;";
          

            // execute
            executequery(squery, data.snama, data.shp, data.salamat, data.swifi);
        }
        /// <summary>
        /// Same fixed-row rule as updateadmin, for the mikrotik row that getmikrotik reads.
        /// </summary>
        public void updatemikrotik(strukture.db.strukmikrotik data)
        {
            // query
            string squery = "UPDATE mikrotik SET username=?";
            squery = squery + ", password=?, iplokal=?";
            squery = squery + ", ippublik=? WHERE ID=1;";


            // execute
            executequery(squery, data.susername, data.spassword, data.siplokal, data.sippublik);
        }

        /// <summary>
        /// Writes the three device fields of setting row 1 in one statement.
        /// </summary>
        public void updateandroid(string sserial, string smodel, string sid)
        {
            // query
            string squery = "UPDATE setting SET serialhp=?  ,modelhp=? , idhp=? WHERE ID=1;";

            // execute
            executequery(squery, sserial, smodel, sid);
        }
        /// <summary>
        /// Changes only the bahasa column of setting row 1.
        /// </summary>
        public void updatebahasa(string sbhs)
        {

            // query
            string squery = "UPDATE setting SET bahasa=? WHERE ID=1;";

            // execute
            executequery(squery, sbhs);
        }
        /// <summary>
        /// Stores the given text in the template column of setting row 1.
        /// </summary>
        public void updatetemplate(string sbhs)
        {
            // query
            string squery = "UPDATE setting SET template=? WHERE ID=1;";

            // execute
            executequery(squery, sbhs);
        }

        /// <summary>
        /// Binds seven values in the listed column order; no id value is supplied.
        /// </summary>
        public void insertaksespoint(strukture.db.strukap data)
        {
            // query
            string squery = "INSERT INTO ap (nama,merk,ip,username,password,port,monitor) VALUES ";
            squery = squery + "(?,?,?,";
            squery = squery + "?,?,?,?)";

            // execute
            executequery(squery, data.snama, data.smerk, data.sip, data.suser, data.spass, data.sport, data.smonitor);
        }
        /// <summary>
        /// Eight placeholders, the last being the id in the WHERE clause.
        /// </summary>
        public void updateaksespoint(strukture.db.strukap data)
        {
            // query
            string squery = "UPDATE ap SET nama=?";
            squery = squery + ", merk=?, ip=?";
            squery = squery + ", username=?, password=?, port=?";
            squery = squery + ", monitor=? WHERE ID=?;";


            // execute
            executequery(squery, data.snama, data.smerk, data.sip, data.suser, data.spass, data.sport, data.smonitor, data.sid);
        }

        /// <summary>
        /// Deletes by a string id bound as text.
        /// </summary>
        public void deleteaksespoint(string sid)
        {
            // query
            string squery = "DELETE FROM ap WHERE ID=?;";

            // execute
            executequery(squery, sid);
        }


        /// <summary>
        /// Same columns and order as insertaksespoint, applied to the modem table.
        /// </summary>
        public void insertmodem(strukture.db.strukap data)
        {
            // query
            string squery = "INSERT INTO modem (nama,merk,ip,username,password,port,monitor) VALUES ";
            squery = squery + "(?,?,?,";
            squery = squery + "?,?,?,?)";

            // execute
            executequery(squery, data.snama, data.smerk, data.sip, data.suser, data.spass, data.sport, data.smonitor);

        }

        /// <summary>
        /// Mirrors updateaksespoint for the modem table.
        /// </summary>
        public void updatemodem(strukture.db.strukap data)
        {
            // query
            string squery = "UPDATE modem SET nama=?";
            squery = squery + ", merk=?, ip=?";
            squery = squery + ", username=?, password=?, port=?";
            squery = squery + ", monitor=? WHERE ID=?;";


            // execute
            executequery(squery, data.snama, data.smerk, data.sip, data.suser, data.spass, data.sport, data.smonitor, data.sid);
        }

        /// <summary>
        /// A null structure binds null, which bindargs turns into "", so the DELETE receives an
        /// empty string instead of an id.
        /// </summary>
        public void deletemodem(strukture.db.strukap data)
        {
            // query
            string squery = "DELETE FROM modem WHERE ID=?;";

            // execute
            executequery(squery, data != null ? (object)data.sid : null);
        }

        /// <summary>
        /// Binds four values in the column order nama, ip, monitor, rendah.
        /// </summary>
        public void insertping(strukture.db.strukping data)
        {
            // query
            string squery = "INSERT INTO ping (nama,ip,monitor,rendah) VALUES ";
            squery = squery + "(?,?,";
            squery = squery + "?,?)";

            // execute
            executequery(squery, data.snama, data.sip, data.smonitor, data.srendah);

        }

        /// <summary>
        /// The SET order here is nama, rendah, ip, monitor, and the values follow that order rather
        /// than the insert order; the fifth value is the id.
        /// </summary>
        public void updateping(strukture.db.strukping data)
        {
            // query
            string squery = "UPDATE ping SET nama=?";
            squery = squery + ", rendah=?, ip=?";
            squery = squery + ", monitor=? WHERE ID=?;";


            // execute
            executequery(squery, data.snama, data.srendah, data.sip, data.smonitor, data.sid);
        }
        public void deleteping(string sid)
        {
            // query
            string squery = "DELETE FROM ping WHERE ID=?;";

            // execute
            executequery(squery, sid);
        }
        // ------------------------------------------
        // exececute squery
        // ------------------------------------------

        /// <summary>
        /// ExecuteQuery
        /// </summary>
        private void executequery(string squery, params object[] values)
        {
            // Runs the SQL for every write method. It opens the handle the same way the read
            // methods do, runs one statement, and reaches Close unless opening or closing itself
            // throws.
            string SQLitePath = GetSQLiteDBPath();

            try
            {
                // open sqlite file
                if (sqldb == null)
                {
                    sqldb = SQLiteDatabase.OpenOrCreateDatabase(SQLitePath, null);
                }
                else
                {
                    // not yet open sqlite file ?
                    if (!sqldb.IsOpen)
                    {
                        sqldb = SQLiteDatabase.OpenOrCreateDatabase(SQLitePath, null);
                    }
                }

                // execute
                try
                {
                    // With no bind values, including the empty params array a caller gets by
                    // passing none, the statement runs as plain SQL. Otherwise every value goes
                    // through bindargs.
                    if (values == null || values.Length == 0)
                    {
                        sqldb.ExecSQL(squery);
                    }
                    else
                    {
                        sqldb.ExecSQL(squery, bindargs(values));
                    }
                }
                catch (SQLiteException e)
                {
                    // Statement errors are recorded in Message and swallowed. Execution continues
                    // to Close, and the caller sees no exception.
                    sqldb_message = e.Message;
                    string es = e.ToString();
                    if (es != "")
                    { }
                }


                // close sqlite
                sqldb.Close();

            }
            catch (SQLiteException ex)
            {
                // Catches failures while opening or closing; in that case the handle may stay
                // open.
                sqldb_message = ex.Message;
                string ss = ex.ToString();
                if (ss != "")
                { }
            }
        }

        // ------------------------------------------
        // convert values to SQLite bind arguments
        // ------------------------------------------
        private static Java.Lang.Object[] bindargs(object[] values)
        {
            // Converts .NET values into the Java objects ExecSQL accepts. double, int and long
            // become Java Double, Integer and Long. Every other value, including float, decimal,
            // DateTime and bool, becomes a Java String through Convert.ToString with the current
            // culture, and null becomes "".
            Java.Lang.Object[] args = new Java.Lang.Object[values.Length];
            for (int i = 0; i < values.Length; i++)
            {
                object value = values[i];
                // The is checks match exact boxed types, so a boxed float skips the double branch
                // and is bound as text, while 12.5 as a double binds as a number.
                if (value is double)
                {
                    args[i] = new Java.Lang.Double((double)value);
                }
                else if (value is int)
                {
                    args[i] = new Java.Lang.Integer((int)value);
                }
                else if (value is long)
                {
                    args[i] = new Java.Lang.Long((long)value);
                }
                else
                {
                    args[i] = new Java.Lang.String(Convert.ToString(value) ?? "");
                }
            }
            return args;
        }

        #endregion
    } // end of class
    #endregion
}
