using DatabaseUtils;
using Repository;
using System;
namespace ima {
    public partial class frmTickets : frmChildBase {
        private void btnReject_Click(object sender,EventArgs e) {
            if(FinFunc.GetObjValInt(grdTickets.MyCurrentRow.Cells["assignment_type"].Value,0) != 0) {
                var _1=global::Utils.gf.pMessage("Тільки заявки для надання послуг Диспетчеру можуть бути анульовані.",System.Windows.Forms.MessageBoxButtons.OK,System.Windows.Forms.MessageBoxIcon.Warning,"");
            } else {
                var f=new dlgRejectTicket();
                f.Setup(grdTickets.CurrentID);
                var _2=f.ShowDialog();
                if(f.DialogResult == System.Windows.Forms.DialogResult.OK) {
                    sbInFrmActivated(grdTickets.CurrentID);
                }
                f.Dispose();
            }
        }
        private void bntRedirect_Click(object sender,EventArgs e) {
            var f=new dlgTicketRedirect();
            f.Setup(grdTickets.CurrentID,grdTickets.MyCurrentRow.Cells["ticket_name"].Value.ToString(),FinFunc.GetObjValInt(grdTickets.MyCurrentRow.Cells["department_id"].Value,-1));
            var _1=f.ShowDialog();
            if(f.DialogResult == System.Windows.Forms.DialogResult.OK) sbInFrmActivated(f.grdTickets.CurrentID);
            f.Dispose();
        }
        private void бntRedirectedList_Click(object sender,EventArgs e) {
            var f=new dlgRedirectedTicketsList();
            f.Setup(grdTickets.CurrentID);
            var _1=f.ShowDialog();
            f.Dispose();
        }
        private void bDeleteTicket_Click(object sender,EventArgs e) {
            if(global::Utils.gf.pMessage("Видалити заявку?",System.Windows.Forms.MessageBoxButtons.YesNo,System.Windows.Forms.MessageBoxIcon.Question,"") == System.Windows.Forms.DialogResult.No) {
                return;
            }
            if(Name == "frmOperator_Tickets") DBUtils.RunOneSQLwException("delete from ima.tickets where id="+grdTickets.CurrentID,true); else DBUtils.RunOneSQLwException("update ima.tickets set active=0 where id="+grdTickets.CurrentID,true);
            sbInFrmActivated(-1);
        }
        private void bтView_Click(object sender,EventArgs e) {
            if(FinFunc.GetObjValInt(grdTickets.MyCurrentRow.Cells["assignment_type"].Value,0) != 5) {
                var _1=global::Utils.gf.pMessage("Можливість перенаправлення виникає тільки для заявок типу “виконавцю”",System.Windows.Forms.MessageBoxButtons.OK,System.Windows.Forms.MessageBoxIcon.Warning,"");
            } else {
                if(global::Utils.gf.pMessage("При перенаправленні заявка видалиться з поля Диспетчера.\n Продовжити?",System.Windows.Forms.MessageBoxButtons.YesNo,System.Windows.Forms.MessageBoxIcon.Warning,"") == System.Windows.Forms.DialogResult.No) return;
                var tran=DBUtils.BeginTransaction();
                OrdersTickets.TInsertIntoTicketsAssginment(grdTickets.CurrentID,4);
                DBUtils.Commit();
                frmStartModule_Load(null,null);
            }
        }
        private void grdTickets_MyCurrentRowChanged(object sender,EventArgs e) {
        }
        protected override void Dispose(bool disposing) {
            if(disposing&&(components != null)) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
