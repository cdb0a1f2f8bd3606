/*
 * Moves attachment files between the client and a remote file service, and records uploads in the
 * database. SaveUploadedDoc and SaveUploadedImage compress the chosen file into a temp file and
 * send it through FormUpload. They then insert a row into docs or images inside a transaction and
 * return the new key, or -1. FormUpload posts a multipart form to a fixed address and, for premium
 * updates, asks CheckFile for the stored size to confirm the upload. DownloadFile, DeleteFile and
 * CheckFile each post dbName and file, with the x-api-key header, and report failure through
 * negative codes or the string "-1".
 */
namespace Utils
{
    using System;
    using System.Collections.Specialized;
    using System.Data.Common;
    using System.Drawing;
    using System.IO;
    using System.Net;
    using System.Text;
    using System.Windows.Forms;
    using A;
    using DatabaseUtils;
    using ima;
    using MySql.Data.MySqlClient;
    using Newtonsoft.Json.Linq;
    using pComponents;
    using global::Utils;

    public class ImaApiUtils
    {
        /// <summary>
        /// Returns 0 on success, or -1 when the service answers anything but the text "0", which is
        /// then shown to the user. It returns -2 when the premium size check disagrees. The whole
        /// file is read into memory and sent with the current catalog name as dbName.
        /// </summary>
        private static int FormUpload(string filePath, string fileName)
        {
            byte[] fileToUpload = File.ReadAllBytes(filePath);
            var formData = new System.Collections.Generic.Dictionary<String, object>();
            formData.Add("dbName", GV.gv.DataCatalog_Current);
            formData.Add("file", new WebUtils.FormUpload.FileParameter(fileToUpload, fileName));

            String URL = "https://files.example/ima3/api";
            String ApiPath = "/upload_file";
            var response = WebUtils.FormUpload.MultipartFormDataPost(URL + ApiPath, null, formData);

            Stream s = response.GetResponseStream();
            StreamReader sr = new StreamReader(s);
            String result = sr.ReadToEnd();
            response.Close();

            if (result != "0")
            {
                gf.pMessage(result);
                return -1;
            }

            if (GV.gv.IsPremiumUpdate)
            {
                // CheckFile returns -1 or -2 on failure, and neither can equal a real file length,
                // so a failed check counts as a size mismatch.
                int fileSizeOnServer = CheckFile(fileName);

                if (fileSizeOnServer != new FileInfo(filePath).Length)
                    return -2;
            }

            return 0;
        }

        /// <summary>
        /// Returns the path of a temp file that holds the response body, or the string "-1" after
        /// logging an exception. Callers must test for "-1" before they use the result as a path.
        /// </summary>
        public static string DownloadFile(string file_name)
        {
            using (WebClient webClient = new WebClient())
            {
                try
                {
                    webClient.Headers.Add("x-api-key", GV.gv.api_key);

                    var data = new NameValueCollection();
                    data["dbName"] = GV.gv.DataCatalog_Current;

                    // Downloads go into an ImaDownload folder under the user's temp path, which is
                    // created when missing. Each file is named after Environment.TickCount with a
                    // .tmp extension.
                    string tempPath = Path.GetTempPath() + "ImaDownload" + "\\";
                    bool bExists = Directory.Exists(tempPath);
                    if (!bExists)
                    {
                        DirectoryInfo di = Directory.CreateDirectory(tempPath);
                    }

                    string tempFile = tempPath + Environment.TickCount + ".tmp";
                    data["file"] = file_name;

                    var response = webClient.UploadValues("prep_dl.php", "POST", data);
                    File.WriteAllBytes(tempFile, response);
                    return tempFile;
                }
                catch (Exception ex)
                {
                    FileUtils.WriteInLogIMA("service_file_helper.DownloadFile: " + ex.Message);
                    return "-1";
                }
            }
        }

        /// <summary>
        /// Success is judged from the response text: "1" only when it contains "File deleted",
        /// otherwise "-1", which also covers any exception.
        /// </summary>
        public static string DeleteFile(string file_name)
        {
            using (WebClient webClient = new WebClient())
            {
                try
                {
                    webClient.Headers.Add("x-api-key", GV.gv.api_key);

                    var data = new NameValueCollection();
                    data["dbName"] = GV.gv.DataCatalog_Current;
                    data["file"] = file_name;

                    var response = webClient.UploadValues("delete_file.php", "POST", data);
                    if (System.Text.Encoding.UTF8.GetString(response).Contains("File deleted"))
                        return "1";

                    return "-1";
                }
                catch (Exception ex)
                {
                    FileUtils.WriteInLogIMA("service_file_helper.DeleteFile: " + ex.Message);
                    return "-1";
                }
            }
        }

