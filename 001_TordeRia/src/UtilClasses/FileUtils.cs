/*
 * Copies a binary column from one database row into a new file in the temp folder's ima2 subfolder
 * and returns its path; a second method does the same for the image table. On an error inside
 * their try blocks, both log through WriteInLogIMA and return "", so callers must treat an empty
 * string as no file. WriteInLogIMA appends timestamped lines to one log file per day under the
 * user data path.
 */
using System;
using System.Linq;
using DatabaseUtils;
using Utils.Definitions;

using System.IO;

namespace TordeRia.UtilClasses
{
    public class FileUtils
    {
        //adatbazisbol fajlt a temp konyvtarba masol
        public static string GetFileFromDB(int Upload_ID)
        {
            TDataSetStruct dataSet = DBUtils.GetDataSet("select Upload_File, Upload_OrigFileName from Uploaded_Files where Upload_ID=" + Upload_ID);
            try
            {
                // A NULL column returns "" without creating a file; if no row matches, Rows[0]
                // throws, and the catch logs it and also returns "".
                if (dataSet.dataSet.Tables[0].Rows[0]["Upload_File"] == DBNull.Value) return "";
                string TempPath = System.IO.Path.GetTempPath() + "ima2"; 
                if (!System.IO.Directory.Exists(TempPath)) System.IO.Directory.CreateDirectory(TempPath); 
                // The file is named after Environment.TickCount, the milliseconds since system
                // start, so a count of 123456 gives ima2\123456.icf whatever the stored original
                // file name was.
                string fileName = System.IO.Path.Combine(TempPath, System.Environment.TickCount.ToString() + ".icf");
                if (File.Exists(fileName)) File.Delete(fileName);
                byte[] fileImgBytes = (byte[])dataSet.dataSet.Tables[0].Rows[0]["Upload_File"];

                FileStream fileStream = new FileStream(fileName, FileMode.Create, FileAccess.ReadWrite);
                BinaryWriter dataWriter = new BinaryWriter(fileStream);
                dataWriter.Write(fileImgBytes);
                // Closing the writer also closes the FileStream and flushes it, so the returned
                // path points at a complete file.
                dataWriter.Close();
                return fileName;
            }
            catch (Exception f)
            {
                WriteInLogIMA("FileUtils.GetFilefromDB: " + f.Message);
                return "";
            }            
        }

        //adatbazisbol fajlt a temp konyvtarba masol
        public static string GetPhotoFromDB(int Upload_ID)
        {
            // Same steps as GetFileFromDB, but reading the image column of Uploaded_Images.
            TDataSetStruct dataSet = DBUtils.GetDataSet("select UploadImg_Image, UploadImg_OrigFileName from Uploaded_Images where UploadImg_ID=" + Upload_ID);
            try
            {
                if (dataSet.dataSet.Tables[0].Rows[0]["UploadImg_Image"] == DBNull.Value) return "";
                string TempPath = System.IO.Path.GetTempPath() + "ima2"; 
                if (!System.IO.Directory.Exists(TempPath)) System.IO.Directory.CreateDirectory(TempPath); 
                string fileName = System.IO.Path.Combine(TempPath, System.Environment.TickCount.ToString() + ".icf");
                if (File.Exists(fileName)) File.Delete(fileName);
                byte[] fileImgBytes = (byte[])dataSet.dataSet.Tables[0].Rows[0]["UploadImg_Image"];

                FileStream fileStream = new FileStream(fileName, FileMode.Create, FileAccess.ReadWrite);
                BinaryWriter dataWriter = new BinaryWriter(fileStream);
                dataWriter.Write(fileImgBytes);
                dataWriter.Close();
                return fileName;
            }
            catch (Exception f)
            {
                WriteInLogIMA("FileUtils.GetPhotoFromDB: " + f.Message);
                return "";
            }            
        }

        public static void WriteInLogIMA(string Msg)
        {
            string sLogFilePath;

            try
            {
                sLogFilePath = Functions.GetUserDataPath(true) + GlobalValues.IMA_MainDBName + "\\"; 
                if (!System.IO.Directory.Exists(sLogFilePath)) System.IO.Directory.CreateDirectory(sLogFilePath);
                // The name is the year followed by the month and day, each padded to two digits by
                // "0#", so month 3 and day 7 give ...0307_Log_Munkalapok.log.
                FileInfo fi1 = new FileInfo(sLogFilePath + @"\" + DateTime.Now.Year + DateTime.Now.Month.ToString("0#") + DateTime.Now.Day.ToString("0#") + "_Log_Munkalapok.log");
                System.IO.StreamWriter fs;
                if (fi1.Exists)
                {
                    fs = fi1.AppendText();
                }
                else
                {
                    fs = fi1.CreateText();
                }
                fs.WriteLine(DateTime.Now.ToString() + " - " + Msg);
                fs.Close();
            }
            catch (Exception f)
            {
                // If logging itself fails, the message and the error are shown in a blocking
                // dialog instead.
                System.Windows.Forms.MessageBox.Show("Unabla to write log file!" + System.Environment.NewLine + Msg + System.Environment.NewLine + f.Message);
            }
        }
    }
}
