/*
 * Recomputes summary columns of one ServiceDocs row from its child rows, matched by SDoc_ID, with
 * one UPDATE per method. The values reflect only the child rows present when the method runs.
 */
using System.Linq;
using DatabaseUtils;
using Utils.Definitions;

namespace TordeRia.UtilClasses
{
    public class ServiceDocs
    {
        //ki kell tolteni a doksi SDoc_TehnicianID mezojet
        public static void UpdateTehnician(int docID)
        {
            // The column becomes NULL when no employee is flagged as technician; SQL Server
            // rejects the subquery if more than one is flagged.
            DBUtils.RunOneSQLwException(string.Format(
                @"update ServiceDocs 
                set SDoc_TehnicianID = (select SDocE_EmplID from ServiceDocs_Empl where SDocE_IsTehnician=1 and SDocE_SDocID=SDoc_ID)
                where SDoc_ID={0}", docID), false);
        }

        //ki kell tolteni a doksi SDoc_StartTime mezojet
        public static void UpdateStartTime(int docID)
        {
            // Start time is the earliest begin on the document's own date, while min and max order
            // by date and then time. Entries from 08:00 to 10:00 on day 1 and 07:00 to 12:00 on
            // day 2, on a day 1 document, give 08:00, day 1 08:00 and day 2 12:00.
            DBUtils.RunOneSQLwException(string.Format(
                @"update ServiceDocs 
                set T_SDoC_StartTime = (select top 1 T_SDocT_Begin from ServiceDocs_Times where SDocT_SDocID=SDoc_ID and D_SDocT_Begin=D_SDoc_Date order by T_SDocT_Begin asc),
                    D_SDoc_Min_FromTimes = (select top 1 D_SDocT_Begin from ServiceDocs_Times where SDocT_SDocID=SDoc_ID order by D_SDocT_Begin asc, T_SDocT_Begin asc),
	                T_SDoc_Min_FromTimes = (select top 1 T_SDocT_Begin from ServiceDocs_Times where SDocT_SDocID=SDoc_ID order by D_SDocT_Begin asc, T_SDocT_Begin asc),
	                D_SDoc_Max_FromTimes = (select top 1 D_SDocT_End from ServiceDocs_Times where SDocT_SDocID=SDoc_ID order by D_SDocT_End desc, T_SDocT_End desc),
	                T_SDoc_Max_FromTimes = (select top 1 T_SDocT_End from ServiceDocs_Times where SDocT_SDocID=SDoc_ID order by D_SDocT_End desc, T_SDocT_End desc)               
                where SDoc_ID={0}", docID), false);
        }
    }
}
