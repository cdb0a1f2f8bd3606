using System;
namespace ima.UserControls{
public class ucContactPerson: System.Windows.Forms.UserControl{
private pComponents.pDBGridViewSpecial_Ima2 dbgContacts;
public pComponents.pDBGridSettings grs;
public pComponents.pDBGridSettings grsWhite;
private pComponents.pPanel pnlTop;
private pComponents.pPanel pnlGrid;
private pComponents.pToolStrip tsMain;
private System.Windows.Forms.ToolStripLabel lblTitle;
private System.Windows.Forms.ToolStripButton btnAdd;
private System.Windows.Forms.ToolStripButton btnEdit;
private System.Windows.Forms.ToolStripButton btnDelete;
private System.Windows.Forms.ToolStripButton btnLink;
public string ParentName = "";
public int AddressID = -1;
public int BankTypeID = -1;
public int BankAccID = -1;
public int PartnerID = -1;
        private System.ComponentModel.IContainer components = null;

public ucContactPerson(){
InitializeComponent();
global::Utils.pLanguageClass.lngMain.TranslateOneToolStrip(tsMain);
}
private void ucContactPerson_Load(object sender, EventArgs e){
dbgContacts.Language=global::Utils.pLanguageClass.lngMain;
btnLink.Visible=!(AddressID==-1);
}
private void btnAddEdit_Click(object sender, EventArgs e){
dlgEmployee dlg = new dlgEmployee();
try{
int recID = -1;

if(sender==btnEdit){
if(Locking.IsRecordLocked(A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(191053), dbgContacts.CurrentID))return;
Locking.LockRecord(A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(191053), dbgContacts.CurrentID);
recID=dbgContacts.CurrentID;
}

dlg.AddressID=AddressID;
dlg.BankTypeID=BankTypeID;
dlg.BankAccID=BankAccID;

if(dlg.Setup(recID, 1)==0){
dlg.ShowDialog();
if(dlg.DialogResult==System.Windows.Forms.DialogResult.OK){
GetContact(dlg.recID);
}
}else Functions.ShowInsertError();
}catch(Exception ex){
global::Utils.gf.pMessage(A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(29220), System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Error,"");
FileUtils.WriteInLogIMA(A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(5314361)+ex.Message);
}finally{
Locking.UnlockOwnRecord(A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(191053), dbgContacts.CurrentID);
dlg.Dispose();
}
}
private void btnDelete_Click(object sender, EventArgs e){
global::Utils.Definitions.TDataSetStruct ds;

if(global::Utils.gf.pMessage(GV.gv.DeleteMessage, System.Windows.Forms.MessageBoxButtons.YesNo, System.Windows.Forms.MessageBoxIcon.Question,"")==System.Windows.Forms.DialogResult.Yes){

if(AddressID!=-1){
DatabaseUtils.DBUtils.DeleteRecord(A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(3292171), A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(3292206), dbgContacts.MyCurrentRow.Cells[A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(3292206)].Value.ToString(),false,false, true);
ds = DatabaseUtils.DBUtils.GetDataSet(A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(3621667)+dbgContacts.CurrentID);
if(ds.dataSet.Tables[0].Rows.Count==0){
DatabaseUtils.DBUtils.SetRecordAsDeleted(A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(191053), A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(2590), A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(3621766), A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(3621797), GV.gv.UserData.ID.ToString(), dbgContacts.CurrentID);
DatabaseUtils.DBUtils.SetRecordAsIsDeleted(A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(191053), A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(2590), dbgContacts.CurrentID, true);
}
}else{
DatabaseUtils.DBUtils.SetRecordAsDeleted(A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(191053), A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(2590), A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(3621766), A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(3621797), GV.gv.UserData.ID.ToString(), dbgContacts.CurrentID);
DatabaseUtils.DBUtils.SetRecordAsIsDeleted(A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(191053), A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(2590), dbgContacts.CurrentID, true);
}
GetContact(-1);
}
}
public void GetContact(int LocateID){
string sql = A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(5314422);
if(AddressID!=-1)sql=A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(5315270)+AddressID;
if(BankTypeID!=-1)sql+=A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(5316216)+BankTypeID.ToString();
if(BankAccID!=-1)sql+=A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(5316249)+BankAccID.ToString();

global::Utils.Definitions.TDataSetStruct ds=DatabaseUtils.DBUtils.GetDataSet(sql);
if(ds.BasePackage.Result==0){

foreach(System.Data.DataRow row in ds.dataSet.Tables[0].Rows)row[A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(48526)]=row[A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(48526)].ToString().Trim();
dbgContacts.Setup(ds.dataSet, A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(2590), GV.gv.UserData.HeadersMultiline);

dbgContacts.Columns[A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(5316280)].Width=65;
dbgContacts.Columns[A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(48526)].AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
if(LocateID!=-1)dbgContacts.Locate(A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(2590), LocateID);
}else{
FileUtils.WriteInLogIMA(A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(5316305)+ds.BasePackage.LogMessage);
}
btnEdit.Enabled=btnDelete.Enabled=dbgContacts.Rows.Count>0;
}
private void dbgContacts_CellDoubleClick(object sender, System.Windows.Forms.DataGridViewCellEventArgs e){
if(e.ColumnIndex>-1&&e.RowIndex>-1)btnAddEdit_Click(btnEdit, null);
}
private void dbgContacts_pOnPropChangeClick(object sender, EventArgs e){
GridFunctions.EditGridProperties(dbgContacts, ParentName);
}
public void SaveGridState(){
GridFunctions.SaveGridProperties(dbgContacts, ParentName);
}
private void dbgContacts_Paint(object sender, System.Windows.Forms.PaintEventArgs e){
dbgContacts.BackgroundColor=System.Drawing.Color.White;
}
private void btnLink_Click(object sender, EventArgs e){
dlgLinkEmployeeToAddress dlg = new dlgLinkEmployeeToAddress();
try{
if(dlg.Setup(AddressID, PartnerID)==0){
dlg.ShowDialog();
if(dlg.DialogResult==System.Windows.Forms.DialogResult.OK){

GetContact(dlg.recID);
}
}else Functions.ShowInsertError();
}catch(Exception ex){
global::Utils.gf.pMessage(A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(29220), System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Error,"");
FileUtils.WriteInLogIMA(A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(5316350)+ex.Message);
}finally{
dlg.Dispose();
}
}
protected override void Dispose(bool disposing){
if(disposing&&components!=null){
components.Dispose();
}
base.Dispose(disposing);
}
private void InitializeComponent(){
this.components=new System.ComponentModel.Container();
System.Windows.Forms.DataGridViewCellStyle headerCellStyle = new System.Windows.Forms.DataGridViewCellStyle();
System.Windows.Forms.DataGridViewCellStyle cellStyle = new System.Windows.Forms.DataGridViewCellStyle();
System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ucContactPerson));
this.dbgContacts = new pComponents.pDBGridViewSpecial_Ima2();
this.grsWhite = new pComponents.pDBGridSettings(this.components);
this.grs = new pComponents.pDBGridSettings(this.components);
this.pnlTop = new pComponents.pPanel();
this.tsMain = new pComponents.pToolStrip();
this.lblTitle = new System.Windows.Forms.ToolStripLabel();
this.btnAdd = new System.Windows.Forms.ToolStripButton();
this.btnLink = new System.Windows.Forms.ToolStripButton();
this.btnEdit = new System.Windows.Forms.ToolStripButton();
this.btnDelete = new System.Windows.Forms.ToolStripButton();
this.pnlGrid = new pComponents.pPanel();
((System.ComponentModel.ISupportInitialize)(this.dbgContacts)).BeginInit();
this.pnlTop.SuspendLayout();
this.tsMain.SuspendLayout();
this.pnlGrid.SuspendLayout();
this.SuspendLayout();

this.dbgContacts.AllowUserToAddRows=false;
this.dbgContacts.AllowUserToDeleteRows=false;
this.dbgContacts.BackgroundColor=System.Drawing.Color.White;
this.dbgContacts.BorderStyle=System.Windows.Forms.BorderStyle.None;
headerCellStyle.Alignment=System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
headerCellStyle.BackColor=System.Drawing.SystemColors.Control;
headerCellStyle.Font=new System.Drawing.Font(A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(645), 9F);
headerCellStyle.ForeColor=System.Drawing.SystemColors.WindowText;
headerCellStyle.SelectionBackColor=System.Drawing.SystemColors.Highlight;
headerCellStyle.SelectionForeColor=System.Drawing.SystemColors.HighlightText;
headerCellStyle.WrapMode=System.Windows.Forms.DataGridViewTriState.False;
this.dbgContacts.ColumnHeadersDefaultCellStyle=headerCellStyle;
this.dbgContacts.ColumnHeadersHeightSizeMode=System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
cellStyle.Alignment=System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
cellStyle.BackColor=System.Drawing.SystemColors.Window;
cellStyle.Font=new System.Drawing.Font(A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(645), 8F);
cellStyle.ForeColor=System.Drawing.Color.DimGray;
cellStyle.SelectionBackColor=System.Drawing.Color.FromArgb(((int)(((byte)(225)))), ((int)(((byte)(235)))), ((int)(((byte)(255)))));
cellStyle.SelectionForeColor=System.Drawing.Color.SteelBlue;
cellStyle.WrapMode=System.Windows.Forms.DataGridViewTriState.False;
this.dbgContacts.DefaultCellStyle=cellStyle;
this.dbgContacts.DisplayBlobRectangle=true;
this.dbgContacts.Dock=System.Windows.Forms.DockStyle.Fill;
this.dbgContacts.GridSettings=this.grsWhite;
this.dbgContacts.HiddenFields=((System.Collections.Specialized.StringCollection)(resources.GetObject(A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(2680392))));
this.dbgContacts.HideFieldsSetAsHidden=true;
this.dbgContacts.Language=null;
this.dbgContacts.Location=new System.Drawing.Point(1, 1);
this.dbgContacts.MenuImageList=null;
this.dbgContacts.MultiSelect=false;
this.dbgContacts.Name=A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(2680455);
this.dbgContacts.NoOrderFields=A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(1254410);
this.dbgContacts.OrderingColumnDiffColor=true;
this.dbgContacts.ReadOnly=true;
this.dbgContacts.RowHeadersWidth=25;
this.dbgContacts.RowTemplate.Height=17;
this.dbgContacts.SelectionMode=System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
this.dbgContacts.ShowChecks=false;
this.dbgContacts.ShowColProp=true;
this.dbgContacts.ShowExport=true;
this.dbgContacts.ShowZeros=true;
this.dbgContacts.Size=new System.Drawing.Size(937, 633);
this.dbgContacts.TabIndex=107;
this.dbgContacts.WrapTitle=false;
this.dbgContacts.pOnPropChangeClick+=new pComponents.TMenuClickEvent(this.dbgContacts_pOnPropChangeClick);
this.dbgContacts.CellDoubleClick+=new System.Windows.Forms.DataGridViewCellEventHandler(this.dbgContacts_CellDoubleClick);
this.dbgContacts.Paint+=new System.Windows.Forms.PaintEventHandler(this.dbgContacts_Paint);
this.grsWhite.BackColor=System.Drawing.Color.White;
this.grsWhite.CellFont=new System.Drawing.Font(A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(645), 8F);
this.grsWhite.CellForeColor=System.Drawing.Color.Black;
this.grsWhite.CurrentRecordArrowColor=System.Drawing.Color.CornflowerBlue;
this.grsWhite.DecimalPlaces=2;
this.grsWhite.GridColor=System.Drawing.Color.White;
	this.grsWhite.RowColorEven=System.Drawing.Color.White;
	this.grsWhite.RowColorEvenOrder=System.Drawing.Color.White;
	this.grsWhite.RowColorOdd=System.Drawing.Color.White;
	this.grsWhite.RowColorOddOrder=System.Drawing.Color.White;
this.grsWhite.TitleFont=new System.Drawing.Font(A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(645), 8F);
this.grsWhite.TitleForeColor=System.Drawing.Color.SteelBlue;
this.grsWhite.TitleGradientDirection=pCommon.TGradientDirection.gdVertical;
this.grsWhite.TitleGradientEndColor=System.Drawing.Color.FromArgb(((int)(((byte)(225)))), ((int)(((byte)(235)))), ((int)(((byte)(255)))));
this.grsWhite.TitleGradientStartColor=System.Drawing.Color.White;
this.grs.BackColor=System.Drawing.Color.Silver;
this.grs.CellFont=new System.Drawing.Font(A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(645), 8F);
this.grs.CellForeColor=System.Drawing.Color.Black;
this.grs.CurrentRecordArrowColor=System.Drawing.Color.CornflowerBlue;
this.grs.DecimalPlaces=2;
this.grs.GridColor=System.Drawing.Color.Silver;
	this.grs.RowColorEven=System.Drawing.Color.White;
	this.grs.RowColorEvenOrder=System.Drawing.Color.FromArgb(((int)(((byte)(210)))), ((int)(((byte)(240)))), ((int)(((byte)(255)))));
	this.grs.RowColorOdd=System.Drawing.Color.FromArgb(((int)(((byte)(230)))), ((int)(((byte)(230)))), ((int)(((byte)(230)))));
	this.grs.RowColorOddOrder=System.Drawing.Color.FromArgb(((int)(((byte)(174)))), ((int)(((byte)(228)))), ((int)(((byte)(255)))));
this.grs.TitleFont=new System.Drawing.Font(A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(645), 8F);
this.grs.TitleForeColor=System.Drawing.Color.Black;
this.grs.TitleGradientEndColor=System.Drawing.Color.LightGray;
this.grs.TitleGradientStartColor=System.Drawing.Color.WhiteSmoke;

this.pnlTop.BackColor=System.Drawing.Color.FromArgb(((int)(((byte)(198)))), ((int)(((byte)(217)))), ((int)(((byte)(255)))));
this.pnlTop.Controls.Add(this.tsMain);
this.pnlTop.Dock=System.Windows.Forms.DockStyle.Top;
this.pnlTop.GradientEndColor=System.Drawing.Color.FromArgb(((int)(((byte)(176)))), ((int)(((byte)(201)))), ((int)(((byte)(255)))));
this.pnlTop.GradientStartColor=System.Drawing.Color.FromArgb(((int)(((byte)(210)))), ((int)(((byte)(230)))), ((int)(((byte)(255)))));
this.pnlTop.Location=new System.Drawing.Point(0, 0);
this.pnlTop.Margin=new System.Windows.Forms.Padding(0);
this.pnlTop.Name=A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(705);
this.pnlTop.Padding=new System.Windows.Forms.Padding(1, 1, 1, 0);
this.pnlTop.Size=new System.Drawing.Size(939, 30);
this.pnlTop.TabIndex=108;

this.tsMain.Dock=System.Windows.Forms.DockStyle.Fill;
this.tsMain.GradientBegin=System.Drawing.Color.LightGray;
this.tsMain.GradientDirection=pCommon.TGradientDirection.gdVerticalHalf;
this.tsMain.GradientEnd=System.Drawing.Color.WhiteSmoke;
this.tsMain.GripMargin=new System.Windows.Forms.Padding(0);
this.tsMain.GripStyle=System.Windows.Forms.ToolStripGripStyle.Hidden;
this.tsMain.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.lblTitle,
            this.btnAdd,
            this.btnLink,
            this.btnEdit,
            this.btnDelete});
