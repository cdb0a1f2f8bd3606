/*
 * Exposes the stock filter controls as a set of events: each control change raises its own
 * specific event and then the general pFilterChanged, passing the inner control as the sender.
 * Setup must run after construction to fill the combos and apply user permissions. Two cascade
 * rules hold: the partner combo works only for the second stock type item, and the closed-items
 * box works only while empty stock is shown. CopySettings pulls the current choices from a
 * ucStockFilter, firing the same events as a user edit would.
 */
namespace ima {
	using System;
	using System.Collections.Generic;
	using System.ComponentModel;
	using System.Windows.Forms;
	using System.Data.SqlClient;

	
	public partial class ucRepStockFilter : UserControl
	{
		/// <summary>
		/// Only creates the controls; the combos stay empty until Setup is called.
		/// </summary>
		public ucRepStockFilter() {
			InitializeComponent();
		}

		#region Event "pFilterChanged"
		public delegate void FilterChanged(object sender, EventArgs e);
		/// <summary>
		/// Backing field for pFilterChanged; it holds the combined subscriber list and is null
		/// while nobody is subscribed.
		/// </summary>
		FilterChanged FilterChanged_invocationList = null;
		/// <summary> Implements event "pFilterChanged". </summary>
		[Category("_Special")]
		public event ima.ucRepStockFilter.FilterChanged pFilterChanged
		{
			// Lock-free subscribe: read the list, build a combined copy, and store it only if the
			// field still holds what was read, otherwise retry. For example, two threads both read
			// list A; the first stores A+h1, and the second's exchange returns A+h1 instead of A,
			// so it loops and stores A+h1+h2 without losing h1.
			add {
				ima.ucRepStockFilter.FilterChanged tmpEventHandler;
				ima.ucRepStockFilter.FilterChanged previousEventHandler = FilterChanged_invocationList;
				do {
					tmpEventHandler = previousEventHandler;
					ima.ucRepStockFilter.FilterChanged combinedEventHandler = (ima.ucRepStockFilter.FilterChanged) Delegate.Combine(tmpEventHandler, value);
					// CompareExchange returns the value it found, so matching tmpEventHandler
					// means the swap took place and the loop ends.
					previousEventHandler = System.Threading.Interlocked.CompareExchange<ima.ucRepStockFilter.FilterChanged>(ref FilterChanged_invocationList, combinedEventHandler, tmpEventHandler);
				} while ((object)tmpEventHandler != (object)previousEventHandler);
			}
			// Mirrors add. Removing a handler that is not in the list leaves it unchanged, and
			// removing the last one sets the field back to null.
			remove {
				ima.ucRepStockFilter.FilterChanged tmpEventHandler;
				ima.ucRepStockFilter.FilterChanged previousEventHandler = FilterChanged_invocationList;
				do {
					tmpEventHandler = previousEventHandler;
					ima.ucRepStockFilter.FilterChanged combinedEventHandler = (ima.ucRepStockFilter.FilterChanged) Delegate.Remove(tmpEventHandler, value);
					previousEventHandler = System.Threading.Interlocked.CompareExchange<ima.ucRepStockFilter.FilterChanged>(ref FilterChanged_invocationList, combinedEventHandler, tmpEventHandler);
				} while ((object)tmpEventHandler != (object)previousEventHandler);
			}
		}
		/// <summary>
		/// Raised by every control handler below, after any specific event, with the child control
		/// as the sender rather than this panel.
		/// </summary>
		protected void OnFilterChanged(Object sender, EventArgs e){
			if (FilterChanged_invocationList != null) FilterChanged_invocationList(sender, e);
		}
		#endregion
		#region Event "pFilterButtonClick"
		public delegate void FilterButtonClick(object sender, EventArgs e);
		/// <summary>
		/// Fired both by the search button and by Enter in the text field.
		/// </summary>
		FilterButtonClick FilterButtonClick_invocationList = null;
		/// <summary> Implements event "pFilterButtonClick". </summary>
		[Category("_Special")]
		public event ima.ucRepStockFilter.FilterButtonClick pFilterButtonClick
		{
			// Same retry scheme as pFilterChanged; each event in this class keeps its own list.
			add {
				ima.ucRepStockFilter.FilterButtonClick tmpEventHandler;
				ima.ucRepStockFilter.FilterButtonClick previousEventHandler = FilterButtonClick_invocationList;
				do {
					tmpEventHandler = previousEventHandler;
					ima.ucRepStockFilter.FilterButtonClick combinedEventHandler = (ima.ucRepStockFilter.FilterButtonClick) Delegate.Combine(tmpEventHandler, value);
					previousEventHandler = System.Threading.Interlocked.CompareExchange<ima.ucRepStockFilter.FilterButtonClick>(ref FilterButtonClick_invocationList, combinedEventHandler, tmpEventHandler);
				} while ((object)tmpEventHandler != (object)previousEventHandler);
			}
			remove {
				ima.ucRepStockFilter.FilterButtonClick tmpEventHandler;
				ima.ucRepStockFilter.FilterButtonClick previousEventHandler = FilterButtonClick_invocationList;
				do {
					tmpEventHandler = previousEventHandler;
					ima.ucRepStockFilter.FilterButtonClick combinedEventHandler = (ima.ucRepStockFilter.FilterButtonClick) Delegate.Remove(tmpEventHandler, value);
					previousEventHandler = System.Threading.Interlocked.CompareExchange<ima.ucRepStockFilter.FilterButtonClick>(ref FilterButtonClick_invocationList, combinedEventHandler, tmpEventHandler);
				} while ((object)tmpEventHandler != (object)previousEventHandler);
			}
		}
		/// <summary>
		/// Subscribers that need to tell the two sources apart can check whether the sender is
		/// btnSearch or tbFilter.
		/// </summary>
		protected void OnFilterButtonClick(Object sender, EventArgs e){
			if (FilterButtonClick_invocationList != null) FilterButtonClick_invocationList(sender, e);
		}
		#endregion
		#region Event "pWarehouseCombo_SelectedValueChanged"
		public delegate void WarehouseCombo_SelectedValueChanged(object sender, EventArgs e);
		/// <summary>
		/// Subscribers get the warehouse combo as the sender, not this panel.
		/// </summary>
		WarehouseCombo_SelectedValueChanged WarehouseCombo_SelectedValueChanged_invocationList = null;
		/// <summary> Implements event "pWarehouseCombo_SelectedValueChanged". </summary>
		[Category("_Special")]
		public event ima.ucRepStockFilter.WarehouseCombo_SelectedValueChanged pWarehouseCombo_SelectedValueChanged
		{
			add {
				ima.ucRepStockFilter.WarehouseCombo_SelectedValueChanged tmpEventHandler;
				ima.ucRepStockFilter.WarehouseCombo_SelectedValueChanged previousEventHandler = WarehouseCombo_SelectedValueChanged_invocationList;
				do {
					tmpEventHandler = previousEventHandler;
					ima.ucRepStockFilter.WarehouseCombo_SelectedValueChanged combinedEventHandler = (ima.ucRepStockFilter.WarehouseCombo_SelectedValueChanged) Delegate.Combine(tmpEventHandler, value);
					previousEventHandler = System.Threading.Interlocked.CompareExchange<ima.ucRepStockFilter.WarehouseCombo_SelectedValueChanged>(ref WarehouseCombo_SelectedValueChanged_invocationList, combinedEventHandler, tmpEventHandler);
				} while ((object)tmpEventHandler != (object)previousEventHandler);
			}
			remove {
				ima.ucRepStockFilter.WarehouseCombo_SelectedValueChanged tmpEventHandler;
				ima.ucRepStockFilter.WarehouseCombo_SelectedValueChanged previousEventHandler = WarehouseCombo_SelectedValueChanged_invocationList;
				do {
					tmpEventHandler = previousEventHandler;
					ima.ucRepStockFilter.WarehouseCombo_SelectedValueChanged combinedEventHandler = (ima.ucRepStockFilter.WarehouseCombo_SelectedValueChanged) Delegate.Remove(tmpEventHandler, value);
					previousEventHandler = System.Threading.Interlocked.CompareExchange<ima.ucRepStockFilter.WarehouseCombo_SelectedValueChanged>(ref WarehouseCombo_SelectedValueChanged_invocationList, combinedEventHandler, tmpEventHandler);
				} while ((object)tmpEventHandler != (object)previousEventHandler);
			}
		}
		/// <summary>
		/// Raised before pFilterChanged, so a subscriber to both sees the warehouse change first.
		/// </summary>
		protected void OnWarehouseCombo_SelectedValueChanged(Object sender, EventArgs e){
			if (WarehouseCombo_SelectedValueChanged_invocationList != null) WarehouseCombo_SelectedValueChanged_invocationList(sender, e);
		}
		#endregion
		#region Event "pZeroQuant_CheckedChanged"
		public delegate void ZeroQuant_CheckedChanged(object sender, EventArgs e);
		/// <summary>
		/// Subscriber list for changes of the empty-stock check box.
		/// </summary>
		ZeroQuant_CheckedChanged ZeroQuant_CheckedChanged_invocationList = null;
		/// <summary> Implements event "pZeroQuant_CheckedChanged". </summary>
		[Category("_Special")]
		public event ima.ucRepStockFilter.ZeroQuant_CheckedChanged pZeroQuant_CheckedChanged
		{
			add {
				ima.ucRepStockFilter.ZeroQuant_CheckedChanged tmpEventHandler;
				ima.ucRepStockFilter.ZeroQuant_CheckedChanged previousEventHandler = ZeroQuant_CheckedChanged_invocationList;
				do {
					tmpEventHandler = previousEventHandler;
					ima.ucRepStockFilter.ZeroQuant_CheckedChanged combinedEventHandler = (ima.ucRepStockFilter.ZeroQuant_CheckedChanged) Delegate.Combine(tmpEventHandler, value);
					previousEventHandler = System.Threading.Interlocked.CompareExchange<ima.ucRepStockFilter.ZeroQuant_CheckedChanged>(ref ZeroQuant_CheckedChanged_invocationList, combinedEventHandler, tmpEventHandler);
				} while ((object)tmpEventHandler != (object)previousEventHandler);
			}
			remove {
				ima.ucRepStockFilter.ZeroQuant_CheckedChanged tmpEventHandler;
				ima.ucRepStockFilter.ZeroQuant_CheckedChanged previousEventHandler = ZeroQuant_CheckedChanged_invocationList;
				do {
					tmpEventHandler = previousEventHandler;
					ima.ucRepStockFilter.ZeroQuant_CheckedChanged combinedEventHandler = (ima.ucRepStockFilter.ZeroQuant_CheckedChanged) Delegate.Remove(tmpEventHandler, value);
					previousEventHandler = System.Threading.Interlocked.CompareExchange<ima.ucRepStockFilter.ZeroQuant_CheckedChanged>(ref ZeroQuant_CheckedChanged_invocationList, combinedEventHandler, tmpEventHandler);
				} while ((object)tmpEventHandler != (object)previousEventHandler);
			}
		}
		/// <summary>
		/// Raised only after the closed-items box has been brought into line with the empty-stock
		/// box.
		/// </summary>
		protected void OnZeroQuant_CheckedChanged(Object sender, EventArgs e){
			if (ZeroQuant_CheckedChanged_invocationList != null) ZeroQuant_CheckedChanged_invocationList(sender, e);
		}
		#endregion
		#region Event "pDisplayClosedItems_CheckedChanged"
		public delegate void DisplayClosedItems_CheckedChanged(object sender, EventArgs e);
		/// <summary>
		/// Subscriber list for the closed-items check box, which can also fire through the
		/// empty-stock cascade.
		/// </summary>
		DisplayClosedItems_CheckedChanged DisplayClosedItems_CheckedChanged_invocationList = null;
		/// <summary> Implements event "pDisplayClosedItems_CheckedChanged". </summary>
		[Category("_Special")]
		public event ima.ucRepStockFilter.DisplayClosedItems_CheckedChanged pDisplayClosedItems_CheckedChanged
		{
			add {
				ima.ucRepStockFilter.DisplayClosedItems_CheckedChanged tmpEventHandler;
				ima.ucRepStockFilter.DisplayClosedItems_CheckedChanged previousEventHandler = DisplayClosedItems_CheckedChanged_invocationList;
				do {
					tmpEventHandler = previousEventHandler;
					ima.ucRepStockFilter.DisplayClosedItems_CheckedChanged combinedEventHandler = (ima.ucRepStockFilter.DisplayClosedItems_CheckedChanged) Delegate.Combine(tmpEventHandler, value);
					previousEventHandler = System.Threading.Interlocked.CompareExchange<ima.ucRepStockFilter.DisplayClosedItems_CheckedChanged>(ref DisplayClosedItems_CheckedChanged_invocationList, combinedEventHandler, tmpEventHandler);
				} while ((object)tmpEventHandler != (object)previousEventHandler);
			}
			remove {
				ima.ucRepStockFilter.DisplayClosedItems_CheckedChanged tmpEventHandler;
				ima.ucRepStockFilter.DisplayClosedItems_CheckedChanged previousEventHandler = DisplayClosedItems_CheckedChanged_invocationList;
				do {
					tmpEventHandler = previousEventHandler;
					ima.ucRepStockFilter.DisplayClosedItems_CheckedChanged combinedEventHandler = (ima.ucRepStockFilter.DisplayClosedItems_CheckedChanged) Delegate.Remove(tmpEventHandler, value);
					previousEventHandler = System.Threading.Interlocked.CompareExchange<ima.ucRepStockFilter.DisplayClosedItems_CheckedChanged>(ref DisplayClosedItems_CheckedChanged_invocationList, combinedEventHandler, tmpEventHandler);
				} while ((object)tmpEventHandler != (object)previousEventHandler);
			}
		}
		/// <summary>
		/// May also be raised indirectly when unchecking empty stock clears the closed-items box.
		/// </summary>
		protected void OnDisplayClosedItems_CheckedChanged(Object sender, EventArgs e){
			if (DisplayClosedItems_CheckedChanged_invocationList != null) DisplayClosedItems_CheckedChanged_invocationList(sender, e);
		}
		#endregion
		#region Event "pPartner_SelectedValueChanged"
		public delegate void Partner_SelectedValueChanged(object sender, EventArgs e);
		/// <summary>
		/// Subscriber list for partner changes, including the forced reset caused by a stock type
		/// change.
		/// </summary>
		Partner_SelectedValueChanged Partner_SelectedValueChanged_invocationList = null;
		/// <summary> Implements event "pPartner_SelectedValueChanged". </summary>
		[Category("_Special")]
		public event ima.ucRepStockFilter.Partner_SelectedValueChanged pPartner_SelectedValueChanged
		{
			add {
				ima.ucRepStockFilter.Partner_SelectedValueChanged tmpEventHandler;
				ima.ucRepStockFilter.Partner_SelectedValueChanged previousEventHandler = Partner_SelectedValueChanged_invocationList;
				do {
					tmpEventHandler = previousEventHandler;
					ima.ucRepStockFilter.Partner_SelectedValueChanged combinedEventHandler = (ima.ucRepStockFilter.Partner_SelectedValueChanged) Delegate.Combine(tmpEventHandler, value);
					previousEventHandler = System.Threading.Interlocked.CompareExchange<ima.ucRepStockFilter.Partner_SelectedValueChanged>(ref Partner_SelectedValueChanged_invocationList, combinedEventHandler, tmpEventHandler);
				} while ((object)tmpEventHandler != (object)previousEventHandler);
			}
			remove {
				ima.ucRepStockFilter.Partner_SelectedValueChanged tmpEventHandler;
				ima.ucRepStockFilter.Partner_SelectedValueChanged previousEventHandler = Partner_SelectedValueChanged_invocationList;
				do {
					tmpEventHandler = previousEventHandler;
					ima.ucRepStockFilter.Partner_SelectedValueChanged combinedEventHandler = (ima.ucRepStockFilter.Partner_SelectedValueChanged) Delegate.Remove(tmpEventHandler, value);
					previousEventHandler = System.Threading.Interlocked.CompareExchange<ima.ucRepStockFilter.Partner_SelectedValueChanged>(ref Partner_SelectedValueChanged_invocationList, combinedEventHandler, tmpEventHandler);
				} while ((object)tmpEventHandler != (object)previousEventHandler);
			}
		}
		/// <summary>
		/// Raised from cbxPartner_SelectedValueChanged, including when a stock type change resets
		/// the partner.
		/// </summary>
		protected void OnPartner_SelectedValueChanged(Object sender, EventArgs e){
			if (Partner_SelectedValueChanged_invocationList != null) Partner_SelectedValueChanged_invocationList(sender, e);
		}
		#endregion
		#region Event "pStockType_SelectedIndexChanged"
		public delegate void StockType_SelectedIndexChanged(object sender, EventArgs e);
		/// <summary>
		/// Subscriber list for the stock type combo.
		/// </summary>
		StockType_SelectedIndexChanged StockType_SelectedIndexChanged_invocationList = null;
		/// <summary> Implements event "pStockType_SelectedIndexChanged". </summary>
		[Category("_Special")]
		public event ima.ucRepStockFilter.StockType_SelectedIndexChanged pStockType_SelectedIndexChanged
		{
			add {
				ima.ucRepStockFilter.StockType_SelectedIndexChanged tmpEventHandler;
				ima.ucRepStockFilter.StockType_SelectedIndexChanged previousEventHandler = StockType_SelectedIndexChanged_invocationList;
				do {
					tmpEventHandler = previousEventHandler;
					ima.ucRepStockFilter.StockType_SelectedIndexChanged combinedEventHandler = (ima.ucRepStockFilter.StockType_SelectedIndexChanged) Delegate.Combine(tmpEventHandler, value);
					previousEventHandler = System.Threading.Interlocked.CompareExchange<ima.ucRepStockFilter.StockType_SelectedIndexChanged>(ref StockType_SelectedIndexChanged_invocationList, combinedEventHandler, tmpEventHandler);
				} while ((object)tmpEventHandler != (object)previousEventHandler);
			}
			remove {
				ima.ucRepStockFilter.StockType_SelectedIndexChanged tmpEventHandler;
				ima.ucRepStockFilter.StockType_SelectedIndexChanged previousEventHandler = StockType_SelectedIndexChanged_invocationList;
				do {
					tmpEventHandler = previousEventHandler;
					ima.ucRepStockFilter.StockType_SelectedIndexChanged combinedEventHandler = (ima.ucRepStockFilter.StockType_SelectedIndexChanged) Delegate.Remove(tmpEventHandler, value);
					previousEventHandler = System.Threading.Interlocked.CompareExchange<ima.ucRepStockFilter.StockType_SelectedIndexChanged>(ref StockType_SelectedIndexChanged_invocationList, combinedEventHandler, tmpEventHandler);
				} while ((object)tmpEventHandler != (object)previousEventHandler);
			}
		}
		/// <summary>
		/// Raised after the partner combo has been enabled or reset, so subscribers see the final
		/// partner state.
		/// </summary>
		protected void OnStockType_SelectedIndexChanged(Object sender, EventArgs e){
			if (StockType_SelectedIndexChanged_invocationList != null) StockType_SelectedIndexChanged_invocationList(sender, e);
		}
		#endregion

