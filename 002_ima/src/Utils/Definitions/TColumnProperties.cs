/*
 * Holds one grid column's saved display settings and orders them by ColumnIndex, so sorting a list
 * of them yields display order.
 */
using System;

namespace Utils.Definitions
{
    [Serializable()]
    public class TColumnProperties : IComparable 
    {
        public string ColumnName;
        public System.Windows.Forms.DataGridViewContentAlignment ColumnAlignment;
        public int ColumnWidth;
        public Boolean ColumnVisible;
        public string DBName;
        public string CustomTitle;
        public Boolean DefaultTitle;
        public int ColumnIndex;//column order
        public TColumnProperties()
        { }

        public int CompareTo(object obj)
        {
            // Casts directly, so comparing with an object of another type throws
            // InvalidCastException.
            TColumnProperties tempCP = (TColumnProperties)obj;
            return ColumnIndex.CompareTo(tempCP.ColumnIndex);
        }
    }
}
