/*
 * Stores per-item amounts and value choices for units, persons and groups through the shared
 * DatabaseUtils.DBUtils command helpers. Each method first runs a command from CommandUpdate,
 * keyed by its IDs and by the current user's ID from GV.gv.UserData. Most methods then run a
 * second command from CommandInsert that writes the new row. Every command is attached to
 * DatabaseUtils.DBUtils.dbTransaction, so the commit or rollback that makes these writes final
 * belongs to whoever owns that transaction. In the amount methods, the insert runs only when
 * ima.FinFunc.GetObjValDecimal, given a fallback of -1, yields something other than -1.
 */
using FastReport;
using FastReport.Export.Pdf;
using System.Security.AccessControl;
using System.Windows.Forms;

namespace A
{
	internal class ItemAssignments
	{
		/// <summary>
		/// The level picks both the SQL text and the key bound with it, in pairs: 0 and 5 bind
		/// unitId, 1 and 6 bind itemId, 2 and 7 bind personId, 3 and 8 bind groupId, 4 and 9 bind
		/// groupId with itemId, and 13 and 14 bind personId with itemId. For example, level 6 takes
		/// text 3860021 and binds only itemId. A level that matches no case, such as 10, gets no
		/// text or key from the switch, and only the level and user parameters below are added.
		/// </summary>
		internal static void SetLevelAmount(int personId, int groupId, int unitId, int itemId, object amount, int level)
		{
			System.Data.Common.DbCommand cot = DatabaseUtils.DBUtils.CommandUpdate();
			switch (level)
			{
			case 0:
			case 5:
				cot.CommandText = StringTable.Get(3859580);
				cot.Parameters.Add(DatabaseUtils.DBUtils.GetDBParamInt32BiggerThan0(StringTable.Get(3859990), unitId));
				break;
			case 1:
			case 6:
				cot.CommandText = StringTable.Get(3860021);
				cot.Parameters.Add(DatabaseUtils.DBUtils.GetDBParamInt32BiggerThan0(StringTable.Get(3860423), itemId));
				break;
			case 2:
			case 7:
				cot.CommandText = StringTable.Get(3860450);
				cot.Parameters.Add(DatabaseUtils.DBUtils.GetDBParamInt32BiggerThan0(StringTable.Get(2716563), personId));
				break;
			case 3:
			case 8:
				cot.CommandText = StringTable.Get(3860872);
				cot.Parameters.Add(DatabaseUtils.DBUtils.GetDBParamInt32BiggerThan0(StringTable.Get(3690656), groupId));
				break;
			case 4:
			case 9:
				cot.CommandText = StringTable.Get(3861286);
				cot.Parameters.Add(DatabaseUtils.DBUtils.GetDBParamInt32BiggerThan0(StringTable.Get(3690656), groupId));
				cot.Parameters.Add(DatabaseUtils.DBUtils.GetDBParamInt32BiggerThan0(StringTable.Get(3860423), itemId));
				break;
			case 13:
			case 14:
				cot.CommandText = StringTable.Get(3861766);
				cot.Parameters.Add(DatabaseUtils.DBUtils.GetDBParamInt32BiggerThan0(StringTable.Get(2716563), personId));
				cot.Parameters.Add(DatabaseUtils.DBUtils.GetDBParamInt32BiggerThan0(StringTable.Get(3860423), itemId));
				break;
			}
			// The level is bound with the plain Int32 helper, not the BiggerThan0 helper used for
			// the IDs, so levels 0 and 5 pass through the same way as the others.
			cot.Parameters.Add(DatabaseUtils.DBUtils.GetDBParamInt32(StringTable.Get(2718566), level));
			cot.Parameters.Add(DatabaseUtils.DBUtils.GetDBParamInt32BiggerThan0(StringTable.Get(3862254), GV.gv.UserData.ID));
			cot.Transaction = DatabaseUtils.DBUtils.dbTransaction;
			int r = cot.ExecuteNonQuery();
			// The second command runs only when the amount's conversion result differs from the -1
			// fallback. An amount that comes out as -1 leaves the call with only the first command
			// run.
			if (ima.FinFunc.GetObjValDecimal(amount, -1m, false) != -1m)
			{
				// The insert binds all four IDs whatever the level, together with the level and
				// the raw amount object, so unused IDs are still sent.
				cot = DatabaseUtils.DBUtils.CommandInsert();
				cot.CommandText = StringTable.Get(3862289);
				cot.Parameters.Add(DatabaseUtils.DBUtils.GetDBParamInt32BiggerThan0(StringTable.Get(3862881), GV.gv.UserData.ID));
				cot.Parameters.Add(DatabaseUtils.DBUtils.GetDBParamInt32BiggerThan0(StringTable.Get(2716563), personId));
				cot.Parameters.Add(DatabaseUtils.DBUtils.GetDBParamInt32BiggerThan0(StringTable.Get(3690656), groupId));
				cot.Parameters.Add(DatabaseUtils.DBUtils.GetDBParamInt32BiggerThan0(StringTable.Get(3859990), unitId));
				cot.Parameters.Add(DatabaseUtils.DBUtils.GetDBParamInt32BiggerThan0(StringTable.Get(3860423), itemId));
				cot.Parameters.Add(DatabaseUtils.DBUtils.GetDBParamInt32(StringTable.Get(2718566), level));
				cot.Parameters.Add(DatabaseUtils.DBUtils.GetDBParamDecimal(StringTable.Get(1412589), amount));
				cot.Transaction = DatabaseUtils.DBUtils.dbTransaction;
				int r2 = cot.ExecuteNonQuery();
			}
		}

