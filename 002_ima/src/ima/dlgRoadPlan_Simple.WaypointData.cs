/*
 * WaypointData holds one row of a road plan as plain public fields, filled from a DataRow by
 * SetData. The constructor and ClearData put every field into the same empty state: -1 for the
 * IDs, dates and times, empty strings for the text fields, and 0.0 for Time and Distance. SetData
 * copies the text columns first and then converts each numeric column separately, so a value that
 * fails to convert keeps whatever was there before.
 */
namespace ima
{
    using Repository;
    using System;
    using System.Data;
    using System.Resources;
    using System.Runtime.CompilerServices;
    using System.Windows.Forms;

    public partial class dlgRoadPlan_Simple : dlgLeftMenuBase
    {
        public class WaypointData
        {
            // Methods
            public WaypointData()
            {
                // A value of -1 or an empty string marks a field that has not been filled;
                // ClearData repeats these assignments, so the two must be changed together.
                this.ID = -1;
                this.Address = "";
                this.PartnerName = "";
                this.PartnerID = -1;
                this.BeginDate = -1;
                this.BeginTime = -1;
                this.EndDate = -1;
                this.EndTime = -1;
                this.Time = 0.0;
                this.TimeStr = "";
                this.Distance = 0.0;
                this.DistanceStr = "";
            }

            /// <summary>
            /// Calling this before SetData on a reused instance makes every numeric column that
            /// fails to convert fall back to -1 or 0.0 instead of the previous row's value.
            /// </summary>
            public void ClearData()
            {
                this.ID = -1;
                this.Address = "";
                this.PartnerName = "";
                this.PartnerID = -1;
                this.BeginDate = -1;
                this.BeginTime = -1;
                this.EndDate = -1;
                this.EndTime = -1;
                this.Time = 0.0;
                this.TimeStr = "";
                this.Distance = 0.0;
                this.DistanceStr = "";
            }

            // Fields
            public int ID;

            public string Address;

            public string PartnerName;

            public int PartnerID;

            public int BeginDate;

            public int BeginTime;

            public int EndDate;

            public int EndTime;

            public double Time;

            public string TimeStr;

            public double Distance;

            public string DistanceStr;

            /// <summary>
            /// Text columns are read outside any try, so an unknown column name makes the DataRow
            /// indexer throw before any numeric field is set.
            /// </summary>
            public void SetData(DataRow dr)
            {
                // The ID is always set to 1 here rather than read from the row, which sets it
                // apart from the -1 that marks an empty instance.
                this.ID = 1;
                this.Address = dr[A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(167343)].ToString();
                this.PartnerName = dr[A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(3138)].ToString();
                this.TimeStr = dr[A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(3926930)].ToString();
                this.DistanceStr = dr[A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(3926721)].ToString();
                // Each conversion has its own empty catch, so one bad column does not stop the
                // later ones. For example, a DBNull in the begin-date column makes Convert.ToInt32
                // throw, and BeginDate stays -1 after ClearData.
                try
                {
                    this.Distance = Convert.ToDouble(dr[A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(3936923)]);
                }
                catch
                {
                }
                try
                {
                    this.Time = Convert.ToDouble(dr[A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(3936948)]);
                }
                catch
                {
                }
                try
                {
                    this.BeginDate = Convert.ToInt32(dr[A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(3922312)]);
                }
                catch
                {
                }
                try
                {
                    this.EndDate = Convert.ToInt32(dr[A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(3922357)]);
                }
                catch
                {
                }
                try
                {
                    this.BeginTime = Convert.ToInt32(dr[A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(3922398)]);
                }
                catch
                {
                }
                try
                {
                    this.EndTime = Convert.ToInt32(dr[A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(3922443)]);
                }
                catch
                {
                }
                try
                {
                    this.PartnerID = Convert.ToInt32(dr[A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(3690902)]);
                }
                catch
                {
                }
            }
        }
    }
}
