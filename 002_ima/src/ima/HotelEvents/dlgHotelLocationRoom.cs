using System;
using System.Data;
using System.Data.Common;
using System.Windows.Forms;
using DatabaseUtils;
using Utils;
using Utils.Definitions;

namespace ima.HotelEvents
{
    /// <summary>
    /// Adds (recID -1) or edits one room of a hotel location (table_hotellocation_room, the rows that
    /// dlgHotelEventsLocation lists and dlgHAVSJob offers). After OK, recID is the room's id.
    /// </summary>
    public class dlgHotelLocationRoom : Repository.dlgBase
    {
        private pComponents.pLabel lblCode;
        private pComponents.pTextBox edCode;
        private pComponents.pLabel lblName;
        private pComponents.pTextBox edName;
        private pComponents.pLabel lblRoomType;
        private pComponents.pComboBox cbxRoomType;
        private pComponents.pLabel lblCommonRoom;
        private pComponents.pComboBox cbxCommonRoom;
        private pComponents.pLabel lblFloor;
        private pComponents.pTextBox edFloor;
        private pComponents.pLabel lblArea;
        private pComponents.pTextBox edArea;
        private pComponents.pLabel lblCompany;
        private pComponents.pTextBox edCompany;
        public int recID = -1;
        private int hotelLocationID = -1;

        public dlgHotelLocationRoom()
        {
            InitializeComponent();
        }

        /// <summary>0 when ready to show, -1 when the room cannot be read.</summary>
        public int Setup(int id, int locationID)
        {
            recID = id;
            hotelLocationID = locationID;
            try
            {
                Functions.FillCombo(cbxRoomType, "RoomTypeID", "RoomTypeName", "SELECT RoomTypeID, RoomTypeName FROM table_room_type ORDER BY RoomTypeName", false, true);
                Functions.FillCombo(cbxCommonRoom, "CommonRoomID", "CommonRoomName", "SELECT CommonRoomID, CommonRoomName FROM table_common_room ORDER BY CommonRoomName", false, true);
                if (recID == -1) return 0;
                TDataSetStruct ds = DBUtils.GetDataSet("SELECT * FROM table_hotellocation_room WHERE HotelLocation_Room_ID=@id",
                    new MySql.Data.MySqlClient.MySqlParameter[] { DBUtils.GetDBParamInt32("@id", recID) }, DBUtils.CustomCommandTimeOut_Lock);
                if (ds.BasePackage.Result != 0 || ds.dataSet.Tables[0].Rows.Count == 0)
                {
                    FileUtils.WriteInLogIMA("dlgHotelLocationRoom.Setup: " + ds.BasePackage.LogMessage);
                    return -1;
                }
                DataRow row = ds.dataSet.Tables[0].Rows[0];
                hotelLocationID = FinFunc.GetObjValInt(row["FK_HotelLocation_ID"], hotelLocationID);
                edCode.Text = row["HotelLocation_Room_Code_TEMP"].ToString();
                edName.Text = row["HotelLocation_Room_Name_TEMP"].ToString();
                Functions.SetComboValue(cbxRoomType, row["FK_RoomTypeCode"]);
                Functions.SetComboValue(cbxCommonRoom, row["FK_CommonRoomID"]);
                edFloor.Text = row["HotelLocation_Room_Floor"].ToString();
                edArea.Text = Functions.MakeDouble(row["HotelLocation_Room_Area"]);
                edCompany.Text = row["HotelLocation_Company"].ToString();
                return 0;
            }
            catch (Exception ex)
            {
                FileUtils.WriteInLogIMA("dlgHotelLocationRoom.Setup: " + ex.Message);
                return -1;
            }
        }

        private void dlgHotelLocationRoom_Load(object sender, EventArgs e)
        {
            SetTitle(recID, -1);
            edCode.Focus();
        }