		/// <summary>
		/// The period filter is chosen by comparing with -1 only. Any other periodId, including 0,
		/// gets text 3862977 with the number appended. For example, periodId 12 gives that text
		/// followed by "12", which replaces {0} in text 3863026.
		/// </summary>
		internal static void SetItemAmount(int itemId, object amount, bool flag, int periodId)
		{
			System.Data.Common.DbCommand command = DatabaseUtils.DBUtils.CommandUpdate();
			string filter = StringTable.Get(3862914);
			// This differs from the group and person versions, which test periodId > 0.
			if (periodId != -1)
			{
				filter = StringTable.Get(3862977) + periodId.ToString();
			}
			command.CommandText = string.Format(StringTable.Get(3863026), filter);
			command.Parameters.Add(DatabaseUtils.DBUtils.GetDBParamInt32BiggerThan0(StringTable.Get(3860423), itemId));
			command.Parameters.Add(DatabaseUtils.DBUtils.GetDBParamInt32BiggerThan0(StringTable.Get(3862254), GV.gv.UserData.ID));
			command.Transaction = DatabaseUtils.DBUtils.dbTransaction;
			int r3 = command.ExecuteNonQuery();
			// This uses the same -1 check as SetLevelAmount, so an amount that converts to -1
			// produces no inserted row.
			if (ima.FinFunc.GetObjValDecimal(amount, -1m, false) != -1m)
			{
				command = DatabaseUtils.DBUtils.CommandInsert();
				command.CommandText = StringTable.Get(3863416);
				command.Parameters.Add(DatabaseUtils.DBUtils.GetDBParamInt32BiggerThan0(StringTable.Get(3862881), GV.gv.UserData.ID));
				// In the insert, itemId is bound with the plain Int32 helper, although the first
				// command bound it with the BiggerThan0 helper.
				command.Parameters.Add(DatabaseUtils.DBUtils.GetDBParamInt32(StringTable.Get(3860423), itemId));
				command.Parameters.Add(DatabaseUtils.DBUtils.GetDBParamDecimal(StringTable.Get(2594619), amount));
				command.Parameters.Add(DatabaseUtils.DBUtils.GetDBParamBool(StringTable.Get(2718589), flag));
				// periodId is bound here even when it is -1, the value that selected the default
				// filter above.
				command.Parameters.Add(DatabaseUtils.DBUtils.GetDBParamInt32BiggerThan0(StringTable.Get(2790874), periodId));
				command.Transaction = DatabaseUtils.DBUtils.dbTransaction;
				int r8 = command.ExecuteNonQuery();
			}
		}

