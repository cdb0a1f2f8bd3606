/*
 * Stores files and images in MySQL as compressed blobs, reads them back into temporary files,
 * deletes them, writes a per-day log file and downloads invoices over HTTP. A save inserts the
 * blob into ima_filestorage_1 and reads its generated key. It then inserts a link row into
 * ima_filelinks__1 that points at the blob and records the owning table, record ID, name and
 * sizes, using the transaction held by DatabaseUtils.DBUtils. Reads and deletes first look up the
 * link row joined to its blob and an optional data-catalog row. They then open their own
 * connection to either the current server or one decrypted from that row. Most failures are
 * written through WriteInLogIMA and reported as -1, "" or false rather than thrown.
 */
using System;
using System.Linq;
using System.Net;
using System.Data;
using System.IO;
using System.Drawing;
using System.Drawing.Imaging;
using System.Windows.Forms;
using MySql.Data.MySqlClient;

using Utils;

namespace ima
{
    /// <summary>
    /// Static helpers only; the sole shared state is the static URL template, and everything else
    /// comes from GV.gv, SettingsFromDB and the DatabaseUtils.DBUtils transaction.
    /// </summary>
    public class FileUtils
    {
        /// <summary>
        /// Composite format string whose {0} is replaced by the invoice ID in
        /// BillCityDownloadInvoice.
        /// </summary>
        public static string billCityAPIUrl = "https://billcity.gr/api/invoice/{0}";

        /// <summary>
        /// Appends one line, the current time followed by "---&gt;" and the message, to a log file
        /// named after today's date. A failure while doing so is shown in a message box, together
        /// with the text that could not be logged, instead of being rethrown.
        /// </summary>
        public static void WriteInLogIMA(string Msg)
        {
            try
            {
                // The log folder is the user data path plus GV.gv.IMA_MainDBName and a trailing
                // backslash, and it is created on first use.
                string tempPath = Functions.GetUserDataPath(true) + GV.gv.IMA_MainDBName + @"\";

                if (!Directory.Exists(tempPath))
                {
                    Directory.CreateDirectory(tempPath);
                }

                // The pieces are joined with no separators between the date parts, so the year,
                // the two-digit month and the two-digit day run straight into the name. For
                // example, month 3 and day 7 contribute "0307" just before "IMALOG.txt", which
                // gives one file per calendar day.
                string[] tempPath2 = {
                    tempPath,
                    @"\",
                    DateTime.Now.Year.ToString(),
                    DateTime.Now.Month.ToString("00"),
                    DateTime.Now.Day.ToString("00"),
                    @"IMALOG.txt"
                };

                FileInfo f = new FileInfo(string.Concat(tempPath2));

                System.IO.StreamWriter sw;

                // An existing day file is extended with AppendText; otherwise CreateText starts
                // it, so earlier lines of the same day are kept.
                if (f.Exists)
                {
                    sw = f.AppendText();
                }
                else
                {
                    sw = f.CreateText();
                }

                // DateTime.Now.ToString() uses the current culture's date and time format, so the
                // timestamp layout follows the machine's regional settings.
                sw.WriteLine(DateTime.Now.ToString() + "--->" + Msg);

                // Closing the writer flushes the line to disk and releases the file for the next
                // call.
                sw.Close();
            }
            catch (Exception ex)
            {
                var message = "Error saving log in IMALOG" + System.Environment.NewLine +
                    Msg + System.Environment.NewLine + ex.Message;

                System.Windows.Forms.DialogResult res = System.Windows.Forms.MessageBox.Show(message);
            }
        }

        /// <summary>
        /// Builds the prefix followed by the outer exception message and only the first inner
        /// exception message. For example, prefix "Save" with exception "A" wrapping "B" logs
        /// "Save-&gt;A-&gt;B", and a null exception logs just the prefix.
        /// </summary>
        public static void WriteInLogIMA(string prefix, Exception ex)
        {
            var message = prefix;
            if (ex != null)
            {
                message += "->" + ex.Message;
                if (ex.InnerException != null)
                    message += "->" + ex.InnerException.Message;
            }
            WriteInLogIMA(message);
        }

        /// <summary>
        /// Unlike the two-argument overload, this walks the whole InnerException chain. A control
        /// named "frm" with function "Load" and exceptions A→B→C logs
        /// "frm-&gt;Load-&gt;A-&gt;B-&gt;C". The control must not be null, because c.Name is read
        /// before any try block.
        /// </summary>
        public static void WriteInLogIMA(System.Windows.Forms.Control c, string function, Exception ex)
        {
            var message = c.Name + "->" + function;
            if (ex != null)
            {
                message += "->" + ex.Message;
                while (ex.InnerException != null)
                {
                    ex = ex.InnerException;
                    message += "->" + ex.Message;
                }
            }
            WriteInLogIMA(message);
        }

