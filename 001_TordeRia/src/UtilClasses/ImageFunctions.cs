using System;
using System.IO;
using System.Data;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Drawing.Imaging;
using System.Windows.Forms;

using System.Data.SqlClient;

namespace TordeRia.UtilClasses
{
	/// <summary>
	/// Stateless helpers for turning images into bytes and back, resizing them, reading stored
	/// thumbnails, and measuring whole-number distances between points.
	/// </summary>
	public static class ImageFunctions
	{
		 public static Image GetImageFromByteArray(byte[] byteArrayIn)
		 {
			  // The stream is not disposed because GDI+ requires the source stream to stay open
			  // for as long as the returned Image is used.
			  MemoryStream ms = new MemoryStream(byteArrayIn);
			  return Image.FromStream(ms);
		 }

		 public static Image ResizeImage(Image imgToResize, Size size)
		 {
			  int sourceWidth = imgToResize.Width;
			  int sourceHeight = imgToResize.Height;
			  float nPercent = 0;
			  float nPercentW = 0;
			  float nPercentH = 0;

			  nPercentW = ((float)size.Width / (float)sourceWidth);
			  nPercentH = ((float)size.Height / (float)sourceHeight);

			  // Choosing the smaller ratio keeps the aspect ratio and makes the result fit inside
			  // the requested size. For example, 800x600 into 200x200 gives W=0.25 and H=0.333, so
			  // 0.25 is used and the result is 200x150.
			  if (nPercentH < nPercentW)
				   nPercent = nPercentH;
			  else
				   nPercent = nPercentW;

			  // Casting to int truncates, so the result can be up to one pixel smaller than the
			  // exact scaled size.
			  int destWidth = (int)(sourceWidth * nPercent);
			  int destHeight = (int)(sourceHeight * nPercent);

			  Bitmap b = new Bitmap(destWidth, destHeight);
			  System.Drawing.Graphics g = System.Drawing.Graphics.FromImage((System.Drawing.Image)b);
			  g.InterpolationMode = InterpolationMode.HighQualityBicubic;

			  g.DrawImage(imgToResize, 0, 0, destWidth, destHeight);
			  g.Dispose();

			  return (System.Drawing.Image)b;
		 }

		public static SqlParameter GetImageDbParam(string paramName, Image i, System.Drawing.Imaging.ImageFormat format)
		{
			SqlParameter p = new SqlParameter(paramName, SqlDbType.VarBinary);
			// A null image becomes DBNull, so the VarBinary column is written as SQL NULL instead
			// of an empty array.
			if (i == null)
				p.Value = System.DBNull.Value;
			else
			{
				System.IO.MemoryStream tmpStream = new System.IO.MemoryStream();
				// The caller's format decides how the image is encoded in the stored bytes.
				i.Save(tmpStream, format);
				p.Value = tmpStream.ToArray();
			}
			return p;
		}

        #region === Distance: egy pont távolsága egy másik ponttól (esetleg 3D) ===
        public static int Distance2D(Point p1, Point p2)
		{
			return Distance2D(p1.X, p1.Y, p2.X, p2.Y);
		}

        public static int Distance2D(int x1, int y1, int x2, int y2)
        {
            try
            {
                int ret = 0;
                // Sqrt((x2-x1)^2 + (y2-y1)^2)
                double x = Math.Pow((double)(x2 - x1), 2);
                double y = Math.Pow((double)(y2 - y1), 2);
                double z = x + y;
                // The cast truncates the distance: (0,0) to (3,4) gives 5, but (0,0) to (1,1)
                // gives 1, not 1.41. A distance is never negative, so -1 from the catch marks a
                // failure.
                ret = (int)Math.Sqrt(z);
                return ret;
            }
            catch
            {
                return -1;
            }
        }

        public static int Distance3D(int x1, int y1, int z1, int x2, int y2, int z2)
        {
            try
            {
                int ret = 0;
                // Sqrt((x2-x1)^2 + (y2-y1)^2 + (z2-z1)^2)
                double x = Math.Pow((double)(x2 - x1), 2);
                double y = Math.Pow((double)(y2 - y1), 2);
                double z = Math.Pow((double)(z2 - z1), 2);
                double w = x + y + z;
                // This truncates in the same way as the 2D version. For example, (0,0,0) to
                // (1,2,2) gives exactly 3.
                ret = (int)Math.Sqrt(w);
                return ret;
            }
            catch
            {
                return -1;
            }
        }
        #endregion
		
        // ====================================================================
		// Read thumbnail image from database BLOB field
		// ====================================================================
		public static System.Drawing.Image GetThumbNail(string tableName, int recID)
		{
			string sql = "";
			try
			{
		        // Single quotes in the table name are doubled so it stays inside the SQL string
		        // literal, and a null name becomes an empty string.
		        sql = string.Format(@"select UploadImg_Thumbnail from Uploaded_Images 
                        where UploadImg_TableName='{0}' and UploadImg_RecID={1}"
                        , (tableName ?? "").Replace("'", "''"), recID.ToString());
                Utils.Definitions.TDataSetStruct ds = DatabaseUtils.DBUtils.GetDataSet(sql);
                // A nonzero Result means the query failed; it is logged together with the SQL
                // text.
                if (ds.BasePackage.Result != 0)
                {
                    FileUtils.WriteInLogIMA("ImageFunctions.GetThumbNail(sql=" + sql + "): " + ds.BasePackage.LogMessage);
                    return null;
                }
                if (ds.dataSet.Tables[0].Rows.Count==0) return null;
                // Only the first matching row is used.
                return GetImageFromByteArray((byte[])ds.dataSet.Tables[0].Rows[0]["UploadImg_Thumbnail"]);
			}
			catch(Exception zErr)
			{
                // The caller gets null for a query error, a missing row or any exception, so it
                // must check for null.
                FileUtils.WriteInLogIMA("GetThumbNail.GetThumbNail(catch)(sql=" + sql + "): " + zErr.Message);
                return null;
			}
		}
	}
}
