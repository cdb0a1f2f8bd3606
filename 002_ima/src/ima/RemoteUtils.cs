/*
 * Client-side helpers that reach a remote server object over an HTTP remoting channel to upload,
 * download, copy and delete files in per-database folders, send a service document by e-mail, sync
 * one product item, report folder size and build a database backup that ends up in a local file.
 * Most static operations call ConnectToRemoteServer, which reads host and port from SettingsFromDB
 * into static fields and stores the proxy in remoteObject, then release it in a finally block with
 * DisconnectFromRemoteServer, so the shared proxy and channel are valid only between those two
 * calls. Transfers move 65536-byte pieces while a dlgProgressBar is shown and Application.DoEvents
 * keeps the window responsive. A backup runs the remote archive step on a background worker while
 * the UI thread polls progress, then fetches the archive either piece by piece or over HTTP. GZip
 * helpers and size formatting round the file out.
 */
using global::Utils;
using ImaCommonSettings;
using ImaRemoteObjects;
using pComponents;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data.Common;
using System.Data.SqlClient;
using System.IO;
using System.Net;
using System.Runtime.Remoting;
using System.Runtime.Remoting.Channels;
using System.Runtime.Remoting.Channels.Http;
using System.Windows.Forms;
using Utils;
using Utils.Definitions;

namespace ima
{
    /// <summary>
    /// Everything except the backup path is static; BackupOneClientDB needs an instance because its
    /// worker handlers and TaskReturnUtils are instance members.
    /// </summary>
    public class RemoteUtils
    {
        /// <summary>
        /// Proxy set by ConnectToRemoteServer and set to null by DisconnectFromRemoteServer;
        /// because it is static, any disconnect clears it for every caller.
        /// </summary>
        static private ImaRemoteObjects.ImaRemoteObjects remoteObject;
        /// <summary>
        /// Static dialog created by BackupOneClientDB and then used by DownloadFileFromUrl,
        /// DownloadFile and the progress handlers, so those must run only after it exists.
        /// </summary>
        private static dlgProgressBar dlgProgressBarTask;//progress bar
        /// <summary>
        /// Worker that runs the remote backup call off the UI thread.
        /// </summary>
        private pBackgroundWorker bwTaskUtils = null;
        /// <summary>
        /// Receives the worker's result in the completed handler; BackupOneClientDB then reads
        /// UserMessage from it as the server path of the archive.
        /// </summary>
        private RemBaseStruct TaskReturnUtils = new RemBaseStruct();

        // konstruktor
        public RemoteUtils()
        {

        }



        /// <summary>
        /// These four values are refilled by GetSettings on every connect.
        /// </summary>
        static string RemoteServerAddress = "";
        static string RemotePortNumber = "";
        static string ChannelUrl = "";
        static string DirectoryUrl = "";
        /// <summary>
        /// Registered anew by each connect and unregistered by each disconnect.
        /// </summary>
        protected static HttpClientChannel clientChannel = null;

        /// <summary>
        /// Reread on every connection, so changed settings take effect at the next connect.
        /// </summary>
        static private void GetSettings()
        {
            RemotePortNumber = SettingsFromDB.RemotePortNumber;
            RemoteServerAddress = SettingsFromDB.RemoteHostAddress;
            ChannelUrl = String.Format("http://{0}:{1}/ImaRemoteObjects", RemoteServerAddress, RemotePortNumber);
            DirectoryUrl = String.Format("http://{0}:800/Downloads/", RemoteServerAddress);
        }


        /// <summary>
        /// Spojeni na remote object
        /// </summary>
        static public bool ConnectToRemoteServer()
        {
            // Any exception here is logged and turned into false; most callers then throw their
            // own exception.
            try
            {
                GetSettings();
                clientChannel = new System.Runtime.Remoting.Channels.Http.HttpClientChannel();
                // Registering again before DisconnectFromRemoteServer throws because a channel of
                // the same name is already registered, which lands in the catch and returns false;
                // this is why every caller disconnects in finally.
                ChannelServices.RegisterChannel(clientChannel, true);

                // Register the server object as a well-known client type
                WellKnownClientTypeEntry remoteType = new WellKnownClientTypeEntry(typeof(ImaRemoteObjects.ImaRemoteObjects), ChannelUrl);
                // The client type stays registered after the first connect in the process, so
                // later registrations throw; swallowing that lets reconnects proceed.
                try
                {
                    RemotingConfiguration.RegisterWellKnownClientType(remoteType);
                }
                catch
                {
                }
                // Obtain a reference to the remote object

                // Create message sink using a connection string.
                string uri;
                System.Runtime.Remoting.Messaging.IMessageSink messageSink =
                    clientChannel.CreateMessageSink(ChannelUrl, null, out uri);
                string bind = ChannelUrl;
                string newUrl = clientChannel.Parse(bind, out uri);
                // Activator.GetObject only builds a proxy without contacting the server, so
                // returning true does not prove the server is reachable; network errors appear on
                // the first remote call.
                remoteObject = (ImaRemoteObjects.ImaRemoteObjects)Activator.GetObject(typeof(ImaRemoteObjects.ImaRemoteObjects), ChannelUrl);
                return true;
            }
            catch (Exception Ex)
            {
                FileUtils.WriteInLogIMA("RemoteUtils ConnectToRemoteServer - " + Ex.Message);
            }
            return false;
        }