        /// <summary>
        /// Returns the new link row's ima_file_id, or -1 on failure. With openTransaction true the
        /// method begins its own outer transaction and commits or rolls it back itself; with false
        /// it runs inside whatever transaction DBUtils already holds. Authentication happens only
        /// when the authenticate argument, the authentication setting and the user's permission are
        /// all true. The hasbeenauthenticated column stores the authenticate argument exactly as
        /// passed.
        /// </summary>
        public static int SaveFileToDB(string OriginalFileNameAndPath, string tableName, int recID, int upload_type, dlgProgressBar_2Bars frmprogress, 
            bool openTransaction, bool authenticate = false, bool archive = false, int archiveYears = -1)
        {
            // True only between the second BeginTransaction and its Commit, so the catch rolls
            // back that transaction only if it is still open.
            bool innerTransactionOpen = false;
            try
            {
                if (openTransaction)
                    DatabaseUtils.DBUtils.BeginTransaction();

                // fileName may later point at the authenticated copy, while onlyNameWithoutPath
                // keeps the original's file name, so the stored file_name is always the name the
                // user chose.
                string fileName = OriginalFileNameAndPath;
                string onlyNameWithoutPath = System.IO.Path.GetFileName(OriginalFileNameAndPath);

                pComponents.pProgressBar pb = frmprogress.progBar1;

                frmprogress.Show();
                frmprogress.BringToFront();

                pb.Minimum = 0;
                // Three steps: after the link parameters are built, after the link insert, and
                // after the commit.
                pb.Maximum = 3;
                pb.Value = 0;
                pb.Step = 1;

                if (authenticate && SettingsFromDB.sett_use_authentication && GV.gv.UserData.user_canuse_auth)
                {
                    // The original file is copied to a fresh temp file. The copy is what gets
                    // passed to authenticate and what is compressed and stored afterwards, so the
                    // original path is never handed to it.
                    var copyFileName = System.IO.Path.GetTempFileName();
                    System.IO.File.Copy(fileName, copyFileName, true);

                    // The name text is either the user's name or the company executive, followed
                    // by a space and the company name. For example, an executive "X" at company
                    // "Y" produces "X Y".
                    var company = GV.gv.UserData.Name;
                    if (SettingsFromDB.sett_use_executive_when_authenticating_documents)
                        company = GV.gv.Company.Executive;
                    company += " " + GV.gv.Company.Name;

                    var message = SmartAUTHENTIKLMI.authenticate(copyFileName, $"{company}", true, "");
                    fileName = copyFileName;

                    // A non-empty returned message means authentication failed. The text is passed
                    // to gf.pMessage, the outer transaction is rolled back only if this method
                    // opened it, and -1 is returned without storing anything.
                    if (message != "")
                    {
                        global::Utils.gf.pMessage(message);
                        if (openTransaction)
                            DatabaseUtils.DBUtils.Rollback();
                        return -1;
                    }
                }

                // The size of this file, which is the authenticated copy when one was made,
                // becomes file_size, the size before compression.
                FileInfo fileInfo = new FileInfo(fileName);
                string tempFilePathName = System.IO.Path.GetTempFileName();
                // The compressed bytes are written to a new temp file. Those bytes are what gets
                // stored, and that file's length becomes file_size_afterencodingdecoding, which
                // the readers later pass to gf.is_compressed.
                RemoteUtils.CompressFile(fileInfo, tempFilePathName);
                FileInfo fileInfoAfterCompress = new FileInfo(tempFilePathName);

                MySqlCommand cmdInsert = DatabaseUtils.DBUtils.CommandInsert();
                // The blob table name is qualified with the current data catalog, while the link
                // table below is used unqualified.
                cmdInsert.CommandText = String.Format(@"insert into {0}(ima_fs_content) value(?whatever_is_needed)",
                    GV.gv.DataCatalog_Current + "." + "ima_filestorage_1");

                System.IO.FileStream fs2 = new System.IO.FileStream(tempFilePathName, FileMode.Open, FileAccess.Read);
                byte[] filebyte;
                using (BinaryReader br = new BinaryReader(fs2))
                {
                    // The whole compressed file is loaded into one byte array and sent as a single
                    // binary parameter.
                    filebyte = br.ReadBytes((int)fs2.Length);
                }
                cmdInsert.Parameters.Add(DatabaseUtils.DBUtils.GetDBParamBinary("?whatever_is_needed", filebyte));

                // The blob insert runs under whatever transaction DBUtils currently holds: the
                // outer one if openTransaction was true, otherwise the caller's.
                cmdInsert.Transaction = DatabaseUtils.DBUtils.dbTransaction;
                int nres2 = cmdInsert.ExecuteNonQuery();
                // The generated key of the blob row just inserted becomes ima_filestorage_1_id in
                // the link row, which is how readers find the content again.
                int fsID = DatabaseUtils.DBUtils.ReturnPK(GV.gv.DataCatalog_Current + "." + "ima_filestorage_1", "ima_fs_id");

                MySqlCommand cmdInsertMD = DatabaseUtils.DBUtils.CommandInsert();
                cmdInsertMD.CommandText = @"insert into ima_filelinks__1
                    (ima_filestorage_1_id, ima_file_table, ima_file_recid,  file_name, file_size, file_size_afterencodingdecoding, 
                        ima_user_id, ima_file_uploadtype, ima_file_isforarchiving, ima_file_hasbeenauthenticated)
                    values
                    (?filestorage_1_id, ?file_table, ?file_recid, ?file_name, ?file_size, ?file_size_afterencodingdecoding, 
                        ?ima_user_id, ?ima_file_uploadtype, ?ima_file_isforarchiving, ?ima_file_hasbeenauthenticated)";

                MySqlParameter par0 = cmdInsertMD.Parameters.Add(DatabaseUtils.DBUtils.GetDBParamInt32BiggerThan0("?filestorage_1_id", fsID));
                MySqlParameter par1 = cmdInsertMD.Parameters.Add(DatabaseUtils.DBUtils.GetDBParamString("?file_table", tableName));
                MySqlParameter par2 = cmdInsertMD.Parameters.Add(DatabaseUtils.DBUtils.GetDBParamInt32("?file_recid", recID));
                MySqlParameter par3 = cmdInsertMD.Parameters.Add(DatabaseUtils.DBUtils.GetDBParamString("?file_name", onlyNameWithoutPath));
                MySqlParameter par4 = cmdInsertMD.Parameters.Add(DatabaseUtils.DBUtils.GetDBParamInt64("?file_size", fileInfo.Length));
                MySqlParameter par5 = cmdInsertMD.Parameters.Add(DatabaseUtils.DBUtils.GetDBParamInt64("?file_size_afterencodingdecoding", fileInfoAfterCompress.Length));
                cmdInsertMD.Parameters.Add(DatabaseUtils.DBUtils.GetDBParamInt32BiggerThan0("?ima_user_id", GV.gv.UserData.ID));
                MySqlParameter par6 = cmdInsertMD.Parameters.Add(DatabaseUtils.DBUtils.GetDBParamInt32("?ima_file_uploadtype", upload_type));

                MySqlParameter par1_1 = cmdInsertMD.Parameters.Add(DatabaseUtils.DBUtils.GetDBParamBool("?ima_file_isforarchiving", archive));
                MySqlParameter par1_2 = cmdInsertMD.Parameters.Add(DatabaseUtils.DBUtils.GetDBParamBool("?ima_file_hasbeenauthenticated", authenticate));
                // Application.DoEvents lets the progress form repaint between steps, because this
                // runs on the UI thread.
                pb.Value = pb.Value + 1;
                Application.DoEvents();

                // A second BeginTransaction wraps the link insert and its key lookup. When
                // openTransaction is true, the two Commit calls below are issued inner first, then
                // outer.
                global::Utils.Definitions.TTransactionStruct TransRes = DatabaseUtils.DBUtils.BeginTransaction();
                innerTransactionOpen = true;
                cmdInsertMD.Transaction = DatabaseUtils.DBUtils.dbTransaction;
                int nres = cmdInsertMD.ExecuteNonQuery();

                pb.Value = pb.Value + 1;
                Application.DoEvents();

                // The key of the link row, not the blob row, is the value callers receive and
                // later pass as fileID to the read and delete methods.
                int id = DatabaseUtils.DBUtils.ReturnPK("ima_filelinks__1", "ima_file_id");

                global::Utils.Definitions.TBaseStruct Cres = DatabaseUtils.DBUtils.Commit();
                innerTransactionOpen = false;
                if (openTransaction)
                {
                    global::Utils.Definitions.TBaseStruct Cres2 = DatabaseUtils.DBUtils.Commit();
                }

                pb.Value = pb.Value + 1;
                Application.DoEvents();

                return id;
            }
            catch (Exception exc)
            {
                // Rolls back the inner transaction if it was still open, then the outer one if
                // this method began it, and logs the error. The caller only sees -1.
                if (innerTransactionOpen)
                    DatabaseUtils.DBUtils.Rollback();
                if (openTransaction)
                {
                    global::Utils.Definitions.TBaseStruct Rres = DatabaseUtils.DBUtils.Rollback();
                }
                FileUtils.WriteInLogIMA("Error code SaveFileDB" + System.Environment.NewLine + exc.Message);
                return -1;
            }
            finally
            {

            }
        }

