using System.Drawing;
using System.Drawing.Drawing2D;
using System.Drawing.Imaging;
using MySql.Data.MySqlClient;

namespace ima
{
    /// <summary>
    /// ima's image helpers for MySQL: as TordeRia's ImageFunctions, with MySQL parameters.
    /// </summary>
    public static class ImageFunctions
    {
        /// <summary>
        /// The picture scaled to fit inside size with its aspect kept, e.g. 400x200 into 100x100
        /// gives 100x50.
        /// </summary>
        public static Image ResizeImage(Image imgToResize, Size size)
        {
            float nPercent = System.Math.Min((float)size.Width / imgToResize.Width, (float)size.Height / imgToResize.Height);
            Bitmap b = new Bitmap((int)(imgToResize.Width * nPercent), (int)(imgToResize.Height * nPercent));
            using (Graphics g = Graphics.FromImage(b))
            {
                g.InterpolationMode = InterpolationMode.HighQualityBicubic;
                g.DrawImage(imgToResize, 0, 0, b.Width, b.Height);
            }
            return b;
        }

        /// <summary>
        /// The image stored in the bytes (as TordeRia's); the stream stays open for the image's lifetime.
        /// </summary>
        public static Image GetImageFromByteArray(byte[] byteArrayIn)
        {
            return Image.FromStream(new System.IO.MemoryStream(byteArrayIn));
        }

        /// <summary>
        /// The image as a blob parameter in the given format; a null image is stored as NULL.
        /// </summary>
        public static MySqlParameter GetImageDbParam(string paramName, Image i, ImageFormat format)
        {
            MySqlParameter p = new MySqlParameter(paramName, MySqlDbType.LongBlob);
            if (i == null)
                p.Value = System.DBNull.Value;
            else
            {
                System.IO.MemoryStream tmpStream = new System.IO.MemoryStream();
                i.Save(tmpStream, format);
                p.Value = tmpStream.ToArray();
            }
            return p;
        }
    
        /// <summary>
        /// The small picture of a record stored with its table's images (tmpimages: table, record,
        /// picture); null without one.
        /// </summary>
        public static Image GetThumbNail(string table, int recID)
        {
            Utils.Definitions.TDataSetStruct ds = DatabaseUtils.DBUtils.GetDataSet("SELECT Picture FROM tmpimages WHERE TableName = @table AND RecID = @id",
                new MySqlParameter[] { DatabaseUtils.DBUtils.GetDBParamString("@table", table), DatabaseUtils.DBUtils.GetDBParamInt32("@id", recID) });
            if (ds.BasePackage.Result != 0 || ds.dataSet.Tables[0].Rows.Count == 0 || ds.dataSet.Tables[0].Rows[0][0] is System.DBNull) return null;
            Image image = GetImageFromByteArray((byte[])ds.dataSet.Tables[0].Rows[0][0]);
            return image == null ? null : ResizeImage(image, new Size(100, 100));
        }
    }
}