        /// <summary>
        /// Any exception, for example after a failed connect left the channel null, is logged and
        /// swallowed, so this can run from finally blocks without masking the original result.
        /// </summary>
        static public void DisconnectFromRemoteServer()
        {
            try
            {
                remoteObject = null;
                ChannelServices.UnregisterChannel(clientChannel);
                clientChannel = null;
            }
            catch (Exception Ex)
            {
                FileUtils.WriteInLogIMA("RemoteUtils DisconnectFromRemoteServer - " + Ex.Message);
            }
        }

        /// <summary>
        /// Uploads the local file under its own name into the current data catalog folder, then
        /// asks the server to mail it with the service-document settings; returns the server
        /// result, or Result -1 with the message when a step fails.
        /// </summary>
        static public RemBaseStruct EmailServiceDoc(string OriginalFileName, string Recipients)
        {
            // This check sits outside the try, so a failed connect reaches the caller as an
            // exception and no progress dialog is created.
            if (!ConnectToRemoteServer()) throw new System.NullReferenceException("Připojení na server se nezdařilo.");
            dlgProgressBar dlgProgressBarUpload = new dlgProgressBar();
            try
            {
                pProgressBar p = dlgProgressBarUpload.progBar;
                dlgProgressBarUpload.Show();
                dlgProgressBarUpload.BringToFront();

                if (remoteObject == null)
                {
                    throw new System.NullReferenceException("Vypnutý vzdálený Remote server");
                }

                string fileSavePath = "";
                // No separator is added after UploadedFilesPath, so it must end with one; for
                // "D:\Up\", catalog "Cat1" and "C:\docs\a.pdf" the server path is
                // "D:\Up\Cat1\a.pdf".
                fileSavePath = SettingsFromDB.UploadedFilesPath + GV.gv.DataCatalog_Current + @"\" + System.IO.Path.GetFileName(OriginalFileName);//s tímto názvem se uloží na serveru

                byte[] readByte = new byte[65536];
                FileStream myFileStream = File.OpenRead(OriginalFileName);
                long fileLength = myFileStream.Length;
                p.Minimum = 0;
                // One step per 65536-byte piece plus one: a 150000-byte file gives 150000/65536 =
                // 2, so Maximum 3, and the reads return 65536, 65536 and 18928 bytes, moving Value
                // to 3.
                p.Maximum = (int)(fileLength / readByte.Length) + 1;
                p.Value = 0;
                p.Step = 1;
                MemoryStream stream = new MemoryStream();
                bool initUpload = true, writing = true;
                int counter = 0;
                while (writing)
                {
                    stream = new MemoryStream();
                    // Read can return fewer bytes than asked; only 0 means end of file.
                    int bytesRead = myFileStream.Read(readByte, 0, readByte.Length);
                    if (bytesRead <= 0)
                    {
                        writing = false;
                        // At end of file the bar is forced to Maximum, which covers sizes that are
                        // exact multiples of 65536, where the counter stops one short.
                        p.Value = p.Maximum;//jednistak to nedojede posledních x prcent hodnot 
                    }
                    else
                    {
                        stream.Write(readByte, 0, bytesRead);
                        // initUpload is true only for the first piece, so the server can tell the
                        // opening piece of the file from the ones that follow.
                        RemBaseStruct b = remoteObject.SendFileByPieces(stream.ToArray(), fileSavePath, initUpload);
                        // A -1 from the server stops the upload and returns the server's struct;
                        // finally still disposes the dialog and disconnects.
                        if (b.Result == -1)
                        {
                            FileUtils.WriteInLogIMA("RemoteUtils SendFileByPieces - " + b.LogMessage);
                            return b;
                        }
                        stream.Close();
                        initUpload = false;
                        counter++;
                        p.Value = counter;
                        // Lets the dialog repaint between pieces, since the loop runs on the UI
                        // thread.
                        Application.DoEvents();
                    }
                }
                myFileStream.Close();
                //poslani a uložení emailu
                RemBaseStruct ret = remoteObject.EmailServcieDoc(fileSavePath, Recipients, SettingsFromDB.Sett_ServiceDocEmail_FromAddress,
                    SettingsFromDB.Sett_ServiceDocEmail_SmtpServer, SettingsFromDB.Sett_ServiceDocEmail_Username,
                    SettingsFromDB.Sett_ServiceDocEmail_Password, SettingsFromDB.Sett_ServiceDocEmail_PortNo,
                    SettingsFromDB.Sett_ServiceDocEmail_Subject, SettingsFromDB.Sett_ServiceDocEmail_Body);
                return ret;
            }
            catch (Exception Ex)
            {
                // Any exception, including a missing source file, becomes Result -1 carrying the
                // exception message.
                FileUtils.WriteInLogIMA("RemoteUtils SendFents - " + Ex.Message);
                return new ImaCommonSettings.RemBaseStruct() { LogMessage = Ex.Message, Result = -1 };
            }
            finally
            {
                // Runs on every exit after the dialog was created, including the early return on a
                // failed piece.
                dlgProgressBarUpload.Dispose();
                DisconnectFromRemoteServer();
            }
        }