		/// <summary>
		/// The partner combo is filled before the stock type combo. If filling stock types changes
		/// the selection, the stock type handler resets the partner to index 0, which needs items
		/// to select.
		/// </summary>
		public void Setup() {
		Functions.FillCombo(cbxPartner, "ID_FIRMA", "O_NAZIV1",
				Functions.GetPartnerList(true, true).dataSet, true, false);
		SysEnums.Fill_StockType(cbxStockType, true, false, false);
		// Cleared before the enable check, so a user without the price permission cannot end up
		// with a ticked box that is locked.
		chbShowAmounts.Checked = false;
		chbShowAmounts.Enabled = GV.gv.UserData.CanSeeStockPrices;
		SetupWarehouseCombo();
		// With only one warehouse available, it is selected automatically. This selection change
		// fires the warehouse events and pFilterChanged.
		if (cbxWarehouse.Items.Count == 1)
			cbxWarehouse.SelectedIndex = 0;
		}

		/// <summary>
		/// Support users and users with the all-stock flag get every active warehouse. Other users
		/// get only active warehouses linked to their user ID through IMA_USERS_GROUPS_SKL, plus
		/// the row whose ID_SKL is -1.
		/// </summary>
		void SetupWarehouseCombo() {
		if (GV.gv.UserData.isSupport || GV.gv.UserData.CanSeeAllStock) {	//Support ali povlaščen uporabnik
			Functions.FillCombo(cbxWarehouse, "ID_SKL", "SI_NAZIV",
					string.Format("(AKTIVEN='D')"), true);
		} else {	//Običajni uporabnik
			// The user ID is formatted into the condition text, and this call passes one more
			// argument than the one above.
			Functions.FillCombo(cbxWarehouse, "ID_SKL", "SI_NAZIV",
					string.Format("(AKTIVEN='D') AND (([ID_SKL] IN (SELECT uG.ID_SKL FROM IMA_USERS_GROUPS_SKL uG WHERE uG.ID_USER={0})) OR (ID_SKL=-1))", GV.gv.UserData.ID),
					true, false);
		}
		}

