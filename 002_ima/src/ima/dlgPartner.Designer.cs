using System;
using System.Data;
using System.Windows.Forms;
using Utils;

namespace ima
{
	public partial class dlgPartner : global::Repository.dlgLeftMenuBase
	{
        private void RefreshRecordShowFields(DataRow rw)
        {
            c16031500d0f26014de2fd644b8113d3a.Text = rw["NAME"].ToString();
            if (rw["DIC"] != DBNull.Value)
                cbxPartner_Type.SelectedValue = rw["DIC"].ToString();
            c7bb3630e8ace395eeeca96504c24b9b9.Text = rw["CODE"].ToString();
            Functions.SetComboValue(cbCustomerPostingGroup, rw["ADDRID"]);
            Functions.SetComboValue(cbxVendorPostingGroup, rw["ADDID1"]);
            Functions.SetComboValue(c3d9b995483e84a6b30e7152471787358, rw["ADDID2"]);
            Functions.SetComboValue(c99ece3434ea45b92a7239508ded664f0, rw["DISTRICTID"]);
            Functions.SetComboValue(cdc400a571335e9011a57c0b6fa5a0783, rw["COUNTRYID"]);
            c55f7779fa2f3000ebfd026dea51371f0.Checked = (rw["SUPPLIER"].ToString() == GV.gv.TrueText);
            chbIsCustomer.Checked = (rw["CUSTOMER"].ToString() == GV.gv.TrueText);
            c0d6a84b6d73efa6376a35adfe5976bd4.Text = rw["NOTE"].ToString();
            ca63ffe3b4bb09c3c7fdb466d7d4f93de.Text = rw["ADDRESS"].ToString();
            tbPIB.Text = rw["PIB"].ToString();
            tbJMBG.Text = rw["JMBG"].ToString();
            c7eee0076d6077bb2b24d7708a7f552e3.Value = (int)rw["PARTNERS_EMPLOYEES"];
            c6f2336da1fce6f9fffabc9986ec82370.Checked = (bool)rw["ISVAT"];
            c797021eb16f09f13b17766cbdd32c442.Text = rw["POST_CODE"].ToString();
            tbCity.Text = rw["CITY"].ToString();
            chbIsLodging.Checked = (rw["IS_LODGING"].ToString() == GV.gv.TrueText);
            chbIsForeign.Checked = (rw["FOREIGN"].ToString() == GV.gv.TrueText);
            chbIsTourOperator.Checked = (rw["IS_TOUR_OPERATOR"].ToString() == GV.gv.TrueText);
            c0115820afb087aa10ba9ea49c38300ac.Checked = (rw["JOB"].ToString() == GV.gv.TrueText);
            c0d419c06076aa2f61e07f3300b221119.Checked=(rw["LICENCE"].ToString()==GV.gv.TrueText);
            Functions.SetComboValueString(cbb801a3aa5567af8e3a3c5770f7cfbb1, SysEnums.seCreditLineType_GetEnumValue(rw["PLACANJE"]));
            Functions.SetComboValueString(ce87c49f0c41abb4340f87e7ab5734cc3, SysEnums.seCreditLineType_GetEnumValue(rw["RDJELATNOST"]));
            c6fd2b7316628bb09249dca6dd4c8adc6.Text = Functions.MakeDouble(rw["BO_LINE"]);
            c70287abee74eaa6fda43ad3ccc81bf86.Text = Functions.MakeDouble(rw["BRT_LINE"]);
            if (rw["POST_AVANS"] != DBNull.Value)
            {
                c54bad0edf436e6c822d7bed6b628779a.Text = Functions.MakeDouble(FinFunc.GetObjValDecimal(rw["POST_AVANS"], 0, false));
                c949de29158c2f6ef18e3a41d3a1bf99c = FinFunc.GetObjValDecimal(rw["POST_AVANS"], -1, false);
            }
            if (rw["PLAFONDMKL"] != DBNull.Value)
            {
                c90b67575270c95525d1fd0abe3bcfe67.Text = Functions.MakeDouble(rw["PLAFONDMKL"]);
                c36fca2b8cade310a555b99d1bb04935b = FinFunc.GetObjValDecimal(rw["PLAFONDMKL"], -1, false);
            }
            chbToCover.Checked = (rw["TO_COVER"].ToString() == GV.gv.TrueText);
            c08bae7d4d83ffc8274697d79a0c15a4e.Checked = (rw["BLOCKED_WITH_PART"].ToString() == GV.gv.TrueText);
            c128ac6b93e8cda8c9135613ddbf7fb19.Text = rw["BLOCKED_REASON"].ToString();
            ca7efc3f54a5dc962a4e23c9236d77e8e.Value = FinFunc.GetObjValInt(rw["COLUMN_1"], -1);
            cd913fd86e5e7ed2ffcf8e8bfd91a9705.Text = rw["COLUMN_2"].ToString();
            c5a961d175523b1aaed2bf6cf5b254418.Text = rw["COLUMN_3"].ToString();
            c0e85b2d879dbe18227db8baba5dfb66b.Checked = gf.GetBoolVal(rw["IS_GIVER"]);
            Functions.SetComboValue(ce86fdf712edfb9ee20a9286e5d8d1c34, rw["IDVALUTE"]);

            cb3a1fcc1e533101c5da35d553e9303dd.Text = rw["NASTANKA"].ToString();
            c4ae36ac44dcca47252cb5f820363c420 = rw["NASTANKA"].ToString();
            Functions.SetComboValueString(c349f1c5b9ba97705ff8b7b0124754652, rw["COLUMN_4"]);
            ccb97600ca0d556daf6741fc3ddcc3216.Text = rw["COLUMN_5"].ToString();
            c47b73e1d6815f4170444aaef3bf45c93.Text = rw["COLUMN_6"].ToString();
            c4457d7f9a9977e23160159a166663916.Text = rw["COLUMN_7"].ToString();
            Functions.SetComboValue(cmbWarehouse, rw["MAGACINID"]);
            cb92cb9e76092070e8f865b74335cc4af = rw["CODE"].ToString();
            Functions.SetComboValue(c5d017016b13c5bfc1c89e004b4c659c6, rw["BroRokPlac"]);
            Functions.SetComboValue(c7c1e11cb7d56b2ec9ce672ca7c35abeb, rw["AGENT"]);
            c7808b65c9897ba08f2913288bd0fbbd1.Checked = gf.GetBoolVal(rw["IS_EINVOICE_RECIEVER"]);
            cfae43cd7a05c02509cf046281048e442.Checked = gf.GetBoolVal(rw["IS_PARTNER_ON_TAX_LIST"]);
            c827240b73ad0c553eb171cc0ede1b0fd.Checked = gf.GetBoolVal(rw["PARTNER_EMPLOYED"]);

        }


        void btnOK_Click(object sender, EventArgs e)
        {
            if (DatabaseUtils.DBUtils.GetDataSet("SELECT * FROM D_DISTRICT WHERE D_DISTRICT.ID="+recID).dataSet.Tables[0].Rows.Count>0)
                if (Functions.ComboSelValue(c99ece3434ea45b92a7239508ded664f0)<1)
                {
                    Utils.gf.pMessage("Sika za partnera nije definisan", MessageBoxButtons.OK, MessageBoxIcon.Warning, "");
                    return;
                }
            if (CheckAndDoSave())
            {
                DelRecOnExit = false;
                DialogResult = System.Windows.Forms.DialogResult.OK;
            }
        }

	
}
}