this.tsMain.Location=new System.Drawing.Point(1, 1);
this.tsMain.Name=A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(29881);
this.tsMain.Padding=new System.Windows.Forms.Padding(0);
this.tsMain.RenderMode=System.Windows.Forms.ToolStripRenderMode.Professional;
this.tsMain.Size=new System.Drawing.Size(937, 29);
this.tsMain.TabIndex=1;
this.tsMain.Text=A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(29881);

this.lblTitle.Font=new System.Drawing.Font(A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(1231756), 9F, System.Drawing.FontStyle.Bold);
this.lblTitle.ForeColor=System.Drawing.Color.Firebrick;
this.lblTitle.Name=A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(72555);
this.lblTitle.Padding=new System.Windows.Forms.Padding(0, 0, 10, 0);
this.lblTitle.Size=new System.Drawing.Size(106, 26);
this.lblTitle.Text=A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(167031);
this.lblTitle.TextAlign=System.Drawing.ContentAlignment.MiddleLeft;

this.btnAdd.Image=(System.Drawing.Image)(global::ima.Properties.Resources.document_add);
this.btnAdd.ImageTransparentColor=System.Drawing.Color.Magenta;
this.btnAdd.Name=A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(53002);
this.btnAdd.Padding=new System.Windows.Forms.Padding(20, 0, 0, 0);
this.btnAdd.Size=new System.Drawing.Size(71, 26);
this.btnAdd.Text=A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(889);
this.btnAdd.Click+=new System.EventHandler(this.btnAddEdit_Click);