		/// <summary>
		/// Works like SetItemAmount but is keyed by groupId as well. It uses a separate set of SQL
		/// texts and parameter names.
		/// </summary>
		internal static void SetGroupItemAmount(int itemId, int groupId, object amount, bool flag, int periodId)
		{
			System.Data.Common.DbCommand command = DatabaseUtils.DBUtils.CommandUpdate();
			string filter = StringTable.Get(3862914);
			// Only a positive periodId is appended. Zero and negative values keep the default
			// filter from text 3862914.
			if (periodId > 0)
			{
				filter = StringTable.Get(3862977) + periodId.ToString();
			}
			command.CommandText = string.Format(StringTable.Get(3863978), filter);
			command.Parameters.Add(DatabaseUtils.DBUtils.GetDBParamInt32BiggerThan0(StringTable.Get(3864446), itemId));
			command.Parameters.Add(DatabaseUtils.DBUtils.GetDBParamInt32BiggerThan0(StringTable.Get(3864475), GV.gv.UserData.ID));
			// groupId goes through the plain Int32 helper in both commands, while itemId and the
			// user ID use the BiggerThan0 helper in the first command.
			command.Parameters.Add(DatabaseUtils.DBUtils.GetDBParamInt32(StringTable.Get(3864512), groupId));
			command.Transaction = DatabaseUtils.DBUtils.dbTransaction;
			int r3 = command.ExecuteNonQuery();
			// The insert is skipped when the converted amount equals the -1 fallback. In that case
			// only the first command has run.
			if (ima.FinFunc.GetObjValDecimal(amount, -1m, false) != -1m)
			{
				command = DatabaseUtils.DBUtils.CommandInsert();
				command.CommandText = StringTable.Get(3864547);
				command.Parameters.Add(DatabaseUtils.DBUtils.GetDBParamInt32BiggerThan0(StringTable.Get(2717374), GV.gv.UserData.ID));
				command.Parameters.Add(DatabaseUtils.DBUtils.GetDBParamInt32(StringTable.Get(3864446), itemId));
				command.Parameters.Add(DatabaseUtils.DBUtils.GetDBParamInt32(StringTable.Get(3864512), groupId));
				command.Parameters.Add(DatabaseUtils.DBUtils.GetDBParamDecimal(StringTable.Get(3865235), amount));
				command.Parameters.Add(DatabaseUtils.DBUtils.GetDBParamBool(StringTable.Get(3865280), flag));
				command.Parameters.Add(DatabaseUtils.DBUtils.GetDBParamInt32BiggerThan0(StringTable.Get(3865331), periodId));
				command.Transaction = DatabaseUtils.DBUtils.dbTransaction;
				int r9 = command.ExecuteNonQuery();
			}
		}

		/// <summary>
		/// Runs a single command with no insert. The level is bound with the BiggerThan0 helper,
		/// unlike SetLevelAmount, which binds the level with the plain Int32 helper.
		/// </summary>
		internal static void ResetPersonLevel(int personId, int level)
		{
			System.Data.Common.DbCommand command = DatabaseUtils.DBUtils.CommandUpdate();
			command.CommandText = StringTable.Get(3865370);
			command.Parameters.Add(DatabaseUtils.DBUtils.GetDBParamInt32BiggerThan0(StringTable.Get(3864475), GV.gv.UserData.ID));
			command.Parameters.Add(DatabaseUtils.DBUtils.GetDBParamInt32BiggerThan0(StringTable.Get(2131294), personId));
			command.Parameters.Add(DatabaseUtils.DBUtils.GetDBParamInt32BiggerThan0(StringTable.Get(3865958), level));
			command.Transaction = DatabaseUtils.DBUtils.dbTransaction;
			int r3 = command.ExecuteNonQuery();
		}