        /// <summary>
        /// Upload souboru
        /// </summary>
        /// <param name="OriginalFileName">cesta a nazev souboru v klientském PC</param>
        /// <param name="isForMain">v local modu určuje to, jestli jde o mainDB</param>
        static public string SendFile(string OriginalFileName, bool isForMain)
        {
            // Returns the full server path of the uploaded copy, or an empty string when any step
            // fails, so callers cannot tell a remote error from a local one.
            if (!ConnectToRemoteServer()) throw new System.NullReferenceException("Připojení na server se nezdařilo.");
            dlgProgressBar dlgProgressBarUpload = new dlgProgressBar();
            try
            {
                pProgressBar p = dlgProgressBarUpload.progBar;
                dlgProgressBarUpload.Show();
                dlgProgressBarUpload.BringToFront();

                if (remoteObject == null)
                {
                    throw new System.NullReferenceException("Vypnutý vzdálený Remote server");
                }

                string fileSavePath = "";
                // In local mode isForMain chooses the main database folder instead of the current
                // data catalog.
                if (isForMain)
                {
                    // The stored name is the millisecond tick count plus the original extension,
                    // e.g. tick 123456789 and "x.docx" give "...\MainDBName\123456789.docx".
                    fileSavePath = SettingsFromDB.UploadedFilesPath + GV.gv.IMA_MainDBName + @"\" +
                Environment.TickCount.ToString() + Path.GetExtension(OriginalFileName);//s tímto názvem se uloží na serveru
                }
                else
                {
                    fileSavePath = SettingsFromDB.UploadedFilesPath + GV.gv.DataCatalog_Current + @"\" +
                Environment.TickCount.ToString() + Path.GetExtension(OriginalFileName);//s tímto názvem se uloží na serveru
                }

                byte[] readByte = new byte[65536];
                FileStream myFileStream = File.OpenRead(OriginalFileName);
                long fileLength = myFileStream.Length;
                p.Minimum = 0;
                p.Maximum = (int)(fileLength / readByte.Length) + 1;
                p.Value = 0;
                p.Step = 1;
                MemoryStream stream = new MemoryStream();
                bool initUpload = true, writing = true;
                int counter = 0;
                while (writing)
                {
                    stream = new MemoryStream();
                    int bytesRead = myFileStream.Read(readByte, 0, readByte.Length);
                    if (bytesRead <= 0)
                    {
                        writing = false;
                        p.Value = p.Maximum;//jednistak to nedojede posledních x prcent hodnot 
                    }
                    else
                    {
                        stream.Write(readByte, 0, bytesRead);
                        // Same piece protocol as EmailServiceDoc: initUpload marks only the first
                        // call.
                        RemBaseStruct b = remoteObject.SendFileByPieces(stream.ToArray(), fileSavePath, initUpload);
                        if (b.Result == -1)
                        {
                            FileUtils.WriteInLogIMA("RemoteUtils Sendfile - " + b.LogMessage);
                            return "";
                        }
                        stream.Close();
                        initUpload = false;
                        counter++;
                        p.Value = counter;
                        Application.DoEvents();
                    }
                }
                myFileStream.Close();
                // This is the server-side path, including UploadedFilesPath, not just the file
                // name.
                return fileSavePath;
            }
            catch (Exception Ex)
            {
                FileUtils.WriteInLogIMA("RemoteUtils SendFents - " + Ex.Message);
                return "";
            }
            finally
            {
                dlgProgressBarUpload.Dispose();
                DisconnectFromRemoteServer();
            }
        }

        /// <summary>
        /// Deletes DBName's copy of the file on the server; a failed connect, a nonzero result or
        /// any exception all surface as the same NullReferenceException, and the original exception
        /// is dropped.
        /// </summary>
        static public void DeleteFile(string OldSavedFileName, string DBName)
        {
            try
            {
                // Inside the try, so this throw is also caught and replaced at the catch below.
                if (!ConnectToRemoteServer()) throw new System.NullReferenceException("Připojení na server se nezdařilo.");
                OldSavedFileName = SettingsFromDB.UploadedFilesPath + DBName + @"\" +
                    OldSavedFileName;
                RemBaseStruct ret = remoteObject.DeleteFile(OldSavedFileName);
                if (ret.Result != 0)
                {
                    throw new System.NullReferenceException("Připojení na server se nezdařilo.");
                }
            }
            catch
            {
                throw new System.NullReferenceException("Připojení na server se nezdařilo.");
            }
            finally
            {
                DisconnectFromRemoteServer();
            }
        }

        /// <summary>
        /// Same as the overload above, except that the folder comes from the globals rather than a
        /// parameter.
        /// </summary>
        static public void DeleteFile(string OldSavedFileName)
        {
            bool UseMainDB = false;
            try
            {
                if (!ConnectToRemoteServer()) throw new System.NullReferenceException("Připojení na server se nezdařilo.");

                // With UseMainDB fixed at false, the current data catalog folder is the one used.
                if (UseMainDB)
                    OldSavedFileName = SettingsFromDB.UploadedFilesPath + GV.gv.IMA_MainDBName + @"\" +
                                OldSavedFileName;
                else
                    OldSavedFileName = SettingsFromDB.UploadedFilesPath + GV.gv.DataCatalog_Current + @"\" +
                                OldSavedFileName;

                RemBaseStruct ret = remoteObject.DeleteFile(OldSavedFileName);
                if (ret.Result != 0)
                {
                    throw new System.NullReferenceException("Připojení na server se nezdařilo.");
                }
            }
            catch
            {
                throw new System.NullReferenceException("Připojení na server se nezdařilo.");
            }
            finally
            {
                DisconnectFromRemoteServer();
            }

        }
        /// <summary>
        /// Copies one file name from sourceDB's folder to destDB's folder on the server and returns
        /// the server's Result code; exceptions are logged and rethrown as NullReferenceException.
        /// </summary>
        static public int CopyFile(string filename, string sourceDB, string destDB)
        {
            try
            {
                if (!ConnectToRemoteServer()) throw new System.NullReferenceException("Připojení na server se nezdařilo.");
                string oldFileName = SettingsFromDB.UploadedFilesPath + sourceDB + @"\" +
                    filename;
                string newFileName = SettingsFromDB.UploadedFilesPath + destDB + @"\" + filename;
                // The true argument is passed through to the server call unchanged.
                RemBaseStruct ret = remoteObject.CopyFile(oldFileName, newFileName, true);
                return ret.Result;
            }
            catch (Exception Ex)
            {
                FileUtils.WriteInLogIMA("CopyFile DMS - " + Ex.Message);
                throw new System.NullReferenceException("Připojení na server se nezdařilo.");
            }
            finally
            {
                DisconnectFromRemoteServer();
            }
        }