        /// <summary>
        /// Follows the same steps as SaveFileToDB without authentication, upload type or archive
        /// flags, and returns the link row ID or -1. The image is also loaded with Image.FromFile.
        /// A file that GDI+ cannot read as an image throws there, which ends in the catch and
        /// returns -1 after the blob insert has run inside the rolled-back transactions.
        /// </summary>
        public static int SaveImageToDB(string OriginalFileNameAndPath, string tableName, int recID, dlgProgressBar_2Bars frmprogress, bool openTransaction)
        {
            bool innerTransactionOpen = false;
            try
            {
                if (openTransaction)
                    DatabaseUtils.DBUtils.BeginTransaction();

                pComponents.pProgressBar pb = frmprogress.progBar1;

                frmprogress.Show();
                frmprogress.BringToFront();

                pb.Minimum = 0;
                pb.Maximum = 3;
                pb.Value = 0;
                pb.Step = 1; 

                FileInfo fileInfo = new FileInfo(OriginalFileNameAndPath);
                string tempFilePathName = System.IO.Path.GetTempFileName();
                RemoteUtils.CompressFile(fileInfo, tempFilePathName);
                FileInfo fileInfoAfterCompress = new FileInfo(tempFilePathName);

                MySqlCommand cmdInsert = DatabaseUtils.DBUtils.CommandInsert();
                cmdInsert.CommandText = String.Format(@"insert into {0}(ima_fs_content) value(?whatever_is_needed)",
                    GV.gv.DataCatalog_Current + "." + "ima_filestorage_1");

                System.IO.FileStream fs = new System.IO.FileStream(tempFilePathName, FileMode.Open, FileAccess.Read);
                byte[] filebyte;
                using (BinaryReader br = new BinaryReader(fs))
                {
                    filebyte = br.ReadBytes((int)fs.Length);
                }
                cmdInsert.Parameters.Add(DatabaseUtils.DBUtils.GetDBParamBinary("?whatever_is_needed", filebyte));

                cmdInsert.Transaction = DatabaseUtils.DBUtils.dbTransaction;
                int nres2 = cmdInsert.ExecuteNonQuery();
                int fsID = DatabaseUtils.DBUtils.ReturnPK(GV.gv.DataCatalog_Current + "." + "ima_filestorage_1", "ima_fs_id");

                MySqlCommand cmdInsertMD = DatabaseUtils.DBUtils.CommandInsert();
                // This link insert fills fewer columns than SaveFileToDB's: upload type, archiving
                // and authentication flags are not set here.
                cmdInsertMD.CommandText = @"insert into ima_filelinks__1
                    (ima_filestorage_1_id, ima_file_table, ima_file_recid, file_name, file_size, file_size_afterencodingdecoding,
                    ima_user_id)
                    values
                    (?filestorage_1_id, ?file_table, ?file_recid, ?file_name, ?file_size, ?file_size_afterencodingdecoding, ?ima_user_id)";

                // The original image is reduced to a 200 by 200 size and encoded as JPEG by
                // ImageFunctions before being added as a command parameter.
                System.Drawing.Image bm = ImageFunctions.ResizeImage(
                    System.Drawing.Image.FromFile(OriginalFileNameAndPath),
                    new System.Drawing.Size(200, 200));

                MySqlParameter par = cmdInsertMD.Parameters.Add(
                    ImageFunctions.GetImageDbParam("?file_content", bm, System.Drawing.Imaging.ImageFormat.Jpeg));

                MySqlParameter par0 = cmdInsertMD.Parameters.Add(DatabaseUtils.DBUtils.GetDBParamInt32BiggerThan0("?filestorage_1_id", fsID));
                MySqlParameter par1 = cmdInsertMD.Parameters.Add(DatabaseUtils.DBUtils.GetDBParamString("?file_table", tableName));
                MySqlParameter par2 = cmdInsertMD.Parameters.Add(DatabaseUtils.DBUtils.GetDBParamInt32("?file_recid", recID));
                MySqlParameter par3 = cmdInsertMD.Parameters.Add(DatabaseUtils.DBUtils.GetDBParamString("?file_name", Path.GetFileName(OriginalFileNameAndPath)));
                MySqlParameter par4 = cmdInsertMD.Parameters.Add(DatabaseUtils.DBUtils.GetDBParamInt64("?file_size", fileInfo.Length));
                MySqlParameter par5 = cmdInsertMD.Parameters.Add(DatabaseUtils.DBUtils.GetDBParamInt64("?file_size_afterencodingdecoding", fileInfoAfterCompress.Length));
                MySqlParameter par6 = cmdInsertMD.Parameters.Add(DatabaseUtils.DBUtils.GetDBParamInt32BiggerThan0("?ima_user_id", GV.gv.UserData.ID));

                pb.Value = pb.Value + 1;
                Application.DoEvents();

                // As in SaveFileToDB, an inner transaction wraps the link insert, and the outer
                // one opened above is committed after it only when openTransaction is true.
                global::Utils.Definitions.TTransactionStruct TransRes = DatabaseUtils.DBUtils.BeginTransaction();
                innerTransactionOpen = true;
                cmdInsertMD.Transaction = DatabaseUtils.DBUtils.dbTransaction;
                int nres = cmdInsertMD.ExecuteNonQuery();

                pb.Value = pb.Value + 1;
                Application.DoEvents();

                int id = DatabaseUtils.DBUtils.ReturnPK("ima_filelinks__1", "ima_file_id");

                global::Utils.Definitions.TBaseStruct Cres = DatabaseUtils.DBUtils.Commit();
                innerTransactionOpen = false;

                if (openTransaction)
                {
                    global::Utils.Definitions.TBaseStruct Cres2 = DatabaseUtils.DBUtils.Commit();
                }

                pb.Value = pb.Value + 1;
                Application.DoEvents();

                return id;
            }
            catch (Exception exc)
            {
                if (innerTransactionOpen)
                    DatabaseUtils.DBUtils.Rollback();
                if (openTransaction)
                    DatabaseUtils.DBUtils.Rollback();

                FileUtils.WriteInLogIMA("Error code: SaveImageToDB" + System.Environment.NewLine + exc.Message);
                return -1;
            }
            finally
            {

            }
        }