		/// <summary>
		/// Runs a single command keyed by unit, user and level, again with no following insert.
		/// </summary>
		internal static void ResetUnitLevel(int unitId, int level)
		{
			System.Data.Common.DbCommand command = DatabaseUtils.DBUtils.CommandUpdate();
			command.CommandText = StringTable.Get(3865983);
			command.Parameters.Add(DatabaseUtils.DBUtils.GetDBParamInt32BiggerThan0(StringTable.Get(3862254), GV.gv.UserData.ID));
			command.Parameters.Add(DatabaseUtils.DBUtils.GetDBParamInt32BiggerThan0(StringTable.Get(3866473), unitId));
			command.Parameters.Add(DatabaseUtils.DBUtils.GetDBParamInt32BiggerThan0(StringTable.Get(2718566), level));
			command.Transaction = DatabaseUtils.DBUtils.dbTransaction;
			int r4 = command.ExecuteNonQuery();
		}

		/// <summary>
		/// Has no amount and no sentinel check, so the insert of valueId always follows the first
		/// command.
		/// </summary>
		internal static void SetGroupItemValue(int itemId, int groupId, int valueId)
		{
			System.Data.Common.DbCommand command = DatabaseUtils.DBUtils.CommandUpdate();
			command.CommandText = StringTable.Get(3866498);
			command.Parameters.Add(DatabaseUtils.DBUtils.GetDBParamInt32BiggerThan0(StringTable.Get(3860423), itemId));
			command.Parameters.Add(DatabaseUtils.DBUtils.GetDBParamInt32BiggerThan0(StringTable.Get(3862254), GV.gv.UserData.ID));
			command.Parameters.Add(DatabaseUtils.DBUtils.GetDBParamInt32(StringTable.Get(3690656), groupId));
			command.Transaction = DatabaseUtils.DBUtils.dbTransaction;
			int r4 = command.ExecuteNonQuery();
			// The insert binds itemId and groupId with the plain Int32 helper and records valueId
			// with the user ID.
			command = DatabaseUtils.DBUtils.CommandInsert();
			command.CommandText = StringTable.Get(3866958);
			command.Parameters.Add(DatabaseUtils.DBUtils.GetDBParamInt32BiggerThan0(StringTable.Get(3862881), GV.gv.UserData.ID));
			command.Parameters.Add(DatabaseUtils.DBUtils.GetDBParamInt32(StringTable.Get(3860423), itemId));
			command.Parameters.Add(DatabaseUtils.DBUtils.GetDBParamInt32(StringTable.Get(3690656), groupId));
			command.Parameters.Add(DatabaseUtils.DBUtils.GetDBParamInt32(StringTable.Get(2718638), valueId));
			command.Transaction = DatabaseUtils.DBUtils.dbTransaction;
			int r9 = command.ExecuteNonQuery();
		}