		// -----------------------
		void cbxStockType_SelectedIndexChanged(object sender, EventArgs e) {
		// Only the second stock type item (index 1) enables the partner combo. For any other index
		// the partner is forced back to item 0.
		cbxPartner.Enabled = (cbxStockType.SelectedIndex == 1);
		// If this reset changes the partner, its handler runs first, so
		// pPartner_SelectedValueChanged and a pFilterChanged fire before
		// pStockType_SelectedIndexChanged.
		if (!cbxPartner.Enabled)
			cbxPartner.SelectedIndex = 0;
		OnStockType_SelectedIndexChanged(sender, e);
		OnFilterChanged(sender, e);
		}
		/// <summary>
		/// The button starts hidden, so until a host shows it, Enter in tbFilter is the usual way
		/// to raise this same pair of events.
		/// </summary>
		void btnSearch_Click(object sender, EventArgs e) {
		OnFilterButtonClick(sender, e);
		OnFilterChanged(sender, e);
		}
		void cbxWarehouse_SelectedValueChanged(object sender, EventArgs e) {
		OnWarehouseCombo_SelectedValueChanged(sender, e);
		OnFilterChanged(sender, e);
		}
		/// <summary>
		/// The closed-items box is usable only while empty stock is shown. Unchecking empty stock
		/// also clears closed items.
		/// </summary>
		void chbZeroQuant_CheckedChanged(object sender, EventArgs e) {
		chbDisplayClosedItems.Enabled = chbDisplayZeroQuant.Checked;
		// Clearing a ticked closed-items box runs its own handler first. So, for example,
		// unticking empty stock with closed items ticked gives pDisplayClosedItems,
		// pFilterChanged, pZeroQuant, then a second pFilterChanged.
		if (!chbDisplayClosedItems.Enabled)
			chbDisplayClosedItems.Checked = false;
		OnZeroQuant_CheckedChanged(sender, e);
		OnFilterChanged(sender, e);
		}
		void chbDisplayClosedItems_CheckedChanged(object sender, EventArgs e) {
		OnDisplayClosedItems_CheckedChanged(sender, e);
		OnFilterChanged(sender, e);
		}
		void tbFilter_KeyDown(object sender, KeyEventArgs e) {
		// KeyData includes modifier keys, so only a plain Enter matches; Shift+Enter or Ctrl+Enter
		// does nothing. The key is not marked as handled.
		if (e.KeyData == Keys.Enter) {
			OnFilterButtonClick(sender, e);
			OnFilterChanged(sender, e);
		}
		}
		void cbxPartner_SelectedValueChanged(object sender, EventArgs e) {
		OnPartner_SelectedValueChanged(sender, e);
		OnFilterChanged(sender, e);
		}
		/// <summary>
		/// Handler for the fillable-column box. It raises only the general event; no specific event
		/// exists for this box.
		/// </summary>
		void chbZeroQuant_CheckedChanged1(object sender, EventArgs e) {
		OnFilterChanged(sender, e);
		}
		/// <summary>
		/// Showing prices has no specific event either; subscribers read chbShowAmounts themselves
		/// when pFilterChanged fires.
		/// </summary>
		void chbShowAmounts_CheckedChanged(object sender, EventArgs e) {
		OnFilterChanged(sender, e);
		}

