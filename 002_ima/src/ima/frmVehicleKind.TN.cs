namespace ima
	{
	partial class frmVehicleKind
		{
		// The table (also its key column, as dlgVehicleKind reads it) and the texts this list reads.
		private static class TN
			{
			public const string VehicleKind = "VEHICLEKIND";
			}

		private static class ST
			{
			public const string Error_RetrievingData = "frmVehicleKind: error retrieving data: ";
			public const string Exception_DetailEdit = "Error while editing the vehicle kind.";
			public const string Exception_Edit = "frmVehicleKind edit: ";
			}
		}
	}