        /// <summary>
        /// Returns a path to a temporary file holding the stored file, or "" on any failure,
        /// including a fileID with no link row. If the joined query already returns content, those
        /// bytes are written unchanged to an imafiles temp folder under a tick-count name.
        /// Otherwise the blob is fetched from the resolved server. It is then decompressed or moved
        /// into the temp folder under its original file name.
        /// </summary>
        public static string GetFileFromDB_New(int fileID)
        {
            try
            {
                // The inner join drops link rows whose blob row is missing, and the left join
                // keeps rows that have no data-catalog entry, in which case the catalog columns
                // come back null.
                global::Utils.Definitions.TDataSetStruct dd = DatabaseUtils.DBUtils.GetDataSet("select a.ima_fs_content, b.file_name," +
                    " b.file_size_afterencodingdecoding, b.ima_filestorage_1_id, b.ima_clientapp_datacatalogs_id," +
                    " c.DBserver, c.DBuser, c.DBpassw, c.DBport, c.DBname " +
                    " from ima_filestorage_1 a " +
                    " inner join ima_filelinks__1 b on b.ima_filestorage_1_id = a.ima_fs_id " +
                    " left join ima_main.ima_clientapp_datacatalogs c on c.idima_clientapp_datacatalogs = b.ima_clientapp_datacatalogs_id " + 
                    " where b.ima_file_id=" + fileID.ToString());

                // No matching row makes Rows[0] throw, which the catch turns into "".
                System.Data.DataRow drRow = dd.dataSet.Tables[0].Rows[0];

                System.IO.FileStream fs;
                BinaryWriter writer;
                byte[] fileBlobData;

                // Content found in the local storage table is written out as-is, with no
                // compression check, and the file keeps the generated .lmt name rather than the
                // original one.
                if (drRow["ima_fs_content"] != DBNull.Value)
                {
                    string tempFolder = Path.GetTempPath() + @"imafiles\";
                    if (!Directory.Exists(tempFolder))
                        Directory.CreateDirectory(tempFolder);

                    // The name is derived from Environment.TickCount, and any file already at that
                    // path is deleted before writing.
                    string fileName = tempFolder + Environment.TickCount + ".lmt";
                    if (File.Exists(fileName)) File.Delete(fileName);

                    fileBlobData = (byte[])dd.dataSet.Tables[0].Rows[0]["ima_fs_content"];
                    fs = new System.IO.FileStream(fileName, FileMode.Create, FileAccess.ReadWrite);
                    writer = new BinaryWriter(fs);
                    writer.Write(fileBlobData);
                    writer.Close();
                    return fileName;
                }

                string DBserver = "";
                string DBport = "";
                string databasename = "";
                string originalFileName = drRow["file_name"].ToString();

                // A missing or null catalog ID reads as -1 through the default given to
                // FinFunc.GetObjValInt, and selects the current session's server and port. Any
                // other value selects the server and port stored in the catalog row.
                if (FinFunc.GetObjValInt(drRow["ima_clientapp_datacatalogs_id"], -1) == -1)
                {
                    DBserver = GV.gv.IMA_ClientMainDBServerName;
                    DBport = GV.gv.db_portno;
                    databasename = GV.gv.DataCatalog_Current + "." + "ima_filestorage_1";
                }
                else
                {
                    // Server and port are stored encrypted and are decrypted with GV.gv.EncodePwd;
                    // the database name is used as stored. The user and password in both branches
                    // come from GV.gv.LicenseInfo_1.
                    DBserver = global::Utils.EncodeDecode.DecryptNew(drRow["DBserver"].ToString(), GV.gv.EncodePwd);
                    DBport = global::Utils.EncodeDecode.DecryptNew(drRow["DBport"].ToString(), GV.gv.EncodePwd);
                    databasename = drRow["DBname"].ToString();
                }

                string conString = string.Format("DATA SOURCE={0};USER ID={1};PASSWORD={2};Database={3};port={4};PERSIST SECURITY INFO=True",
                    DBserver, GV.gv.LicenseInfo_1.MySqlUserName, GV.gv.LicenseInfo_1.MySqlPassword, databasename, DBport);
                // The blob key comes from the link row and becomes -1 if unreadable, in which case
                // no row matches and the method returns "".
                string mySQLCommand = "select ima_fs_content from ima_filestorage_1 where ima_fs_id=" + FinFunc.GetObjValInt(drRow["ima_filestorage_1_id"], -1);
                using (MySqlConnection conn = new MySqlConnection(conString))
                {
                conn.Open();
                MySqlCommand comm = new MySqlCommand(mySQLCommand, conn);
                using (MySqlDataReader dr = comm.ExecuteReader())
                {

                // Only the first row is used, because the loop returns from inside; an empty
                // result falls through to return "".
                while (dr.Read())
                {
                    object value = dr["ima_fs_content"];
                    string tempFileName = Path.GetTempPath() + Environment.TickCount + ".lmt";
                    // The final path is the system temp folder plus the original file name, after
                    // RemoveInvalidFilePathCharacters_1 and with any directory part dropped. For
                    // example, a stored name "report.pdf" becomes <temp>\report.pdf, replacing any
                    // earlier download with the same name.
                    var filenole = Path.GetTempPath() + Path.GetFileName(Functions.RemoveInvalidFilePathCharacters_1(originalFileName, ""));

                    if (File.Exists(tempFileName)) File.Delete(tempFileName);

                    fileBlobData = (byte[])dr["ima_fs_content"];
                    fs = new System.IO.FileStream(tempFileName, FileMode.Create, FileAccess.ReadWrite);
                    writer = new BinaryWriter(fs);
                    writer.Write(fileBlobData);
                    writer.Close();

                    // gf.is_compressed, given the stored after-compression size, decides between
                    // decompressing into the final path and moving the raw file there.
                    if (global::Utils.gf.is_compressed(drRow["file_size_afterencodingdecoding"]))
                        RemoteUtils.DecompressFile(new FileInfo(tempFileName), filenole);
                    else
                    {
                        // File.Move throws when the destination exists, so an older file with the
                        // same name is deleted first.
                        if (File.Exists(filenole)) File.Delete(filenole);
                        File.Move(tempFileName, filenole);
                    }

                    return filenole;
                }

                return "";
                }
                }
            }
            catch (Exception exc)
            {
                FileUtils.WriteInLogIMA("Error GetFile." + System.Environment.NewLine + exc.Message);
                return "";
            }
        }