		/// <summary>
		/// Mirrors SetGroupItemAmount with personId in place of groupId, including the
		/// positive-only period filter and the same parameter names for item, user, amount, flag
		/// and period.
		/// </summary>
		internal static void SetPersonItemAmount(int itemId, int personId, object amount, bool flag, int periodId)
		{
			System.Data.Common.DbCommand command = DatabaseUtils.DBUtils.CommandUpdate();
			string filter = StringTable.Get(3862914);
			if (periodId > 0)
			{
				filter = StringTable.Get(3862977) + periodId.ToString();
			}
			// Text 3867442 takes the chosen filter at {0}, in the same way as the item and group
			// versions.
			command.CommandText = string.Format(StringTable.Get(3867442), filter);
			command.Parameters.Add(DatabaseUtils.DBUtils.GetDBParamInt32BiggerThan0(StringTable.Get(3864446), itemId));
			command.Parameters.Add(DatabaseUtils.DBUtils.GetDBParamInt32BiggerThan0(StringTable.Get(3864475), GV.gv.UserData.ID));
			command.Parameters.Add(DatabaseUtils.DBUtils.GetDBParamInt32(StringTable.Get(2717409), personId));
			command.Transaction = DatabaseUtils.DBUtils.dbTransaction;
			int r4 = command.ExecuteNonQuery();
			// An amount that converts to the -1 fallback skips the insert, so only the first
			// command runs.
			if (ima.FinFunc.GetObjValDecimal(amount, -1m, false) != -1m)
			{
				command = DatabaseUtils.DBUtils.CommandInsert();
				command.CommandText = StringTable.Get(3867918);
				command.Parameters.Add(DatabaseUtils.DBUtils.GetDBParamInt32BiggerThan0(StringTable.Get(2717374), GV.gv.UserData.ID));
				command.Parameters.Add(DatabaseUtils.DBUtils.GetDBParamInt32(StringTable.Get(3864446), itemId));
				command.Parameters.Add(DatabaseUtils.DBUtils.GetDBParamInt32(StringTable.Get(2717409), personId));
				command.Parameters.Add(DatabaseUtils.DBUtils.GetDBParamDecimal(StringTable.Get(3865235), amount));
				command.Parameters.Add(DatabaseUtils.DBUtils.GetDBParamBool(StringTable.Get(3865280), flag));
				command.Parameters.Add(DatabaseUtils.DBUtils.GetDBParamInt32BiggerThan0(StringTable.Get(3865331), periodId));
				command.Transaction = DatabaseUtils.DBUtils.dbTransaction;
				int r10 = command.ExecuteNonQuery();
			}
		}

		/// <summary>
		/// Works like SetGroupItemValue but is keyed by personId: one command from CommandUpdate
		/// and then an unconditional insert of valueId.
		/// </summary>
		internal static void SetPersonItemValue(int itemId, int personId, int valueId)
		{
			System.Data.Common.DbCommand command = DatabaseUtils.DBUtils.CommandUpdate();
			command.CommandText = StringTable.Get(3868614);
			command.Parameters.Add(DatabaseUtils.DBUtils.GetDBParamInt32BiggerThan0(StringTable.Get(3860423), itemId));
			command.Parameters.Add(DatabaseUtils.DBUtils.GetDBParamInt32BiggerThan0(StringTable.Get(3862254), GV.gv.UserData.ID));
			command.Parameters.Add(DatabaseUtils.DBUtils.GetDBParamInt32(StringTable.Get(2716563), personId));
			command.Transaction = DatabaseUtils.DBUtils.dbTransaction;
			// Unlike the other methods, this call does not store the affected-row count.
			command.ExecuteNonQuery();
			// The insert runs whatever the first command affected, because nothing checks that
			// result first.
			command = DatabaseUtils.DBUtils.CommandInsert();
			command.CommandText = StringTable.Get(3869082);
			command.Parameters.Add(DatabaseUtils.DBUtils.GetDBParamInt32BiggerThan0(StringTable.Get(3862881), GV.gv.UserData.ID));
			command.Parameters.Add(DatabaseUtils.DBUtils.GetDBParamInt32(StringTable.Get(3860423), itemId));
			command.Parameters.Add(DatabaseUtils.DBUtils.GetDBParamInt32(StringTable.Get(2716563), personId));
			command.Parameters.Add(DatabaseUtils.DBUtils.GetDBParamInt32(StringTable.Get(2718638), valueId));
			command.Transaction = DatabaseUtils.DBUtils.dbTransaction;
			int r7 = command.ExecuteNonQuery();
		}
	}
}