        /// <summary>
        /// Downloads a server file from the main or current catalog folder into a local file near
        /// the startup path and returns its local path, or an empty string on any failure.
        /// </summary>
        static public string GetFile(string FileName, bool isForMain)//FileName vrací včetně prefixu podadresáře
        {
            // The server path is built before connecting, so SettingsFromDB must already hold
            // UploadedFilesPath.
            string RetFileName = "";
            if (isForMain)
            {
                FileName = SettingsFromDB.UploadedFilesPath + GV.gv.IMA_MainDBName + @"\" +
                    FileName;
            }
            else
            {
                FileName = SettingsFromDB.UploadedFilesPath + GV.gv.DataCatalog_Current + @"\" +
                    FileName;
            }

            string DirSave = Application.StartupPath + @"\temp";
            // Connection failure throws before the try, so that finally does not run.
            if (!ConnectToRemoteServer()) throw new System.NullReferenceException("Připojení na server se nezdařilo.");
            dlgProgressBar dlgProgressBarGetFile = new dlgProgressBar();
            string filePath = "";
            try
            {
                if (!Directory.Exists(DirSave))
                {
                    var di = Directory.CreateDirectory(DirSave);
                }

                if (!string.IsNullOrEmpty(FileName))
                {
                    pProgressBar p = dlgProgressBarGetFile.progBar;
                    dlgProgressBarGetFile.Show();
                    dlgProgressBarGetFile.BringToFront();
                    // Asks for the length first; -1 means the file is missing or unreadable and
                    // nothing is written locally.
                    RemLongStruct ans = remoteObject.GetFileLength(FileName);
                    if (ans.BaseStruct.Result == -1)
                    {
                        return "";
                    }
                    else
                    {
                        Int64 totalDigit = 0;
                        int fileNumber = 1;
                        filePath = DirSave + Environment.TickCount.ToString() + Path.GetExtension(FileName);//použít i pro stažný adresář
                        BinaryWriter bw = new BinaryWriter(System.IO.File.Open(filePath, FileMode.Create));
                        //plneni progresbaru
                        p.Visible = true;
                        // One step per 65536-byte piece plus one, e.g. 200000 bytes gives 3 + 1 =
                        // 4.
                        p.Maximum = Convert.ToInt32(ans.Answer / 65536 + 1);
                        // Piece numbers start at 1, and the loop ends once the bytes received
                        // reach the reported length.
                        while (totalDigit < ans.Answer)
                        {
                            RemFileStruct s1 = remoteObject.GetFileByPieces(FileName, fileNumber);
                            if (s1.BaseStruct.Result != -1)
                            {
                                bw.Write(s1.Answer);
                                fileNumber++;
                                totalDigit += s1.Answer.Length;
                                p.Value += 1;
                                Application.DoEvents();
                            }
                            else
                            {
                                // The writer is closed before returning, so the local file handle
                                // is released even on a failed piece.
                                bw.Close();
                                FileUtils.WriteInLogIMA("RemoteUtils  GetFilesByPieces - " + s1.BaseStruct.LogMessage);
                                return "";
                            }
                        }
                        bw.Close();
                    }
                }
                return filePath;

            }
            catch (Exception Ex)
            {
                FileUtils.WriteInLogIMA("RemoteUtils GetFents - " + Ex.Message);
                return "";
            }
            finally
            {
                // Runs on every exit once the dialog exists, disposing it and releasing the
                // connection.
                dlgProgressBarGetFile.Dispose();
                DisconnectFromRemoteServer();
            }
        }


        /// <summary>
        /// Returns the byte size the server reports for the current catalog's upload folder, or -1
        /// when the remote call throws; a failed connect throws instead.
        /// </summary>
        static public long GetUploadFolderSize()
        {
            string FolderName = SettingsFromDB.UploadedFilesPath + GV.gv.DataCatalog_Current + @"\";

            if (!ConnectToRemoteServer()) throw new System.NullReferenceException("Připojení na server se nezdařilo.");
            try
            {
                ImaCommonSettings.RemLongStruct remStruct = remoteObject.GetUploadFolderSize(FolderName);
                return remStruct.Answer;
            }
            catch (Exception Ex)
            {
                FileUtils.WriteInLogIMA("GetUploadFolderSize - " + Ex.Message);
                return -1;
            }
            finally
            {
                DisconnectFromRemoteServer();
            }
        }

