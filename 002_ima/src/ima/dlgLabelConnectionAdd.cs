/*
 * Creates or edits one tblLabelConnection row that links the caller's ID fields with a leaf picked
 * from a tree and with an optional sale or services amount. The caller assigns the public ID
 * fields and calls Setup. Setup loads the tree source once into cDataSet, builds the tree from it,
 * and for an existing record fills the amount boxes. One handler serves both radio buttons: it
 * enables the box whose button is checked and clears the other. On OK, btnOK_Click runs an INSERT
 * or UPDATE inside a transaction and, for a new row, reads its key back into recID.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Data.Common;
using System.Windows.Forms;
using DatabaseUtils;
using Defs;
using pComponents;
using Utils;
using Utils.Definitions;

namespace ima
{
	public partial class dlgLabelConnectionAdd : Repository.dlgBase
	{
		/// <summary>
		/// Holds every tree row read by LoadLabelTree; GetChildRows filters it in memory, so
		/// building the tree needs no further queries.
		/// </summary>
		private TDataSetStruct cDataSet = new TDataSetStruct();
		private pLabel pLabel1;
		private pPanel pPanel4;
		private pPanel pPanel5;
		private ucDraggableTreeView ucDraggableTreeView1;
		private pTextBox pTextBoxSale;
		private pRadioButton pRadioButtonSale;
		private pRadioButton pRadioButtonServices;
		private pTextBox pTextBoxServices;
		private pLabel pLabelServices;
		/// <summary>
		/// -1 means a new link. Setup and btnOK_Click choose between insert and update on this
		/// value, and a committed insert replaces it with the new key.
		/// </summary>
		public int recID = -1;
		/// <summary>
		/// Values the caller assigns before OK. They all start at -1 and go through
		/// GetDBParamInt32BiggerThan0 when saving.
		/// </summary>
		public int SHID = -1;
		public int SLID = -1;
		public int PHID = -1;
		public int PLID = -1;
		public int EIEID = -1;
		public int BJLID = -1;
		public int CashLID = -1;
		public int TitleID = -1;
		public bool CountsInStatistics = false;
		/// <summary>
		/// True only while FillForm sets the radio buttons, so the CheckedChanged handler cannot
		/// clear a box that is being filled. Without it, checking Services after Sale would clear
		/// pTextBoxSale.
		/// </summary>
		private bool IsLoading = false;
		private IContainer components = null;

		public dlgLabelConnectionAdd()
		{
			InitializeComponent();
		}

		private void dlgLabelConnectionAdd_Load(object sender, EventArgs e)
		{
			this.SetTitle(this.recID, -1);
		}

		/// <summary>
		/// Returns 0 on success. It returns -1 when the record query reports a non-zero Result or
		/// when any exception occurs; exceptions are also logged.
		/// </summary>
		public int Setup(int id)
		{
			// Both boxes start disabled. FillForm enables only those whose column holds a value,
			// and for a new record both stay disabled until a radio button is picked.
			this.pTextBoxSale.Enabled = false;
			this.pTextBoxServices.Enabled = false;
			int result;
			try
			{
				this.recID = id;
				// The tree is built for new and existing records alike, before any record row is
				// read.
				this.FillFormsInformation();
				if (this.recID != -1)
				{
					TDataSetStruct dataSet = DBUtils.GetDataSet("SELECT * FROM tblLabelConnection WHERE LBC_ID=" + this.recID.ToString(), DBUtils.CustomCommandTimeOut_Lock);
					bool flag = dataSet.BasePackage.Result != 0;
					if (flag)
					{
						result = -1;
						return result;
					}
					DataRow fromDataRow = dataSet.dataSet.Tables[0].Rows[0];
					this.FillForm(fromDataRow);
				}
				result = 0;
			}
			catch (Exception ex)
			{
				FileUtils.WriteInLogIMA("Ошибка #7998. " + ex.Message);
				result = -1;
			}
			finally
			{
			}
			return result;
		}

		private void FillForm(DataRow tmpRow)
		{
			this.IsLoading = true;
			// A DBNull column leaves its box and radio button untouched. A record with both
			// columns set ends with both boxes filled and enabled.
			bool flag = tmpRow["LBC_Sale"] != DBNull.Value;
			if (flag)
			{
				this.pTextBoxSale.Text = Functions.MakeDouble(tmpRow["LBC_Sale"], 0);
				this.pRadioButtonSale.Checked = true;
				this.pTextBoxSale.Enabled = true;
			}
			flag = (tmpRow["LBC_Services"] != DBNull.Value);
			if (flag)
			{
				this.pTextBoxServices.Text = Functions.MakeDouble(tmpRow["LBC_Services"], 0);
				this.pRadioButtonServices.Checked = true;
				this.pTextBoxServices.Enabled = true;
			}
			this.IsLoading = false;
		}

		private void btnOK_Click(object sender, EventArgs e)
		{
			int num = -1;
			try
			{
				// If reading the selected node's Tag throws, for example with no node selected,
				// num stays -1 and the save is refused.
				num = ((LocalDef.LabelTreeStruct)this.ucDraggableTreeView1.tvDraggable.SelectedNode.Tag).LabTree_LabLeafID;
			}
			catch
			{
			}
			bool flag = num == -1;
			if (flag)
			{
				gf.pMessage("Не выбран лист на вытянутом R-M-S", MessageBoxButtons.OK, MessageBoxIcon.Exclamation, "");
			}
			else
			{
				DbCommand dbCommand = null;
				dbCommand = DBUtils.CommandUpdate();
				// Remembers whether this call inserts, so the catch block can restore recID to -1.
				bool flag2 = this.recID == -1;
				if (flag2)
				{
					dbCommand.CommandText = "INSERT INTO tblLabelConnection(LBC_Sale, LBC_Services, LBC_EIE_ID,  LBC_F_SH_ID,  LBC_F_PH_ID,  LBC_F_SL_ID,  LBC_F_PL_ID, LBC_Title_ID, LBC_R_TreeLeaf_ID,  LBC_R_BJ_L_ID,  LBC_R_CashL_ID,  LBC_R_CountInStat)";
					dbCommand.CommandText += "VALUES(?LBC_Sale, ?LBC_Services, ?LBC_EIE_ID, ?LBC_F_SH_ID, ?LBC_F_PH_ID, ?LBC_F_SL_ID, ?LBC_F_PL_ID, ?LBC_Title_ID, ?LBC_R_TreeLeaf_ID, ?LBC_R_BJ_L_ID, ?LBC_R_CashL_ID, ?LBC_R_CountInStat)";
				}
				else
				{
					dbCommand.CommandText = "UPDATE tblLabelConnection SET LBC_Sale=?LBC_Sale, LBC_Services=?LBC_Services, LBC_EIE_ID=?LBC_EIE_ID,  LBC_F_SH_ID=?LBC_F_SH_ID,  LBC_F_PH_ID=?LBC_F_PH_ID,  LBC_F_SL_ID=?LBC_F_SL_ID,  LBC_F_PL_ID=?LBC_F_PL_ID,  LBC_Title_ID=?LBC_Title_ID,  LBC_R_TreeLeaf_ID=?LBC_R_TreeLeaf_ID,  LBC_R_BJ_L_ID=?LBC_R_BJ_L_ID,  LBC_R_CashL_ID=?LBC_R_CashL_ID,  LBC_R_CountInStat=?LBC_R_CountInStat WHERE LBC_ID=" + this.recID;
				}
				// decimal.MinValue is passed as the fallback and then compared against, so text
				// that yields the fallback is stored as NULL rather than as a number.
				bool flag3 = FinFunc.GetObjValDecimal(this.pTextBoxSale.Text, decimal.MinValue, false) != decimal.MinValue;
				if (flag3)
				{
					dbCommand.Parameters.Add(DBUtils.GetDBParamDecimal("?LBC_Sale", this.pTextBoxSale.Text));
				}
				else
				{
					dbCommand.Parameters.Add(DBUtils.GetDBParamDecimal("?LBC_Sale", DBNull.Value));
				}
				flag3 = (FinFunc.GetObjValDecimal(this.pTextBoxServices.Text, decimal.MinValue, false) != decimal.MinValue);
				if (flag3)
				{
					dbCommand.Parameters.Add(DBUtils.GetDBParamDecimal("?LBC_Services", this.pTextBoxServices.Text));
				}
				else
				{
					dbCommand.Parameters.Add(DBUtils.GetDBParamDecimal("?LBC_Services", DBNull.Value));
				}
				dbCommand.Parameters.Add(DBUtils.GetDBParamInt32BiggerThan0("?LBC_EIE_ID", this.EIEID));
				dbCommand.Parameters.Add(DBUtils.GetDBParamInt32BiggerThan0("?LBC_F_SH_ID", this.SHID));
				dbCommand.Parameters.Add(DBUtils.GetDBParamInt32BiggerThan0("?LBC_F_PH_ID", this.PHID));
				dbCommand.Parameters.Add(DBUtils.GetDBParamInt32BiggerThan0("?LBC_F_SL_ID", this.SLID));
				dbCommand.Parameters.Add(DBUtils.GetDBParamInt32BiggerThan0("?LBC_F_PL_ID", this.PLID));
				dbCommand.Parameters.Add(DBUtils.GetDBParamInt32BiggerThan0("?LBC_Title_ID", this.TitleID));
				// Stores the chosen node's leaf id, not its tree id.
				dbCommand.Parameters.Add(DBUtils.GetDBParamInt32BiggerThan0("?LBC_R_TreeLeaf_ID", num));
				dbCommand.Parameters.Add(DBUtils.GetDBParamInt32BiggerThan0("?LBC_R_BJ_L_ID", this.BJLID));
				dbCommand.Parameters.Add(DBUtils.GetDBParamInt32BiggerThan0("?LBC_R_CashL_ID", this.CashLID));
				dbCommand.Parameters.Add(DBUtils.GetDBParamBool("?LBC_R_CountInStat", this.CountsInStatistics));
				try
				{
					// Execute, key read and commit run in this order inside one transaction. A
					// non-zero commit Result is rethrown so it reaches the same rollback path.
					DBUtils.BeginTransaction();
					dbCommand.Transaction = DBUtils.dbTransaction;
					dbCommand.ExecuteNonQuery();
					bool flag4 = this.recID == -1;
					if (flag4)
					{
						this.recID = DBUtils.ReturnPK("tblLabelConnection", "LBC_ID");
					}
					TBaseStruct tBaseStruct = DBUtils.Commit();
					if (tBaseStruct.Result != 0)
					{
						throw new ApplicationException(tBaseStruct.LogMessage);
					}
					// Set only after a successful commit, together with the OK result that closes
					// the dialog.
					this.DelRecOnExit = false;
					base.DialogResult = DialogResult.OK;
				}
				catch (Exception ex)
				{
					// Any failure from the execute, key read or commit rolls back the whole save
					// and is logged. A new link goes back to recID -1 so a retry inserts again.
					TBaseStruct tBaseStruct2 = DBUtils.Rollback();
					if (flag2)
					{
						this.recID = -1;
					}
					FileUtils.WriteInLogIMA("Операция не завершена. " + ex.Message);
				}
			}
		}

		private void FillFormsInformation()
		{
			// LoadLabelTree must run first because GetChildRows reads cDataSet. The sorter is
			// attached after all nodes have been added.
			this.LoadLabelTree();
			this.FillTree();
			this.ucDraggableTreeView1.tvDraggable.TreeViewNodeSorter = new A.TreeNodeComparer();
		}

		private void LoadLabelTree()
		{
			string query = "<label tree query>";
			this.cDataSet = DBUtils.GetDataSet(query);
		}

		private void FillTree()
		{
			// Roots are the rows whose parent id is -1. Each root is expanded depth-first by
			// AddChildNodes before it is added to the view, and the view is cleared only when the
			// root query succeeds.
			TDataSetStruct rootRows = this.GetChildRows(-1);
			bool flag = rootRows.BasePackage.Result == 0;
			if (flag)
			{
				this.ucDraggableTreeView1.tvDraggable.Nodes.Clear();
				foreach (DataRow row in rootRows.dataSet.Tables[0].Rows)
				{
					TreeNode node = CreateNode(row);
					this.AddChildNodes(node);
					this.ucDraggableTreeView1.tvDraggable.Nodes.Add(node);
				}
			}
			else
			{
				FileUtils.WriteInLogIMA("<tree load error> " + rootRows.BasePackage.LogMessage);
			}
		}

		private TDataSetStruct GetChildRows(int parentID)
		{
			TDataSetStruct result = new TDataSetStruct();
			try
			{
				DataTable table = new DataTable();
				table.Columns.Add("<tree id>", typeof(int));
				table.Columns.Add("<tree parent id>", typeof(int));
				table.Columns.Add("<tree leaf id>", typeof(int));
				table.Columns.Add("<tree name>", typeof(string));
				table.Columns.Add("<leaf name>", typeof(string));
				table.Columns.Add("<leaf description>", typeof(string));
				foreach (DataRow sourceRow in this.cDataSet.dataSet.Tables[0].Rows)
				{
					// Parent ids are compared as text. For parentID 5, only rows whose parent
					// column prints as "5" match, and a DBNull parent prints as an empty string,
					// so it matches no parentID. Each call scans every row.
					bool flag = sourceRow["<tree parent id>"].ToString() == parentID.ToString();
					if (flag)
					{
						DataRow newRow = table.NewRow();
						newRow["<tree id>"] = sourceRow["<tree id>"];
						newRow["<tree parent id>"] = sourceRow["<tree parent id>"];
						newRow["<tree leaf id>"] = sourceRow["<tree leaf id>"];
						newRow["<tree name>"] = sourceRow["<tree name>"];
						newRow["<leaf name>"] = sourceRow["<leaf name>"];
						newRow["<leaf description>"] = sourceRow["<leaf description>"];
						table.Rows.Add(newRow);
					}
				}
				// Result is 0 even when no rows match; the empty table is what ends the recursion
				// in AddChildNodes.
				result.BasePackage.Result = 0;
				result.dataSet = new DataSet();
				result.dataSet.Tables.Add(table);
			}
			catch (Exception ex)
			{
				result.BasePackage.Result = -1;
				result.BasePackage.LogMessage = ex.Message;
			}
			return result;
		}

		private static TreeNode CreateNode(DataRow row)
		{
			TreeNode node = new TreeNode();
			LocalDef.LabelTreeStruct labelTree = new LocalDef.LabelTreeStruct();
			labelTree.LabTree_ID = Convert.ToInt32(row["<tree id>"]);
			labelTree.LabTree_ParentID = Convert.ToInt32(row["<tree parent id>"]);
			labelTree.LabTree_LabLeafID = Convert.ToInt32(row["<tree leaf id>"]);
			labelTree.LabTree_Name = row["<tree name>"].ToString();
			labelTree.LabLeaf_Name = row["<leaf name>"].ToString();
			labelTree.LabLeaf_Desc = row["<leaf description>"].ToString();
			// Root nodes show the tree name and deeper nodes show the leaf name. Every node keeps
			// the full struct in Tag, which btnOK_Click casts back to get the leaf id, and the
			// tree id becomes the node's Name.
			if (labelTree.LabTree_ParentID == -1)
			{
				node.Text = labelTree.LabTree_Name;
			}
			else
			{
				node.Text = labelTree.LabLeaf_Name;
			}
			node.ToolTipText = labelTree.LabLeaf_Desc;
			node.Name = labelTree.LabTree_ID.ToString();
			node.Tag = labelTree;
			return node;
		}

		private void AddChildNodes(TreeNode parentNode)
		{
			// Recurses once per child row. It requires parent links without cycles, or the
			// recursion would not end.
			LocalDef.LabelTreeStruct labelTree = (LocalDef.LabelTreeStruct)parentNode.Tag;
			TDataSetStruct childRows = this.GetChildRows(labelTree.LabTree_ID);
			bool flag = childRows.BasePackage.Result == 0;
			if (!flag)
			{
				FileUtils.WriteInLogIMA("<child nodes load error> " + childRows.BasePackage.LogMessage);
			}
			else
			{
				foreach (DataRow row in childRows.dataSet.Tables[0].Rows)
				{
					TreeNode childNode = CreateNode(row);
					this.AddChildNodes(childNode);
					parentNode.Nodes.Add(childNode);
				}
			}
		}

		/// <summary>
		/// Both radio buttons use this handler. Picking Sale enables pTextBoxSale and disables and
		/// clears pTextBoxServices; picking Services does the reverse.
		/// </summary>
		private void pRadioButtonServices_CheckedChanged(object sender, EventArgs e)
		{
			if (this.IsLoading)
			{
				return;
			}
			this.pTextBoxServices.Enabled = this.pRadioButtonServices.Checked;
			this.pTextBoxSale.Enabled = this.pRadioButtonSale.Checked;
			if (!this.pRadioButtonSale.Checked)
			{
				this.pTextBoxSale.Clear();
			}
			if (!this.pRadioButtonServices.Checked)
			{
				this.pTextBoxServices.Clear();
			}
		}

		protected override void Dispose(bool disposing)
		{
			if (disposing && this.components != null)
			{
				this.components.Dispose();
			}
			base.Dispose(disposing);
		}
	}
}
