/*
 * Handles two payroll steps on a shared static payroll context held by
 * c856ef8dcd0b2102b26b479aa10255538. One method either inserts a record directly when a lookup
 * query finds rows, or opens the day-off dialog and turns its outcome into a string, where an
 * empty string means success. Another loads presence rows for an employee into that context and
 * tallies them by day type into counters on currentPayroll. A third makes three context calls in a
 * row for the stored payrollYear and payrollMonth. The tallying method assigns payrollYear and
 * payrollMonth, which the other two read, so calling it sets the period they use.
 */
using System;
using System.Data;
using System.Windows.Forms;
using System.Data.Common;
using DatabaseUtils;
using Utils;
namespace A
{
    partial class cb66a2f0cfe4bc182275faf5663a3681b
    {
        /// <summary>
        /// Returns an empty string on success and a non-empty message otherwise. An insert failure,
        /// a Setup failure and an exception share one message key, while a dialog closed without OK
        /// yields a different one.
        /// </summary>
        static string ca5d13c73ef823f3729564fe11be92f8e(int relNom, int relDay, int typeRel, int tabelType)
        {
            ima.dlgWorkRelDayoff dlgWorkRelDayoff = new ima.dlgWorkRelDayoff();
            var result = "";
            // The query is built from the fixed value 18, relNom, and a begin/end filter made from
            // relDay and typeRel. If any row matches, the direct-insert path runs and the dialog
            // is never shown.
            if (DBUtils.GetDataSet(string.Format(c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(4558011), 18, relNom,
              ima.Functions.BeginEndFilter(c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(1632051), c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(1632064), relDay, typeRel))).dataSet.Tables[0].Rows.Count > 0)
            {
                DbCommand command = DBUtils.CommandInsert();
                command.CommandText = c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(2210121);
                // The parameters carry relNom, the current user's ID and the shared payrollYear,
                // followed by six parameters fixed at zero.
                command.Parameters.Add(DBUtils.GetDBParamInt32(c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(2211125),
                  relNom));
                command.Parameters.Add(DBUtils.GetDBParamInt32(c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(2211146), GV.gv.UserData.ID));
                command.Parameters.Add(DBUtils.GetDBParamInt32(c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(2211177), c856ef8dcd0b2102b26b479aa10255538.payrollYear));
                command.Parameters.Add(DBUtils.GetDBParamInt32(c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(2211198), 0));
                command.Parameters.Add(DBUtils.GetDBParamInt32(c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(2211241), 0));
                command.Parameters.Add(DBUtils.GetDBParamInt32(c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(2211284), 0));
                command.Parameters.Add(DBUtils.GetDBParamInt32(c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(2211335), 0));
                command.Parameters.Add(DBUtils.GetDBParamInt32(c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(2211386), 0));
                command.Parameters.Add(DBUtils.GetDBParamInt32(c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(2211441), 0));
                try
                {
                    // The command is bound to the shared DBUtils transaction, so Commit and
                    // Rollback apply to this insert. On an exception the rollback runs before the
                    // message is set and logged.
                    command.Transaction = DBUtils.dbTransaction;
                    command.ExecuteNonQuery();
                    DBUtils.Commit();
                }
                catch (Exception ex)
                {
                    DBUtils.Rollback();
                    result = c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(2211560);
                    ima.FileUtils.WriteInLogIMA(c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(2211601) + ex.Message);
                }

                // On this path the result stays empty after a successful commit.
                return result;
            }

            try
            {
                // Setup is called with -1 as its first argument and false as its last. Only a
                // return of 0 opens the dialog; any other value is reported as failure without
                // showing it.
                if (dlgWorkRelDayoff.Setup(-1, relNom, relDay, typeRel, tabelType, false) == 0)
                {
                    // The year field is set after Setup returns, so the dialog opens with the
                    // shared payrollYear.
                    dlgWorkRelDayoff.tbYear.Value = c856ef8dcd0b2102b26b479aa10255538.payrollYear;
                    dlgWorkRelDayoff.ShowDialog();
                    // OK gives an empty result; closing the dialog any other way gives the second
                    // message.
                    result = dlgWorkRelDayoff.DialogResult == DialogResult.OK ? "" : c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(4558281);
                }
                else
                {
                    result = c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(2211560);
                }
            }
            catch (Exception ex)
            {
                // Covers exceptions thrown by Setup, by setting the year or by ShowDialog, and
                // reports them with the same message as a failed Setup.
                ima.FileUtils.WriteInLogIMA(c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(4558368) + ex.Message);
                result = c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(2211560);
            }

            // The catch takes every exception, so disposal runs after both dialog outcomes and
            // after a failure on this path.
            dlgWorkRelDayoff.Dispose();
            return result;
        }