        /// <summary>
        /// velikost souboru pro zobrazeni
        /// </summary>
        /// <param name="filename">jméno souboru</param>
        /// <returns>string kolik mb, kb či bytů</returns>
        static public string ReadableFileSize(string filename)
        {
            // Divides by 1024 until the value is under 1024 or the largest unit is reached: 1536
            // gives "1.5 KB", and 1000000 gives "976.5625 KB" because nothing is rounded.
            string[] SizeSuffixes = { "Bytes", "KB", "MB", "GB", "TB" };
            double result = new System.IO.FileInfo(filename).Length;
            int suffixIndex = 0;
            while (result >= 1024 && suffixIndex + 1 < SizeSuffixes.Length)
            {
                ++suffixIndex;
                result = result / 1024;
            }
            // Formatting uses the current culture, so the decimal separator follows the user's
            // locale.
            return string.Format("{0} {1}", result, SizeSuffixes[suffixIndex]);
        }
        /// <summary>
        /// Same scaling as the overload above, for a length already known.
        /// </summary>
        static public string ReadableFileSize(long length)
        {
            string[] SizeSuffixes = { "Bytes", "KB", "MB", "GB", "TB" };
            double result = Convert.ToDouble(length);
            int suffixIndex = 0;
            while (result >= 1024 && suffixIndex + 1 < SizeSuffixes.Length)
            {
                ++suffixIndex;
                result = result / 1024;
            }
            return string.Format("{0} {1}", result, SizeSuffixes[suffixIndex]);
        }

        /// <summary>
        /// Writes a GZip-compressed copy of fi to save, replacing any existing file.
        /// </summary>
        static public void CompressFile(FileInfo fi, string save)
        {
            using (System.IO.FileStream originalFileStream = fi.OpenRead())
            {
                using (System.IO.FileStream compressedFileStream = System.IO.File.Create(save))
                {
                    // The GZipStream is disposed before the output file stream, which writes its
                    // final block and trailer while the file is still open.
                    using (System.IO.Compression.GZipStream compressionStream = new System.IO.Compression.GZipStream(compressedFileStream,
                       System.IO.Compression.CompressionMode.Compress))
                    {
                        // Copies the whole source through the compressor in one pass.
                        originalFileStream.CopyTo(compressionStream);
                    }
                }
            }
        }

        //Dekomprimace souboru
        static public void DecompressFile(FileInfo fi, string save)
        {
            // Reverse of CompressFile: reads GZip data from fi and writes the expanded bytes to
            // save, replacing any existing file.
            using (FileStream originalFileStream = fi.OpenRead())
            {
                string currentFileName = fi.FullName;

                using (FileStream decompressedFileStream = File.Create(save))
                {
                    using (System.IO.Compression.GZipStream decompressionStream = new System.IO.Compression.GZipStream(originalFileStream,
                        System.IO.Compression.CompressionMode.Decompress))
                    {
                        decompressionStream.CopyTo(decompressedFileStream);
                    }
                }
            }
        }

        #region ProductCatalogs

        /// <summary>
        /// synchronizuje jednu polozku
        /// </summary>
        /// <param name="ItemID">ID Produktu v DB</param>
        /// <param name="SyncLinkedUM">y = zmena se promítne i do linked Um</param>
        static public int SyncroItem(int ItemID, bool SyncLinkedUM)
        {
            // Returns -2 when the connection fails, -3 when the remote call throws, otherwise the
            // value the server returns for ItemID.
            try
            {
                if (!ConnectToRemoteServer())
                {
                    return -2;
                }
                return remoteObject.SynchroItem(ItemID);
            }
            catch
            {
                return -3;
            }
            finally
            {
                DisconnectFromRemoteServer();
            }
        }
        #endregion

        #region DownloadFileFromURL
        /// <summary>
        /// Uses dlgProgressBarTask, which BackupOneClientDB must create first. It spins on DoEvents
        /// until the completion handler sets FlagFileUpload, and returns false if the download
        /// itself failed.
        /// </summary>
        private bool DownloadFileFromUrl(string savePath, string outputFile, string path)
        {
            try
            {
                // Events from WebClient are raised through the UI message loop, which this thread
                // pumps in the loop below.
                WebClient wc = new WebClient();
                wc.DownloadProgressChanged += wc_DownloadProgressChanged;
                wc.DownloadFileCompleted += wc_DownloadFileCompleted;
                // Progress is in percent, so the dialog range is 0 to 100.
                dlgProgressBarTask.Setup(100, 0, path);

                string url = DirectoryUrl + outputFile;

                Uri URL = new Uri(url);
                // Cleared before starting so a failure left over from an earlier download does not
                // count.
                DownloadFailed = false;
                wc.DownloadFileAsync(URL, savePath);
                dlgProgressBarTask.Show();
                FlagFileUpload = false;
                // Blocks here while still repainting; only wc_DownloadFileCompleted ends the loop.
                while (!FlagFileUpload)
                {
                    Application.DoEvents();
                }
                if (DownloadFailed) return false;
            }
            catch (Exception Ex)
            {
                FileUtils.WriteInLogIMA("RemoteUtils DownloadFile - " + Ex.Message);
                return false;
            }
            return true;
        }

        /// <summary>
        /// Marks cancellation or any error as a failure, releases the wait loop and shows the
        /// completion message whether or not the download succeeded.
        /// </summary>
        private void wc_DownloadFileCompleted(object sender, AsyncCompletedEventArgs e)
        {
            DownloadFailed = e.Cancelled || e.Error != null;
            FlagFileUpload = true;
            gf.pMessage("Dokončeno", MessageBoxButtons.OK, MessageBoxIcon.Information);
        }

        private void wc_DownloadProgressChanged(object sender, DownloadProgressChangedEventArgs e)
        {
            // ProgressPercentage fits the 0 to 100 range set up in DownloadFileFromUrl.
            dlgProgressBarTask.Progress = e.ProgressPercentage;
            dlgProgressBarTask.Invalidate();
        }
        #endregion