        /// <summary>
        /// Returns the new docs key, or -1 when the upload fails or any step throws. The progress
        /// bar runs from 0 to 3 and advances once after the parameters are built, once after the
        /// insert and once after the commit.
        /// </summary>
        public static int SaveUploadedDoc(string OriginalFileNameAndPath, string tableName, int recID,
            int upload_type, dlgProgressBar_2Bars frmprogress)
        {
            try
            {
                pProgressBar progress = frmprogress.progBar1;
                frmprogress.Show();
                frmprogress.BringToFront();
                progress.Minimum = 0;
                progress.Maximum = 3;
                progress.Value = 0;
                progress.Step = 1;

                var docFileInfo = new FileInfo(OriginalFileNameAndPath);

                string tempFileName = Path.GetTempFileName();
                RemoteUtils.CompressFile(docFileInfo, tempFileName);
                var docFileInfoCompressed = new FileInfo(tempFileName);
                // For example, if GetTempFileName gives tmp3A4F.tmp, the base name tmp3A4F loses
                // "tmp" and becomes 3A4F. With a tick count of 12345678, the server name is then
                // 3A4F12345678.tmp.
                string serverFileName = Path.GetFileNameWithoutExtension(tempFileName).Replace("tmp", "") +
                                        Environment.TickCount.ToString() + ".tmp";

                // A failed upload returns before any database work, so no docs row is written for
                // it.
                if (FormUpload(tempFileName, serverFileName) != 0)
                    return -1;

                MySqlCommand cmd = DBUtils.CommandInsert();
                cmd.CommandText = @"
				INSERT INTO docs
				(
					`TableName`, `RecordID`, `OriginalFileName`, `ServerFileName`, `FileSize`, `FileSizeCompressed`,
                    `UploadType`, `DateTimeCreate`, `UserCreateID`
				)
				VALUES
				(
					?Param_TableName, ?Param_RecordID, ?Param_OriginalFileName, ?Param_ServerFileName, 
					?Param_FileSize, ?Param_FileSizeCompressed, ?Param_UploadType, CURRENT_TIMESTAMP, ?Param_UserID
				)
				";

                cmd.Parameters.Add(DBUtils.GetDBParamString("?Param_TableName", tableName));
                cmd.Parameters.Add(DBUtils.GetDBParamInt32("?Param_RecordID", recID));
                MySqlParameter paramOriginalFileName = cmd.Parameters.Add(DBUtils.GetDBParamString("?Param_OriginalFileName",
                    Path.GetFileName(OriginalFileNameAndPath)));
                cmd.Parameters.Add(DBUtils.GetDBParamString("?Param_ServerFileName", serverFileName));
                // FileSize is the length of the original file and FileSizeCompressed that of the
                // compressed temp file, both in bytes.
                MySqlParameter paramFileSize = cmd.Parameters.Add(DBUtils.GetDBParamInt64("?Param_FileSize", docFileInfo.Length));
                MySqlParameter paramFileSizeCompressed = cmd.Parameters.Add(DBUtils.GetDBParamInt64("?Param_FileSizeCompressed",
                    docFileInfoCompressed.Length));
                MySqlParameter paramCreateUser = cmd.Parameters.Add(DBUtils.GetDBParamInt32BiggerThan0("?Param_UserID",
                    GV.gv.UserData.ID));
                cmd.Parameters.Add(DBUtils.GetDBParamInt32("?Param_UploadType", upload_type));

                progress.Value = progress.Value + 1;
                // DoEvents processes pending window messages, so the progress dialog can repaint
                // between the blocking steps.
                Application.DoEvents();

                // The shared transaction has to exist before it is attached to the command. The
                // new key is then read inside it, before Commit.
                DBUtils.BeginTransaction();
                cmd.Transaction = DBUtils.dbTransaction;
                cmd.ExecuteNonQuery();

                progress.Value = progress.Value + 1;
                Application.DoEvents();

                int id = DBUtils.ReturnPK("docs", "id"); //Този ред трябва да се извика след ExecuteNonQuery!

                DBUtils.Commit();

                progress.Value = progress.Value + 1;
                Application.DoEvents();

                return id;
            }
            catch (Exception ex)
            {
                // Any exception rolls back the shared transaction, logs the message and returns
                // -1.
                DBUtils.Rollback();
                FileUtils.WriteInLogIMA("services_file_helper.SaveUploadedDoc: " + ex.Message);
                return -1;
            }
            finally
            {
            }
        }

