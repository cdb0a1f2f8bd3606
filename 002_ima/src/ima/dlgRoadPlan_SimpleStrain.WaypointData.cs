/*
 * Holds one waypoint of a road plan and fills it from a data row. SetData looks up each column
 * through dRoadMap.GetColumnName with a khWaypoints key, copying text columns as strings and
 * converting numeric columns one by one. ClearData puts every field back to the value it starts
 * with, so one instance can be cleared and filled again. The value -1 marks an id, date or time
 * that has not been set, and 0 marks a distance or time that has not been set.
 */
using System;
using System.Windows.Forms;
using System.Windows.Forms.DataVisualization.Charting;
using Repository;
using ImaCommonSettings;

namespace ima
{
    /// <summary>
    /// Форма просмотра дорожной карты
    /// </summary>
    public partial class dlgRoadPlan_SimpleStrain : dlgLeftMenuBase
    {
        /// <summary>
        /// Информация об одной контрольной точке
        /// </summary>
        public class WaypointData
        {
            #region Основные свойства

            /// <summary>
            /// Id
            /// </summary>
            public int ID = -1;

            /// <summary>
            /// Адрес
            /// </summary>
            public string Address = "";

            /// <summary>
            /// Компания
            /// </summary>
            public string PartnerName = "";

            /// <summary>
            /// Id компании
            /// </summary>
            public int PartnerID = -1;

            /// <summary>
            /// Начальная дата
            /// </summary>
            public int BeginDate = -1;

            /// <summary>
            /// Начальное время
            /// </summary>
            public int BeginTime = -1;

            /// <summary>
            /// Конечная дата
            /// </summary>
            public int EndDate = -1;

            /// <summary>
            /// Конечное время
            /// </summary>
            public int EndTime = -1;

            /// <summary>
            /// Время в пути до точки
            /// </summary>
            public double Time = 0;

            /// <summary>
            /// Время в пути в текстовом формате
            /// </summary>
            public string TimeStr = "";

            /// <summary>
            /// Расстояние
            /// </summary>
            public double Distance = 0;

            /// <summary>
            /// Расстояние в текстовом формате
            /// </summary>
            public string DistanceStr = "";
            #endregion Основные свойства

            #region Методы

            /// <summary>
            /// Nothing is done here because the field initializers already give the unset values:
            /// -1 for the ids, dates and times, 0 for the numbers, and empty strings for the text.
            /// </summary>
            public WaypointData()
            {

            }

            //--------------------------------- установка данных из записи ------------------
            /// <summary>
            /// Установка данных из записи
            /// </summary>
            /// <param name="dr">Ссылка на запись</param>
            public void SetData(System.Data.DataRow dr)
            {
                ID = 1;
                // Text columns are read with ToString, so a DBNull value becomes an empty string.
                // A column name that the row's table does not have makes the indexer throw, and
                // this happens outside any try block, so the exception reaches the caller.
                Address = dr[dRoadMap.GetColumnName(khWaypoints.Address)].ToString();
                PartnerName = dr[dRoadMap.GetColumnName(khWaypoints.partner_name)].ToString();
                TimeStr = dr[dRoadMap.GetColumnName(khWaypoints.WpTime)].ToString();
                DistanceStr = dr[dRoadMap.GetColumnName(khWaypoints.WpDistance)].ToString();
                // Each numeric column has its own try block so that one bad value does not stop
                // the other columns from being read. A failed conversion, such as DBNull, leaves
                // the field as it was: -1 or 0 on a fresh or cleared object, or the previous row's
                // value if the object is being reused without ClearData.
                try
                {
                    Distance = Convert.ToDouble(dr[dRoadMap.GetColumnName(khWaypoints.Distance)]);
                }
                catch
                { }
                try
                {
                    Time = Convert.ToDouble(dr[dRoadMap.GetColumnName(khWaypoints.RoutingTime)]);
                }
                catch
                { }
                try
                {
                    // Convert.ToInt32 rounds a fractional value to the nearest whole number and
                    // sends halves to the even one, so 2.5 becomes 2 and 3.5 becomes 4.
                    BeginDate = Convert.ToInt32(dr[dRoadMap.GetColumnName(khWaypoints.w_BeginDate)]);
                }
                catch
                { }
                try
                {
                    EndDate = Convert.ToInt32(dr[dRoadMap.GetColumnName(khWaypoints.w_EndDate)]);
                }
                catch
                { }
                try
                {
                    BeginTime = Convert.ToInt32(dr[dRoadMap.GetColumnName(khWaypoints.w_BeginTime)]);
                }
                catch
                { }
                try
                {
                    EndTime = Convert.ToInt32(dr[dRoadMap.GetColumnName(khWaypoints.w_EndTime)]);
                }
                catch
                { }
                try
                {
                    PartnerID = Convert.ToInt32(dr[dRoadMap.GetColumnName(khWaypoints.partner_id)]);
                }
                catch
                { }
            }
            //------------------------------------- очистка данных -------------------------------
            /// <summary>
            /// Очистка данных
            /// </summary>
            public void ClearData()
            {
                // These must stay the same as the field initializers so that a cleared object
                // looks the same as a newly created one.
                ID = -1;
                Address = "";
                PartnerName = "";
                PartnerID = -1;
                BeginDate = -1;
                BeginTime = -1;
                EndDate = -1;
                EndTime = -1;
                Time = 0;
                TimeStr = "";
                Distance = 0;
                DistanceStr = "";
            }

            #endregion Методы
        }
    }
}