        /// <summary>
        /// Makes three calls on the shared context in a fixed order, the first with the stored
        /// payrollYear and payrollMonth, and returns the third call's result unchanged. Both fields
        /// are assigned by c8276de7b196278411b0a94fc76a3adbd.
        /// </summary>
        internal static cb66a2f0cfe4bc182275faf5663a3681b.c2bbb67c6778a761a48127fc9b9377c5d cd9219b0d5bdb56e9fd769a972375f4cb()
        {
            c856ef8dcd0b2102b26b479aa10255538.cd25dd5c3d9e6b946a4bfad792b42ba8a(c856ef8dcd0b2102b26b479aa10255538.payrollYear,
              c856ef8dcd0b2102b26b479aa10255538.payrollMonth);
            c856ef8dcd0b2102b26b479aa10255538.c6e23612a66fc00b85b72263f577a3081();
            return c856ef8dcd0b2102b26b479aa10255538.c28e29d93672b72675ae3134137ea090e();
        }

        /// <summary>
        /// Returns -1 when presence data fails to load and 0 otherwise. The tallies are incremented
        /// but never reset here, so they add onto whatever currentPayroll already holds; only the
        /// first-day field is reset. dateFrom and dateTo are inclusive bounds in the same integer
        /// form as the row date, and -1 turns either bound off.
        /// </summary>
        internal static int c8276de7b196278411b0a94fc76a3adbd(int idEmp, int relNom, int relDay, int dateFrom, int dateTo, bool showMessage = true)
        {
            // relDay is stored as payrollYear and relNom as payrollMonth, and the same pair goes
            // to GetPresence. They are assigned before the load result is checked, so they keep
            // these values even when loading fails.
            c856ef8dcd0b2102b26b479aa10255538.payrollYear = relDay;
            c856ef8dcd0b2102b26b479aa10255538.payrollMonth = relNom;
            c856ef8dcd0b2102b26b479aa10255538.presenceData = ima.Presence.GetPresence(idEmp, relDay, relNom);
            // A non-zero result logs the package's message and stops before any counter changes.
            if (c856ef8dcd0b2102b26b479aa10255538.presenceData.BasePackage.Result != 0)
            {
                ima.FileUtils.WriteInLogIMA(c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(4556781) + c856ef8dcd0b2102b26b479aa10255538.presenceData.BasePackage.LogMessage);
                return -1;
            }

            // -1 marks the first worked day as not yet found. It stays -1 if no row of type 1, 2
            // or 20 passes the filters.
            c856ef8dcd0b2102b26b479aa10255538.currentPayroll.c6ba575700222f8bafff3699cf0d1753f.c0e549d4dda2dc05457db52bf4d59aa97 = -1;
            foreach (DataRow row in c856ef8dcd0b2102b26b479aa10255538.presenceData.dataSet.Tables[0].Rows)
            {
                // Rows whose value in this column passes the ToBool
                // check are skipped entirely, so they count toward no tally and cannot set the
                // first worked day.
                if (Utils.gf.ToBool(row[c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(1633796)]))
                {
                    continue;
                }

                // A missing or unreadable date becomes -1. With dateFrom set, such a row falls
                // below the bound and is skipped.
                var dateRel = ima.FinFunc.GetObjValInt(row[c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(1709629)], -1);
                if (dateFrom != -1 && dateRel < dateFrom)
                    continue;
                if (dateTo != -1 && dateRel > dateTo)
                    continue;
                var
                 dayType = ima.FinFunc.GetObjValInt(row[c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(1634174)], -1);
                // The second column is read only when the first yields -1. If both do, the row
                // sets no first day and adds to no tally.
                if (dayType == -1)
                    dayType = ima.FinFunc.GetObjValInt(row[c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(3903619)],
                      -1);
                switch (dayType)
                {
                    case 1:
                    case 2:
                    case 20:
                        // The first row in table order with type 1, 2 or 20 sets the day of month.
                        // This includes a weekend type-20 row, which the tally below does not
                        // count.
                        if (c856ef8dcd0b2102b26b479aa10255538.currentPayroll.c6ba575700222f8bafff3699cf0d1753f.c0e549d4dda2dc05457db52bf4d59aa97 == -1)
                            c856ef8dcd0b2102b26b479aa10255538.currentPayroll.c6ba575700222f8bafff3699cf0d1753f.c0e549d4dda2dc05457db52bf4d59aa97 = Utils.gf.IntToDate(dateRel).Day;
                        break;
                }

                var
                 date = Utils.gf.IntToDate(dateRel);
                var
                 isMarked = Utils.gf.ToBool(row[c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(3795213)]);
                // Types not listed, such as 0 or 23, fall through without changing any counter.
                switch (dayType)
                {
                    // Type 1 and weekday type-27 rows raise the same pair of counters.
                    case 1:
                        c856ef8dcd0b2102b26b479aa10255538.currentPayroll.c6ba575700222f8bafff3699cf0d1753f.c42793f3910b554973cc9df3ac4bfbf02 += 1;
                        c856ef8dcd0b2102b26b479aa10255538.currentPayroll.c6ba575700222f8bafff3699cf0d1753f.c49c53de1a6d2044544195f748ff35f75 += 1;
                        break;
                    case 2:
                    case 15:
                    case 16:
                    case 17:
                    case 26:
                        c856ef8dcd0b2102b26b479aa10255538.currentPayroll.c6ba575700222f8bafff3699cf0d1753f.c42793f3910b554973cc9df3ac4bfbf02++;
                        c856ef8dcd0b2102b26b479aa10255538.currentPayroll.c6ba575700222f8bafff3699cf0d1753f.cd4af6ab340657bd7ba3018f6a2cf3e5e++;
                        break;
                    case 20:
                        // Weekend type-20 rows add nothing here, though they can still set the
                        // first day above.
                        if (date.DayOfWeek != DayOfWeek.Saturday &&
                          date.DayOfWeek != DayOfWeek.Sunday)
                        {
                            c856ef8dcd0b2102b26b479aa10255538.currentPayroll.c6ba575700222f8bafff3699cf0d1753f.c42793f3910b554973cc9df3ac4bfbf02++;
                            c856ef8dcd0b2102b26b479aa10255538.currentPayroll.c6ba575700222f8bafff3699cf0d1753f.c8b0b4a660b27865303bb7fd043051e6c++;
                        }

                        break;
                    case 3:
                        if (date.DayOfWeek != DayOfWeek.Saturday &&
                          date.DayOfWeek != DayOfWeek.Sunday)
                        {
                            c856ef8dcd0b2102b26b479aa10255538.currentPayroll.c6ba575700222f8bafff3699cf0d1753f.cafd55bf6007a91d7a0fc057bb3192949++;
                        }

                        break;
                    case 4:
                        // A weekday always counts, and a Saturday or Sunday counts only when the
                        // marked column is true. For example, an unmarked Sunday is skipped while
                        // a marked Sunday adds one.
                        if (!((date.DayOfWeek == DayOfWeek.Saturday || date.DayOfWeek == DayOfWeek.Sunday) && !isMarked))
                        {
                            c856ef8dcd0b2102b26b479aa10255538.currentPayroll.c6ba575700222f8bafff3699cf0d1753f.c47f684eeb31a469c03427ac8a56381c2++;
                        }

                        break;
                    case 5:
                    case 6:
                    case 7:
                    case 8:
                    case 9:
                    case 10:
                    case 11:
                    case 12:
                    case 13:
                    case 14:
                    case 18:
                    case 19:
                    case 21:
                    case 22:
                    case 28:
                    case 29:
                        c856ef8dcd0b2102b26b479aa10255538.currentPayroll.c6ba575700222f8bafff3699cf0d1753f.ccdc2838b8f7a42beae37ed45ca09b570++;
                        break;
                    case 24:
                    case 25:
                        // Types 24 and 25 are counted on a different member of currentPayroll from
                        // all other types.
                        c856ef8dcd0b2102b26b479aa10255538.currentPayroll.c2320aed40a0e460e6edc1162b52298e4.ccfbc2168c7ee2d43fd69793921db3eec += 1;
                        break;
                    case 27:
                        c856ef8dcd0b2102b26b479aa10255538.currentPayroll.c6ba575700222f8bafff3699cf0d1753f.cd5e163fab786c072d4a59ed09c3f4313++;
                        // The decimal is assigned, not summed, so after the loop it holds the
                        // value from the last type-27 row, with 0 passed as the fallback.
                        c856ef8dcd0b2102b26b479aa10255538.currentPayroll.c6ba575700222f8bafff3699cf0d1753f.cd3e8bec93ac19c3ba8beaf255c4fe85d =
                          ima.FinFunc.GetObjValDecimal(row[c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(3903682)], new decimal(0), false);
                        if (date.DayOfWeek != DayOfWeek.Saturday &&
                          date.DayOfWeek != DayOfWeek.Sunday)
                        {
                            c856ef8dcd0b2102b26b479aa10255538.currentPayroll.c6ba575700222f8bafff3699cf0d1753f.c42793f3910b554973cc9df3ac4bfbf02 += 1;
                            c856ef8dcd0b2102b26b479aa10255538.currentPayroll.c6ba575700222f8bafff3699cf0d1753f.c49c53de1a6d2044544195f748ff35f75 += 1;
                        }

                        break;
                }
            }

            // Reached after every row is processed, including when the table has no rows.
            return 0;
        }
    }
}