        /// <summary>
        /// Follows the same flow as SaveUploadedDoc but writes to images and has no upload type. It
        /// also stores a JPEG thumbnail made from the original, uncompressed file.
        /// </summary>
        public static int SaveUploadedImage(string OriginalFileNameAndPath, string tableName, int recID,
            dlgProgressBar_2Bars frmprogress)
        {
            try
            {
                pProgressBar progress = frmprogress.progBar1;
                frmprogress.Show();
                frmprogress.BringToFront();
                progress.Minimum = 0;
                progress.Maximum = 3;
                progress.Value = 0;
                progress.Step = 1;

                var docFileInfo = new FileInfo(OriginalFileNameAndPath);

                string tempFileName = Path.GetTempFileName();
                RemoteUtils.CompressFile(docFileInfo, tempFileName);
                var docFileInfoCompressed = new FileInfo(tempFileName);
                string serverFileName = Path.GetFileNameWithoutExtension(tempFileName).Replace("tmp", "") +
                                        Environment.TickCount.ToString() + ".tmp";

                if (FormUpload(tempFileName, serverFileName) != 0)
                    return -1;

                MySqlCommand cmd = DBUtils.CommandInsert();
                cmd.CommandText = @"
				INSERT INTO images
				(
					`ServerFileName`, `TableName`, `RecordID`, `OriginalFileName`, `FileSize`, `FileSizeCompressed`,
                    `DateTimeCreate`, `UserCreateID`, `Image`
				)
				VALUES
				(
					?Param_ServerFileName, ?Param_TableName, ?Param_RecordID, ?Param_OriginalFileName, 
					?Param_FileSize, ?Param_FileSizeCompressed, CURRENT_TIMESTAMP, ?Param_UserID, ?Param_Image
				);
				";

                cmd.Parameters.Add(DBUtils.GetDBParamString("?Param_ServerFileName", serverFileName));
                cmd.Parameters.Add(DBUtils.GetDBParamString("?Param_TableName", tableName));
                cmd.Parameters.Add(DBUtils.GetDBParamInt32("?Param_RecordID", recID));
                MySqlParameter paramOriginalFileName = cmd.Parameters.Add(DBUtils.GetDBParamString("?Param_OriginalFileName",
                    Path.GetFileName(OriginalFileNameAndPath)));
                MySqlParameter paramFileSize = cmd.Parameters.Add(DBUtils.GetDBParamInt64("?Param_FileSize", docFileInfo.Length));
                MySqlParameter paramFileSizeCompressed = cmd.Parameters.Add(DBUtils.GetDBParamInt64("?Param_FileSizeCompressed",
                    docFileInfoCompressed.Length));
                MySqlParameter paramCreateUser = cmd.Parameters.Add(DBUtils.GetDBParamInt32BiggerThan0("?Param_UserID",
                    GV.gv.UserData.ID));

                progress.Value = progress.Value + 1;
                Application.DoEvents();

                // The thumbnail is the original image passed through ImageFunctions.ResizeImage
                // with a 200 by 200 target, and it is stored as JPEG in the Image column.
                var image = ImageFunctions.ResizeImage(Image.FromFile(OriginalFileNameAndPath), new Size(200, 200));
                cmd.Parameters.Add(ImageFunctions.GetImageDbParam("?Param_Image", image,
                    System.Drawing.Imaging.ImageFormat.Jpeg));

                progress.Value = progress.Value + 1;
                Application.DoEvents();

                DBUtils.BeginTransaction();
                cmd.Transaction = DBUtils.dbTransaction;
                cmd.ExecuteNonQuery();

                progress.Value = progress.Value + 1;
                Application.DoEvents();

                int id = DBUtils.ReturnPK("images", "id"); //Този ред трябва да се извика след ExecuteNonQuery!

                DBUtils.Commit();

                progress.Value = progress.Value + 1;
                Application.DoEvents();

                return id;
            }
            catch (Exception ex)
            {
                DBUtils.Rollback();
                FileUtils.WriteInLogIMA("services_file_helper.SaveUploadedImage: " + ex.Message);
                return -1;
            }
            finally
            {
            }
        }

        /// <summary>
        /// Asks the service for the stored size of file_name and returns the integer in the JSON
        /// "result" field, read through FinFunc.GetObjValInt with -1 as the fallback. After logging
        /// an exception it returns -2, so both failure codes stay below any real size.
        /// </summary>
        public static int CheckFile(string file_name)
        {
            using (WebClient webClient = new WebClient())
            {
                try
                {
                    webClient.Headers.Add("x-api-key", GV.gv.api_key);

                    var data = new NameValueCollection();
                    data["dbName"] = GV.gv.DataCatalog_Current;
                    data["file"] = file_name;

                    var response = webClient.UploadValues("get_file_size.php", "POST", data);
                    JObject json = JObject.Parse(System.Text.Encoding.UTF8.GetString(response));
                    return FinFunc.GetObjValInt(json["result"], -1);
                }
                catch (Exception ex)
                {
                    FileUtils.WriteInLogIMA("service_file_helper.DownloadFile: " + ex.Message);
                    return -2;
                }
            }
        }

        public ImaApiUtils()
        {
        }
    }
}