this.btnLink.Image=(System.Drawing.Image)(global::ima.Properties.Resources.document_view);
this.btnLink.ImageTransparentColor=System.Drawing.Color.Magenta;
this.btnLink.Name=A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(5316427);
this.btnLink.Padding=new System.Windows.Forms.Padding(20, 0, 0, 0);
this.btnLink.Size=new System.Drawing.Size(141, 26);
this.btnLink.Text=A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(3292345);
this.btnLink.Click+=new System.EventHandler(this.btnLink_Click);

this.btnEdit.Image=(System.Drawing.Image)(global::ima.Properties.Resources.Edit_new);
this.btnEdit.ImageTransparentColor=System.Drawing.Color.Magenta;
this.btnEdit.Name=A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(53032);
this.btnEdit.Padding=new System.Windows.Forms.Padding(20, 0, 0, 0);
this.btnEdit.Size=new System.Drawing.Size(67, 26);
this.btnEdit.Text=A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(861);
this.btnEdit.Click+=new System.EventHandler(this.btnAddEdit_Click);

this.btnDelete.Image=(System.Drawing.Image)(global::ima.Properties.Resources.document_delete);
this.btnDelete.ImageTransparentColor=System.Drawing.Color.Magenta;
this.btnDelete.Name=A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(53066);
this.btnDelete.Padding=new System.Windows.Forms.Padding(20, 0, 0, 0);
this.btnDelete.Size=new System.Drawing.Size(80, 26);
this.btnDelete.Text=A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(74305);
this.btnDelete.Click+=new System.EventHandler(this.btnDelete_Click);

