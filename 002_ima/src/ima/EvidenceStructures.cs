namespace ima {
  /// <summary>
  /// The locations' statistical report (frmPTGSZLAH): its SQL and column names. Both queries are formatted
  /// with the period's first day ({0}) and last day ({1}) as int dates; a location counts in a period that
  /// its validity overlaps.
  /// </summary>
  public static class EvidenceStructures {
    /// <summary>The report's rows: one a location and its figures.</summary>
    public const string m_sPTGSZLAH = "SELECT IDLocation, LocationName, PosCount, FDimProd, FlagA, FlagB, FlagC FROM ptgszlah_location WHERE ValidFrom <= {1} AND (ValidTo IS NULL OR ValidTo = 0 OR ValidTo >= {0}) ORDER BY IDLocation";
    /// <summary>The report's header records: one a location that has rows in the period.</summary>
    public const string m_sPTGSZLAHFietureRowCount = "SELECT IDLocation, COUNT(*) AS RowCount FROM ptgszlah_location WHERE ValidFrom <= {1} AND (ValidTo IS NULL OR ValidTo = 0 OR ValidTo >= {0}) GROUP BY IDLocation ORDER BY IDLocation";

    public static class Location {
      public const string IDLocation = "IDLocation";
      public const string LocationName = "LocationName";
    }

    public static class PTGSZLAH {
      public static class SQLField {
        public const string IDLocation = "IDLocation";
      }
    }
  }
}