		/// <summary>
		/// Copies warehouse and partner by value and stock type by string value, then both check
		/// boxes and the text. Partner is set after stock type, so the copied partner overrides any
		/// reset the stock type handler makes. Each changed control fires its events, so
		/// pFilterChanged can fire several times. The amounts, fillable-column and printed boxes
		/// are not copied.
		/// </summary>
		public void CopySettings(ucStockFilter uc) {
		Functions.SetComboValue(cbxWarehouse, Functions.ComboSelValue(uc.cbxWarehouse));
		Functions.SetComboValueString(cbxStockType, Functions.ComboSelValueStr(uc.cbxStockType));
		Functions.SetComboValue(cbxPartner, Functions.ComboSelValue(uc.cbxPartner));
		// Empty stock is copied first so its cascade, which may clear closed items, runs before
		// the closed-items value is applied.
		chbDisplayZeroQuant.Checked = uc.chbDisplayZeroQuant.Checked;
		chbDisplayClosedItems.Checked = uc.chbDisplayClosedItems.Checked;
		tbFilter.Text = uc.tbFilter.Text;
		}

		/// <summary>
		/// Like the other display boxes, this one raises only the general event.
		/// </summary>
		void chbShowPrintedAtFromUcFilter_CheckedChanged(object sender, EventArgs e) {
		OnFilterChanged(sender, e);
		}
	}
}