        private void btnOK_Click(object sender, EventArgs e)
        {
            if (edCode.Text.Trim() == "" && edName.Text.Trim() == "" && Functions.ComboSelValue(cbxCommonRoom) <= 0)
            {
                gf.pMessage(GV.gv.RequiredFieldsInputMessage, MessageBoxButtons.OK, MessageBoxIcon.Warning, "");
                edCode.Focus();
                return;
            }

            DbCommand cmd;
            if (recID == -1)
            {
                cmd = DBUtils.CommandInsert();
                cmd.CommandText = "INSERT INTO table_hotellocation_room (FK_HotelLocation_ID, HotelLocation_Room_Code_TEMP, HotelLocation_Room_Name_TEMP, FK_RoomTypeCode, FK_CommonRoomID, HotelLocation_Room_Floor, HotelLocation_Room_Area, HotelLocation_Company) "
                    + "VALUES (@location, @code, @name, @type, @common, @floor, @area, @company)";
            }
            else
            {
                cmd = DBUtils.CommandUpdate();
                cmd.CommandText = "UPDATE table_hotellocation_room SET FK_HotelLocation_ID = @location, HotelLocation_Room_Code_TEMP = @code, HotelLocation_Room_Name_TEMP = @name, FK_RoomTypeCode = @type, "
                    + "FK_CommonRoomID = @common, HotelLocation_Room_Floor = @floor, HotelLocation_Room_Area = @area, HotelLocation_Company = @company WHERE HotelLocation_Room_ID = @id";
                cmd.Parameters.Add(DBUtils.GetDBParamInt32("@id", recID));
            }
            cmd.Parameters.Add(DBUtils.GetDBParamInt32BiggerThan0("@location", hotelLocationID));
            cmd.Parameters.Add(DBUtils.GetDBParamString("@code", edCode.Text));
            cmd.Parameters.Add(DBUtils.GetDBParamString("@name", edName.Text));
            cmd.Parameters.Add(DBUtils.GetDBParamInt32BiggerThan0("@type", Functions.ComboSelValue(cbxRoomType)));
            cmd.Parameters.Add(DBUtils.GetDBParamInt32BiggerThan0("@common", Functions.ComboSelValue(cbxCommonRoom)));
            cmd.Parameters.Add(DBUtils.GetDBParamInt32BiggerThanMinusOne("@floor", FinFunc.GetObjValInt(edFloor.Text, -1)));
            cmd.Parameters.Add(DBUtils.GetDBParamDecimal("@area", edArea.Text));
            cmd.Parameters.Add(DBUtils.GetDBParamString("@company", edCompany.Text));

            try
            {
                DBUtils.BeginTransaction();
                cmd.Transaction = DBUtils.dbTransaction;
                cmd.ExecuteNonQuery();
                if (recID == -1) recID = DBUtils.ReturnPK("table_hotellocation_room", "HotelLocation_Room_ID");
                DBUtils.Commit();
                DialogResult = DialogResult.OK;
            }
            catch (Exception ex)
            {
                DBUtils.Rollback();
                FileUtils.WriteInLogIMA("dlgHotelLocationRoom.btnOK_Click: " + ex.Message);
                Functions.ShowInsertError();
            }
        }