this.pnlGrid.BackColor=System.Drawing.Color.FromArgb(((int)(((byte)(198)))), ((int)(((byte)(217)))), ((int)(((byte)(255)))));
this.pnlGrid.Controls.Add(this.dbgContacts);
this.pnlGrid.Dock=System.Windows.Forms.DockStyle.Fill;
this.pnlGrid.GradientEndColor=System.Drawing.Color.FromArgb(((int)(((byte)(176)))), ((int)(((byte)(201)))), ((int)(((byte)(255)))));
this.pnlGrid.GradientStartColor=System.Drawing.Color.FromArgb(((int)(((byte)(210)))), ((int)(((byte)(230)))), ((int)(((byte)(255)))));
this.pnlGrid.Location=new System.Drawing.Point(0, 30);
this.pnlGrid.Margin=new System.Windows.Forms.Padding(0);
this.pnlGrid.Name=A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(824);
this.pnlGrid.Padding=new System.Windows.Forms.Padding(1);
this.pnlGrid.Size=new System.Drawing.Size(939, 635);
this.pnlGrid.TabIndex=109;
this.AutoScaleMode=System.Windows.Forms.AutoScaleMode.None;
this.BackColor=System.Drawing.Color.White;
this.Controls.Add(this.pnlGrid);
this.Controls.Add(this.pnlTop);
this.Name=A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(167293);
this.Size=new System.Drawing.Size(939, 665);
this.Load+=new System.EventHandler(this.ucContactPerson_Load);
((System.ComponentModel.ISupportInitialize)(this.dbgContacts)).EndInit();
this.pnlTop.ResumeLayout(false);
this.pnlTop.PerformLayout();
this.tsMain.ResumeLayout(false);
this.tsMain.PerformLayout();
this.pnlGrid.ResumeLayout(false);
this.ResumeLayout(false);
}
}
}