        /// <param name="LocalFile">Uplna cesta s nazvem a priponou souboru</param>
        /// <param name="RemoteFile">jen prefix k DirectoryURL lokace + prefix k podstatnemu adresari na serveru kde se nachazi soubor (e.g. GV.gv.IMADBName+@"\documents_01.rtf")</param>
        static public bool DownloadFile(string LocalFile, string RemoteFile, string message)
        {
            // Uses remoteObject and dlgProgressBarTask without connecting or creating them, so it
            // must run inside an open connection after the dialog exists, as BackupOneClientDB
            // calls it.
            try
            {
                RemLongStruct ans = remoteObject.GetFileLength(RemoteFile);
                if (ans.BaseStruct.Result == -1)
                {
                    return false;
                }
                else
                {
                    Int64 totalDigit = 0;
                    int fileNumber = 1;
                    // FileMode.Create truncates an existing local file before the first piece is
                    // written.
                    BinaryWriter bw = new BinaryWriter(System.IO.File.Open(LocalFile, FileMode.Create));
                    //plneni progresbaru
                    dlgProgressBarTask.Setup(Convert.ToInt32(ans.Answer / 65536 + 1), 0, message);
                    while (totalDigit < ans.Answer)
                    {
                        RemFileStruct s1 = remoteObject.GetFileByPieces(RemoteFile, fileNumber);
                        if (s1.BaseStruct.Result != -1)
                        {
                            bw.Write(s1.Answer);
                            fileNumber++;
                            totalDigit += s1.Answer.Length;
                            // Advances one step per received piece.
                            dlgProgressBarTask.Progress++;
                            Application.DoEvents();
                        }
                        else
                        {
                            // The writer is closed before returning on a failed piece, releasing
                            // the local file handle.
                            bw.Close();
                            FileUtils.WriteInLogIMA("RemoteUtils  DownloadFile - " + s1.BaseStruct.LogMessage);
                            return false;
                        }
                    }
                    bw.Close();
                }
            }
            catch (Exception Ex)
            {
                FileUtils.WriteInLogIMA("RemoteUtils DownloadFile - " + Ex.Message);
                return false;
            }
            return true;
        }


        public void BackupDatabase()
        {

        }