        /// <summary>
        /// Does the same as GetFileFromDB_New, including the same two retrieval paths and the same
        /// "" on failure, and logs under its own error text.
        /// </summary>
        public static string GetImageFromDB_New(int fileID)
        {
            try
            {
                global::Utils.Definitions.TDataSetStruct dd = DatabaseUtils.DBUtils.GetDataSet("select a.ima_fs_content, b.file_name,"+
                    " b.file_size_afterencodingdecoding, b.ima_filestorage_1_id, b.ima_clientapp_datacatalogs_id," +
                    " c.DBserver, c.DBuser, c.DBpassw, c.DBport, c.DBname " +
                    " from ima_filestorage_1 a " +
                    " inner join ima_filelinks__1 b on b.ima_filestorage_1_id = a.ima_fs_id " +
                    " left join ima_main.ima_clientapp_datacatalogs c on c.idima_clientapp_datacatalogs = b.ima_clientapp_datacatalogs_id " + 
                    " where b.ima_file_id=" + fileID.ToString());

                System.Data.DataRow drRow = dd.dataSet.Tables[0].Rows[0];

                System.IO.FileStream fs;
                BinaryWriter writer;
                byte[] fileBlobData;

                if (drRow["ima_fs_content"] != DBNull.Value)
                {
                    string tempFolder = Path.GetTempPath() + @"imafiles\";
                    if (!Directory.Exists(tempFolder))
                        Directory.CreateDirectory(tempFolder);

                    string fileName = tempFolder + Environment.TickCount + ".lmt";
                    if (File.Exists(fileName)) File.Delete(fileName);

                    fileBlobData = (byte[])dd.dataSet.Tables[0].Rows[0]["ima_fs_content"];
                    fs = new System.IO.FileStream(fileName, FileMode.Create, FileAccess.ReadWrite);
                    writer = new BinaryWriter(fs);
                    writer.Write(fileBlobData);
                    writer.Close();
                    return fileName;
                }

                string DBserver = "";
                string DBport = "";
                string databasename = "";
                string originalFileName = drRow["file_name"].ToString();

                if (FinFunc.GetObjValInt(drRow["ima_clientapp_datacatalogs_id"], -1) == -1)
                {
                    DBserver = GV.gv.IMA_ClientMainDBServerName;
                    DBport = GV.gv.db_portno;
                    databasename = GV.gv.DataCatalog_Current + "." + "ima_filestorage_1";
                }
                else
                {
                    DBserver = global::Utils.EncodeDecode.DecryptNew(drRow["DBserver"].ToString(), GV.gv.EncodePwd);
                    DBport = global::Utils.EncodeDecode.DecryptNew(drRow["DBport"].ToString(), GV.gv.EncodePwd);
                    databasename = drRow["DBname"].ToString();
                }

                string conString = string.Format("DATA SOURCE={0};USER ID={1};PASSWORD={2};Database={3};port={4};PERSIST SECURITY INFO=True",
                    DBserver, GV.gv.LicenseInfo_1.MySqlUserName, GV.gv.LicenseInfo_1.MySqlPassword, databasename, DBport);
                string mySQLCommand = "select ima_fs_content from ima_filestorage_1 where ima_fs_id=" + FinFunc.GetObjValInt(drRow["ima_filestorage_1_id"], -1);
                using (MySqlConnection conn = new MySqlConnection(conString))
                {
                conn.Open();
                MySqlCommand comm = new MySqlCommand(mySQLCommand, conn);
                using (MySqlDataReader dr = comm.ExecuteReader())
                {

                while (dr.Read())
                {
                    object value = dr["ima_fs_content"];
                    string tempFileName = Path.GetTempPath() + Environment.TickCount + ".lmt";
                    var filenole = Path.GetTempPath() + Path.GetFileName(Functions.RemoveInvalidFilePathCharacters_1(originalFileName, ""));

                    if (File.Exists(tempFileName)) File.Delete(tempFileName);

                    fileBlobData = (byte[])dr["ima_fs_content"];
                    fs = new System.IO.FileStream(tempFileName, FileMode.Create, FileAccess.ReadWrite);
                    writer = new BinaryWriter(fs);
                    writer.Write(fileBlobData);
                    writer.Close();
                    // BinaryWriter.Close already closes the stream it wraps, so this second close
                    // has nothing left to release.
                    fs.Close();

                    if (global::Utils.gf.is_compressed(drRow["file_size_afterencodingdecoding"])) { 
                        RemoteUtils.DecompressFile(new FileInfo(tempFileName), filenole);
                    }
                    else
                    {
                        if (File.Exists(filenole)) File.Delete(filenole);
                        File.Move(tempFileName, filenole);
                    }

                    return filenole;
                }

                return "";
                }
                }
            }
            catch (Exception exc)
            {
                FileUtils.WriteInLogIMA("Error getting image." + System.Environment.NewLine + exc.Message);
                return "";
            }
        }

