namespace ima.UserControls {
	public partial class ucFilterItem {
		/// <summary>The columns of the item list and the separator of the pick list's caption.</summary>
		static class Sys {
			public const string fld_ID = "ID";
			public const string fld_ItemName = "Name";
			public const string strSepparator = " - ";
		}

		static class f {
			public const string ItemName = Sys.fld_ItemName;
		}

		/// <summary>The item list (table item) of the combo and of the pick list.</summary>
		static class TM {
			public static class Tbls {
				public static class Items {
					public const string SQL_Select = "SELECT id AS ID, name AS Name FROM item WHERE DELETED = 0 ORDER BY name";
				}
			}
		}
	}
}