        /// <summary>
        /// Asks for a local target file, has the server back up DBName into a zip in its temp
        /// folder, downloads it there, deletes the server copy and stamps the backup time; returns
        /// false only after a failure in those steps, and a cancelled dialog also returns true.
        /// </summary>
        public bool BackupOneClientDB(string DBName, string CompanyName)
        {
            // The dialog is static, so a previous instance is disposed before the shared field is
            // replaced.
            if (dlgProgressBarTask != null) dlgProgressBarTask.Dispose();
            dlgProgressBarTask = new dlgProgressBar();
            dlgProgressBarTask.Setup(100, 0, pLanguageClass.lngMain.TranslateOneValue("Zpracování"), pLanguageClass.lngMain.TranslateOneValue("Provozní databáze je zpracovávána"));
            dlgProgressBarTask.Show();
            SaveFileDialog saveFileDlg = new SaveFileDialog();
            // The loop below strips "/" and any other invalid file-name characters, so the
            // suggestion is "IMA", the DateToInt value and the company name run together, e.g.
            // company "A/B" contributes "AB".
            String nameOfFile = "IMA" + "/" + gf.DateToInt(DateTime.Now).ToString() + @"/" + CompanyName + ".imabackup";
            foreach (var c in Path.GetInvalidFileNameChars())
            {
                nameOfFile = nameOfFile.Replace(c.ToString(), string.Empty);
            }
            saveFileDlg.FileName = nameOfFile;
            saveFileDlg.Filter = "IMA BackUP files|*.imabackup";
            // On cancel nothing reaches the server; the else branch only hides and disposes the
            // dialog.
            if (saveFileDlg.ShowDialog() == DialogResult.OK)
            {
                if (!ConnectToRemoteServer()) throw new System.NullReferenceException("Připojení na server se nezdařilo.");
                try
                {
                    string RemoteTempFolder = remoteObject.GetTempFolder();
                    // Normalises the server's temp folder, e.g. "C:/tmp/" becomes "C:\tmp", so the
                    // backslash join below does not double up.
                    RemoteTempFolder = RemoteTempFolder.Replace("/", @"\").TrimEnd(new char[] { '\\' });
                    List<string> backupFileList = new List<string>();
                    List<string> databaseList = new List<string>();
                    Application.DoEvents();
                    string s = DBName;
                    string NewBackupSubDir = "";
                    // For DBName "Db1" and temp "C:\tmp" this is "C:\tmp\Db1.zip".
                    string savedPath = RemoteTempFolder + (@"\") + s + ".zip";//uložený předchozí mainDB
                    {
                        DbCommand CommDB = DatabaseUtils.DBUtils.CommandGeneral();
                        CommDB = DatabaseUtils.DBUtils.CommandGeneral();
                        // Runs on the shared transaction held by DatabaseUtils.DBUtils, with a
                        // 600-second timeout for large databases.
                        CommDB.Transaction = DatabaseUtils.DBUtils.dbTransaction;
                        CommDB.CommandText = "usp_SYS_BackUp_SubDir";
                        CommDB.CommandTimeout = 600;//10 minut timeout
                        CommDB.Parameters.Add(DatabaseUtils.DBUtils.GetDBParamString("@pDBName", s));
                        CommDB.Parameters.Add(DatabaseUtils.DBUtils.GetDBParamString("@pNewBackupSubDir", savedPath));

                        dlgProgressBarTask.Setup(100, 0, pLanguageClass.lngMain.TranslateOneValue("Zpracování") + System.Environment.NewLine + s);
                        CommDB.ExecuteReader();
                        // Each list holds just this one database and its path; they travel to the
                        // worker as arrays.
                        backupFileList.Add(savedPath);
                        databaseList.Add(s);
                        Application.DoEvents();
                        dlgProgressBarTask.Setup(100, 0, pLanguageClass.lngMain.TranslateOneValue("Probíhá vytváření zálohy na serveru."));

                        bwTaskUtils = new pBackgroundWorker();
                        bwTaskUtils.DoWork += bwTaskUtils_DoWork;
                        bwTaskUtils.RunWorkerCompleted += bwTaskUtils_RunWorkerCompleted;
                        // The object array is unpacked in bwTaskUtils_DoWork in this order: backup
                        // paths first, database names second.
                        bwTaskUtils.RunWorkerAsync(new object[] { backupFileList.ToArray(), databaseList.ToArray() });


                        long yyy = 0;
                        // The UI thread stays here until the worker finishes, relying on the
                        // completed handler to have stored TaskReturnUtils by the time IsBusy
                        // turns false.
                        while (bwTaskUtils.IsBusy)
                        {
                            // Polls the server only every 1000th pass to limit remote calls; yyy
                            // starts at 0, so the first pass polls.
                            if (yyy++ % 1000 == 0)
                                dlgProgressBarTask.Progress = remoteObject.getArchiveProgress();
                            Application.DoEvents();
                        }
                        bwTaskUtils.Dispose();

                        // The setting picks HTTP download from a served folder or piece-by-piece
                        // download over the remoting connection.
                        if (SettingsFromDB.SettMain_UseWebClientDownloadOnDbBackup)
                        {
                            // Only the archive's name with a .zip extension is kept, e.g.
                            // UserMessage "C:\tmp\x.bak" gives "x.zip" inside the virtual folder.
                            string FileNameOnServer = Functions.AddTrailingBackSlash(SettingsFromDB.SettMain_ServerVirtualFolder) +
                                Path.GetFileName(Path.ChangeExtension(TaskReturnUtils.UserMessage, ".zip"));
                            // The download asks DirectoryUrl for just the file name, so this only
                            // works when the virtual folder is what the web server exposes under
                            // /Downloads/.
                            RemBaseStruct ret = remoteObject.MoveFile(TaskReturnUtils.UserMessage, FileNameOnServer);
                            if (ret.Result != 0) throw new System.NullReferenceException(ret.LogMessage);
                            bool retOk = DownloadFileFromUrl(saveFileDlg.FileName, Path.GetFileName(FileNameOnServer), pLanguageClass.lngMain.TranslateOneValue("Stahování ZIP souboru"));
                            if (!retOk) throw new System.NullReferenceException("Vytvoření zálohy nebylo úspěšné.");
                            // Removes the moved archive once it is saved locally; a failure here
                            // still falls into the outer catch.
                            DeleteFileOnServer(FileNameOnServer);
                        }
                        else
                        {
                            // Piece download uses the connection still open from above.
                            bool retOk = DownloadFile(saveFileDlg.FileName, TaskReturnUtils.UserMessage,
                                pLanguageClass.lngMain.TranslateOneValue("Stahování ZIP souboru"));
                            if (!retOk) throw new System.NullReferenceException("Vytvoření zálohy nebylo úspěšné.");
                            DeleteFileOnServer(TaskReturnUtils.UserMessage);
                            gf.pMessage("Dokončeno", MessageBoxButtons.OK, MessageBoxIcon.Information);
                        }
                        // Failure to record the backup time is only logged; the backup is still
                        // reported as successful.
                        try
                        {
                            string sqlquery = @" update ^DatabaseName.dbo.C_SUBJECT" + " set C_BACKUP_DATE_GET_MAINDB = @NOW where C_BACKUP_GET_MAINDB_USER = @userId and C_NAME = @dbname";
                            DbCommand CommandDB = DatabaseUtils.DBUtils.CommandUpdate();
                            CommandDB.CommandText = String.Format(sqlquery, GV.gv.IMA_MainDBName);
                            CommandDB.Parameters.Add(DatabaseUtils.DBUtils.GetDBParamInt32BiggerThan0("userId", GV.gv.UserData.ID));
                            CommandDB.Parameters.Add(DatabaseUtils.DBUtils.GetDBParamString("dbname", DBName));
                            int Ret = CommandDB.ExecuteNonQuery();
                        }
                        catch (Exception Ex)
                        {
                            FileUtils.WriteInLogIMA("RemoteUtils BackupOneClientDB 3 - Chyba uložení času vytvoření backupu do DB :" + Ex.Message);
                        }
                        return true;
                    }
                }
                catch (Exception Second)
                {
                    // Any failure above, including the NullReferenceExceptions thrown as signals,
                    // shows an error message and returns false.
                    DialogResult Diar = gf.pMessage("Vytvoření zálohy nebylo úspěšné.", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    FileUtils.WriteInLogIMA("RemoteUtils BackupOneClientDB - " + Second.Message);
                    return false;
                }
                finally
                {
                    // Disconnects before disposing the dialog, on success and failure alike.
                    DisconnectFromRemoteServer();
                    dlgProgressBarTask.Hide();
                    dlgProgressBarTask.Dispose();
                }
            }
            else
            {
                dlgProgressBarTask.Hide();
                dlgProgressBarTask.Dispose();
            }
            return true;
        }


        //BACKUP DB END
        private void bwTaskUtils_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            // If the worker threw, reading e.Result rethrows that error here instead of storing a
            // struct.
            TaskReturnUtils = (RemBaseStruct)e.Result;
        }

        private void bwTaskUtils_DoWork(object sender, DoWorkEventArgs e)
        {
            object[] argu = (object[])e.Argument;
            // Runs on the worker thread, passing the two arrays and the db_passw value to the
            // server's backup call.
            e.Result = remoteObject.CreateBackupFile((string[])argu[0],
                (string[])argu[1], GV.gv.db_passw());
        }
        /// <summary>
        /// Works on whatever connection is already open; a nonzero result or any exception is
        /// rethrown as NullReferenceException carrying the server or exception message.
        /// </summary>
        private static void DeleteFileOnServer(string FileName)
        {
            try
            {
                RemBaseStruct ret = remoteObject.DeleteFile(FileName);
                if (ret.Result != 0)
                {
                    throw new System.NullReferenceException(ret.LogMessage);
                }
            }
            catch (Exception Ex)
            {
                throw new System.NullReferenceException(Ex.Message);
            }
        }


        #region backgroundBackupprogress
        /// <summary>
        /// Reads a percentage from the first three characters of a SQL info message, e.g. "45
        /// percent processed." gives "45 ", which int.TryParse accepts since it allows trailing
        /// whitespace.
        /// </summary>
        private static void C_XV_InfoMessage(object sender, SqlInfoMessageEventArgs e)
        {
            dlgProgressBarTask.Refresh();
            int perct;
            if (int.TryParse(e.Message.Substring(0, 3), out perct))
            {
                dlgProgressBarTask.Progress = perct;
            }
            // Forces completion when the message reports 100 percent.
            if (e.Message.Contains("100 percent"))
            {
                dlgProgressBarTask.Progress = 100;
            }

        }

        private void wc_UploadCompleted(object sender, UploadFileCompletedEventArgs e)
        {
            // Shares FlagFileUpload with the download wait loop, so an upload completion would
            // also release it.
            FlagFileUpload = true;
        }

        private void wc_UploadProgressChanged(object sender, UploadProgressChangedEventArgs e)
        {
            // Percent progress, matching a dialog set to the 0 to 100 range.
            dlgProgressBarTask.Progress = e.ProgressPercentage;
            dlgProgressBarTask.Invalidate();
        }
        /// <summary>
        /// smazani firmy z tabulky klientu(C_SUBJECT) - smaze se cela radka
        /// </summary>
        public static bool DeleteCompanyFromCompaniesTable(int CompanyID, bool ManageTransactions)
        {
            // Deletes by C_ID in the main database's C_SUBJECT table; ManageTransactions is passed
            // through to RunOneSQL.
            TBaseStruct Ret = DatabaseUtils.DBUtils.RunOneSQL(String.Format("DELETE FROM {0}.dbo.C_SUBJECT WHERE C_ID = {1}", GV.gv.IMA_MainDBName, CompanyID), false, ManageTransactions);
            if (Ret.Result != 0)
            {
                FileUtils.WriteInLogIMA("RemoteUtils DeleteCompanyFromCompaniesTable - " + Ret.LogMessage);
            }
            // True only when RunOneSQL reports 0; other results are logged first.
            return (Ret.Result == 0);
        }
        #endregion

        #region konec backup db
        /// <summary>
        /// Both checks can match one message, e.g. "10 percent processed." first sets 100 via "0
        /// percent", then parses "10" and ends at 10.
        /// </summary>
        private void C_XV_InfoMessageB(object sender, SqlInfoMessageEventArgs e)
        {
            if (e.Message.Contains("0 percent"))
            {
                dlgProgressBarTask.Progress = 100;
            }
            if (e.Message.Contains("percent processed."))
            {
                // The first three characters are trimmed before conversion, e.g. "5 p" becomes
                // "5".
                string s = e.Message.Substring(0, 3).Trim();
                dlgProgressBarTask.Progress = Convert.ToInt32(s);
            }
        }

        /// <summary>
        /// Worker body for extraction with an empty third argument; argus holds the path string and
        /// the bool in that order.
        /// </summary>
        void bwTaskUtils_DoWorkExtract(object sender, DoWorkEventArgs e)
        {
            object[] argus = (object[])e.Argument;
            e.Result = remoteObject.ExtractFile((string)argus[0], (bool)argus[1], "");
        }
        /// <summary>
        /// Same as bwTaskUtils_DoWorkExtract, but passes the db_passw value as the third argument.
        /// </summary>
        void bwTaskUtils_DoWorkExtractPassword(object sender, DoWorkEventArgs e)
        {
            object[] argus = (object[])e.Argument;
            e.Result = remoteObject.ExtractFile((string)argus[0], (bool)argus[1], GV.gv.db_passw());
        }

        /// <summary>
        /// Stores the extraction result in the same field the backup path uses, so it overwrites
        /// any earlier backup result.
        /// </summary>
        void bwTaskUtils_RunWorkerCompletedExtract(object sender, RunWorkerCompletedEventArgs e)
        {
            TaskReturnUtils = (RemBaseStruct)e.Result;
        }
        #endregion





        /// <summary>
        /// Set by the download and upload completion handlers and reset by DownloadFileFromUrl
        /// after it starts a download.
        /// </summary>
        private static bool FlagFileUpload = false;
        /// <summary>
        /// Set by wc_DownloadFileCompleted and read after the wait loop to decide
        /// DownloadFileFromUrl's result.
        /// </summary>
        private static bool DownloadFailed = false;
    }
}