        /// <summary>
        /// Deletes only the blob row in ima_filestorage_1 on the server resolved from the catalog
        /// row; the link row in ima_filelinks__1 is left in place. Returns true after the delete,
        /// or false after logging any exception.
        /// </summary>
        public static bool DeleteImage(int fileID)
        {
            try
            {
                global::Utils.Definitions.TDataSetStruct dd = DatabaseUtils.DBUtils.GetDataSet("select a.ima_fs_content, b.file_name,"+
                    " b.file_size_afterencodingdecoding, b.ima_filestorage_1_id, b.ima_clientapp_datacatalogs_id," +
                    " c.DBserver, c.DBuser, c.DBpassw, c.DBport, c.DBname " +
                    " from ima_filestorage_1 a " +
                    " inner join ima_filelinks__1 b on b.ima_filestorage_1_id = a.ima_fs_id " +
                    " left join ima_main.ima_clientapp_datacatalogs c on c.idima_clientapp_datacatalogs = b.ima_clientapp_datacatalogs_id " + 
                    " where b.ima_file_id=" + fileID.ToString());

                System.Data.DataRow drRow = dd.dataSet.Tables[0].Rows[0];

                string DBserver = "";
                string DBport = "";
                string databasename = "";

                // The server, port and database are resolved with the same catalog-ID rule as the
                // readers, but the database name here is the catalog alone.
                if (FinFunc.GetObjValInt(drRow["ima_clientapp_datacatalogs_id"], -1) == -1)
                {
                    DBserver = GV.gv.IMA_ClientMainDBServerName;
                    DBport = GV.gv.db_portno;
                    databasename = GV.gv.DataCatalog_Current;
                }
                else
                {
                    DBserver = global::Utils.EncodeDecode.DecryptNew(drRow["DBserver"].ToString(), GV.gv.EncodePwd);
                    DBport = global::Utils.EncodeDecode.DecryptNew(drRow["DBport"].ToString(), GV.gv.EncodePwd);
                    databasename = drRow["DBname"].ToString();
                }

                string conString = string.Format("DATA SOURCE={0};USER ID={1};PASSWORD={2};Database={3};port={4};PERSIST SECURITY INFO=True",
                    DBserver, GV.gv.LicenseInfo_1.MySqlUserName, GV.gv.LicenseInfo_1.MySqlPassword, databasename, DBport);

                using (MySqlConnection conn = new MySqlConnection(conString))
                {
                conn.Open();


                MySqlCommand comm = null;

                // The blob key is taken straight from the link row's column value.
                string mySQLCommand = "delete from ima_filestorage_1 where ima_fs_id=" + drRow["ima_filestorage_1_id"];
                comm = new MySqlCommand(mySQLCommand, conn);
                global::Utils.Definitions.TTransactionStruct TransRes = DatabaseUtils.DBUtils.BeginTransaction();
                comm.Transaction = DatabaseUtils.DBUtils.dbTransaction;
                int nres = comm.ExecuteNonQuery();
                global::Utils.Definitions.TBaseStruct Cres = DatabaseUtils.DBUtils.Commit();
                }

                return true;
            }
            catch (Exception exc)
            {
                // Rollback is called on every failure, including ones thrown before
                // BeginTransaction was reached.
                global::Utils.Definitions.TBaseStruct Rres = DatabaseUtils.DBUtils.Rollback();
                FileUtils.WriteInLogIMA("Error deleting the image." + System.Environment.NewLine + exc.Message);
                return false;
            }
        }