        private void InitializeComponent()
        {
            this.lblCode = new pComponents.pLabel();
            this.edCode = new pComponents.pTextBox();
            this.lblName = new pComponents.pLabel();
            this.edName = new pComponents.pTextBox();
            this.lblRoomType = new pComponents.pLabel();
            this.cbxRoomType = new pComponents.pComboBox();
            this.lblCommonRoom = new pComponents.pLabel();
            this.cbxCommonRoom = new pComponents.pComboBox();
            this.lblFloor = new pComponents.pLabel();
            this.edFloor = new pComponents.pTextBox();
            this.lblArea = new pComponents.pLabel();
            this.edArea = new pComponents.pTextBox();
            this.lblCompany = new pComponents.pLabel();
            this.edCompany = new pComponents.pTextBox();
            this.pPanel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // pPanel1
            // 
            this.pPanel1.Location = new System.Drawing.Point(0, 232);
            this.pPanel1.Size = new System.Drawing.Size(374, 36);
            // 
            // btnOK
            // 
            this.btnOK.Click += new System.EventHandler(this.btnOK_Click);
            // 
            // lblCode
            // 
            this.lblCode.Location = new System.Drawing.Point(12, 12);
            this.lblCode.Name = "lblCode";
            this.lblCode.Size = new System.Drawing.Size(110, 15);
            this.lblCode.Text = "Code";
            // 
            // edCode
            // 
            this.edCode.Location = new System.Drawing.Point(130, 9);
            this.edCode.Name = "edCode";
            this.edCode.Size = new System.Drawing.Size(120, 21);
            this.edCode.TabIndex = 0;
            // 
            // lblName
            // 
            this.lblName.Location = new System.Drawing.Point(12, 39);
            this.lblName.Name = "lblName";
            this.lblName.Size = new System.Drawing.Size(110, 15);
            this.lblName.Text = "Name";
            // 
            // edName
            // 
            this.edName.Location = new System.Drawing.Point(130, 36);
            this.edName.Name = "edName";
            this.edName.Size = new System.Drawing.Size(230, 21);
            this.edName.TabIndex = 1;
            // 
            // lblRoomType
            // 
            this.lblRoomType.Location = new System.Drawing.Point(12, 66);
            this.lblRoomType.Name = "lblRoomType";
            this.lblRoomType.Size = new System.Drawing.Size(110, 15);
            this.lblRoomType.Text = "Room type";
            // 
            // cbxRoomType
            // 
            this.cbxRoomType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbxRoomType.Location = new System.Drawing.Point(130, 63);
            this.cbxRoomType.Name = "cbxRoomType";
            this.cbxRoomType.Size = new System.Drawing.Size(230, 21);
            this.cbxRoomType.TabIndex = 2;
            // 
            // lblCommonRoom
            // 
            this.lblCommonRoom.Location = new System.Drawing.Point(12, 93);
            this.lblCommonRoom.Name = "lblCommonRoom";
            this.lblCommonRoom.Size = new System.Drawing.Size(110, 15);
            this.lblCommonRoom.Text = "Common room";
            // 
            // cbxCommonRoom
            // 
            this.cbxCommonRoom.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbxCommonRoom.Location = new System.Drawing.Point(130, 90);
            this.cbxCommonRoom.Name = "cbxCommonRoom";
            this.cbxCommonRoom.Size = new System.Drawing.Size(230, 21);
            this.cbxCommonRoom.TabIndex = 3;
            // 
            // lblFloor
            // 
            this.lblFloor.Location = new System.Drawing.Point(12, 120);
            this.lblFloor.Name = "lblFloor";
            this.lblFloor.Size = new System.Drawing.Size(110, 15);
            this.lblFloor.Text = "Floor";
            // 
            // edFloor
            // 
            this.edFloor.Location = new System.Drawing.Point(130, 117);
            this.edFloor.Name = "edFloor";
            this.edFloor.Size = new System.Drawing.Size(60, 21);
            this.edFloor.TabIndex = 4;
            // 
            // lblArea
            // 
            this.lblArea.Location = new System.Drawing.Point(12, 147);
            this.lblArea.Name = "lblArea";
            this.lblArea.Size = new System.Drawing.Size(110, 15);
            this.lblArea.Text = "Capacity";
            // 
            // edArea
            // 
            this.edArea.Location = new System.Drawing.Point(130, 144);
            this.edArea.Name = "edArea";
            this.edArea.Size = new System.Drawing.Size(80, 21);
            this.edArea.TabIndex = 5;
            // 
            // lblCompany
            // 
            this.lblCompany.Location = new System.Drawing.Point(12, 174);
            this.lblCompany.Name = "lblCompany";
            this.lblCompany.Size = new System.Drawing.Size(110, 15);
            this.lblCompany.Text = "Company";
            // 
            // edCompany
            // 
            this.edCompany.Location = new System.Drawing.Point(130, 171);
            this.edCompany.Name = "edCompany";
            this.edCompany.Size = new System.Drawing.Size(230, 21);
            this.edCompany.TabIndex = 6;
            // 
            // dlgHotelLocationRoom
            // 
            this.ClientSize = new System.Drawing.Size(374, 268);
            this.Controls.Add(this.edCompany);
            this.Controls.Add(this.lblCompany);
            this.Controls.Add(this.edArea);
            this.Controls.Add(this.lblArea);
            this.Controls.Add(this.edFloor);
            this.Controls.Add(this.lblFloor);
            this.Controls.Add(this.cbxCommonRoom);
            this.Controls.Add(this.lblCommonRoom);
            this.Controls.Add(this.cbxRoomType);
            this.Controls.Add(this.lblRoomType);
            this.Controls.Add(this.edName);
            this.Controls.Add(this.lblName);
            this.Controls.Add(this.edCode);
            this.Controls.Add(this.lblCode);
            this.Name = "dlgHotelLocationRoom";
            this.Load += new System.EventHandler(this.dlgHotelLocationRoom_Load);
            this.Controls.SetChildIndex(this.pPanel1, 0);
            this.pPanel1.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