        /// <summary>
        /// Deletes every active link row (ima_file_recsysstatus 0) in the folder, together with its
        /// blob, by calling DeleteFile for each. An empty folder returns true. It stops at the
        /// first failure and returns false, and files deleted before that stay deleted. The lookup
        /// query is not inside a try, so its exceptions reach the caller.
        /// </summary>
        public static bool DeleteFilesInFolder(int folderID)
        {
            global::Utils.Definitions.TDataSetStruct ds = DatabaseUtils.DBUtils.GetDataSet(@"select ima_file_id, ima_filestorage_1_id
                from ima_filelinks__1 where ima_folder_id=" + folderID + " and ima_file_recsysstatus=0 ");

            if (ds.dataSet.Tables[0].Rows.Count == 0) return true;

            foreach (System.Data.DataRow dr in ds.dataSet.Tables[0].Rows)
            {
                int fileID = FinFunc.GetObjValInt(dr["ima_file_id"], -1);
                // A null storage ID becomes -1, which makes DeleteFile skip the blob delete and
                // remove only the link row.
                int fsfileID = FinFunc.GetObjValInt(dr["ima_filestorage_1_id"], -1);
                bool Res = DeleteFile(fileID, fsfileID);
                if (Res == false) return false;
            }

            return true;
        }

        /// <summary>
        /// When fsID is not -1, deletes the blob row on the server resolved from the link row's
        /// catalog entry. It then always deletes the link row on the main DBUtils connection in its
        /// own transaction. The blob key used is the one read from the link row, not the fsID
        /// argument. A missing link row throws at Rows[0], so nothing is deleted and false is
        /// returned.
        /// </summary>
        public static bool DeleteFile(int fileID, int fsID)
        {
            try
            {
                MySqlCommand comm = null;

                if (fsID != -1)
                {

                    global::Utils.Definitions.TDataSetStruct dd = DatabaseUtils.DBUtils.GetDataSet("select a.ima_fs_content, b.file_name," +
                        " b.file_size_afterencodingdecoding, b.ima_filestorage_1_id, b.ima_clientapp_datacatalogs_id," +
                        " c.DBserver, c.DBuser, c.DBpassw, c.DBport, c.DBname " +
                        " from ima_filestorage_1 a " +
                        " inner join ima_filelinks__1 b on b.ima_filestorage_1_id = a.ima_fs_id " +
                        " left join ima_main.ima_clientapp_datacatalogs c on c.idima_clientapp_datacatalogs = b.ima_clientapp_datacatalogs_id " +
                        " where b.ima_file_id=" + fileID.ToString());

                    System.Data.DataRow drRow = dd.dataSet.Tables[0].Rows[0];

                    string DBserver = "";
                    string DBport = "";
                    string databasename = "";

                    if (FinFunc.GetObjValInt(drRow["ima_clientapp_datacatalogs_id"], -1) == -1)
                    {
                        DBserver = GV.gv.IMA_ClientMainDBServerName;
                        DBport = GV.gv.db_portno;
                        databasename = GV.gv.DataCatalog_Current;
                    }
                    else
                    {
                        DBserver = global::Utils.EncodeDecode.DecryptNew(drRow["DBserver"].ToString(), GV.gv.EncodePwd);
                        DBport = global::Utils.EncodeDecode.DecryptNew(drRow["DBport"].ToString(), GV.gv.EncodePwd);
                        databasename = drRow["DBname"].ToString();
                    }

                    string conString = string.Format("DATA SOURCE={0};USER ID={1};PASSWORD={2};Database={3};port={4};PERSIST SECURITY INFO=True",
                        DBserver, GV.gv.LicenseInfo_1.MySqlUserName, GV.gv.LicenseInfo_1.MySqlPassword, databasename, DBport);

                    using (MySqlConnection conn = new MySqlConnection(conString))
                    {
                    conn.Open();

                    string mySQLCommand = "delete from ima_filestorage_1 where ima_fs_id=" + drRow["ima_filestorage_1_id"];
                    comm = new MySqlCommand(mySQLCommand, conn);
                    global::Utils.Definitions.TTransactionStruct TransRes = DatabaseUtils.DBUtils.BeginTransaction();
                    comm.Transaction = DatabaseUtils.DBUtils.dbTransaction;
                    int nres = comm.ExecuteNonQuery();
                    global::Utils.Definitions.TBaseStruct Cres = DatabaseUtils.DBUtils.Commit();
                    }
                }


                // The link row is removed last, so a failure in the blob delete leaves the link
                // row present.
                comm = DatabaseUtils.DBUtils.CommandDelete();

                comm.CommandText = "delete from ima_filelinks__1 where ima_file_id = " + fileID;
                DatabaseUtils.DBUtils.BeginTransaction();
                comm.Transaction = DatabaseUtils.DBUtils.dbTransaction;

                comm.ExecuteNonQuery();

                global::Utils.Definitions.TBaseStruct res = DatabaseUtils.DBUtils.Commit();

                return true;
            }
            catch (Exception exc)
            {
                global::Utils.Definitions.TBaseStruct Rres = DatabaseUtils.DBUtils.Rollback();
                FileUtils.WriteInLogIMA("Error deleting the file." + System.Environment.NewLine + exc.Message);
                return false;
            }
        }

        /// <summary>
        /// Fetches an invoice by ID with a GET request that carries the company ID and API key from
        /// settings as headers. It writes the returned bytes to a new temp file and returns that
        /// file's path, or "" when the request reports an error or throws.
        /// </summary>
        public static string BillCityDownloadInvoice(string ID)
        {
            // This ServicePointManager setting is process-wide, stops requests from sending
            // "Expect: 100-continue", and stays in effect after the method returns.
            System.Net.ServicePointManager.Expect100Continue = false;

            try
            {
                var url = String.Format(billCityAPIUrl, ID);

                string additionalError = "";
                var headers = new System.Collections.Specialized.NameValueCollection();

                headers.Add("X-companyId", SettingsFromDB.sett1_billcity_companyid);
                headers.Add("X-Api-Key", SettingsFromDB.settmain_billcity_apikey);

                // HttpRequester.SEND returns the response body, which is written as bytes below,
                // and reports failure through the additionalError out parameter.
                var output = HttpRequester.SEND(url, out additionalError, headers, RequestMethod.GET,
                   "", "text/plain", "POST",
                    "UTF-8");

                // GetTempFileName creates an empty file immediately, before the error check, so a
                // failed request still leaves that empty temp file behind.
                var filename = System.IO.Path.GetTempFileName();

                // A null additionalError also passes this test, but the IsNullOrEmpty check inside
                // skips logging, so that case returns "" without a log line.
                if (additionalError != "")
                {
                    if (!string.IsNullOrEmpty(additionalError))
                        FileUtils.WriteInLogIMA("BillCity error:" + additionalError + " - URL :" + url);
                    return "";
                }
                else
                {
                    System.IO.File.WriteAllBytes(filename, output);
                }

                return filename;
            }
            catch (Exception exc)
            {
                FileUtils.WriteInLogIMA("BillCity error:", exc);
                return "";
            }
        }
    
        /// <summary>The extension of a PDF file.</summary>
        public const string fileDotPdf = ".pdf";

        /// <summary>The administrator's base folder (the program's own folder, with its separator at the end).</summary>
        public static string GetBasePathAAdmin()
        {
            // Trailing separators of either kind are removed and exactly one is added back, so
            // both "C:\app" and "C:\app\" give "C:\app\".
            return System.AppDomain.CurrentDomain.BaseDirectory.TrimEnd('/', '\\') + System.IO.Path.DirectorySeparatorChar;
        }
    }
}
