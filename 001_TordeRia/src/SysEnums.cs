/*
 * Builds the choice lists for the application's combo boxes from a set of nested enums. Each Fill_
 * method starts an ArrayList and lets AddSpecialItems or AddSpecialItemsInt put optional empty and
 * "all" rows at the top. It then adds one row per chosen enum member through AddOneItem, whose ID
 * is the member name or its integer value and whose Text is the translated name, and finally hands
 * the list to SetCBXDataSource to bind it to the combo. The DS_ methods build the same kind of
 * list as a one-table DataSet with SE_Code and SE_Name columns. Paired _getDBvalue and
 * _getEnumValue methods convert between enum values and the integers stored for some enums, each
 * with its own fallback for values it does not recognise.
 */
using System;
using System.Windows.Forms;
using System.Collections;
using Microsoft.Win32;
using System.Drawing.Printing;
using System.Reflection;
using System.Data;
using pComponents;
using System.Security.AccessControl;
using System.Security.Principal;
using Utils;
using FastReport;

namespace TordeRia
{
	namespace UtilClasses
	{
		[System.Reflection.Obfuscation(Feature = "renaming", ApplyToMembers = false)]
		public class SysEnums
		{
			/// <summary>
			/// Row type for combos whose selected value is a string: ID is what SelectedValue
			/// returns after binding, and Text is what the user sees. Binding reads these through
			/// the ID and Text properties named in SetCBXDataSource, so renaming either property
			/// breaks every string-keyed combo filled here.
			/// </summary>
			public struct CbxDataItem
			{
				string id;

				public string ID
				{
					get { return id; }
					set { id = value; }
				}
				string text;

				public string Text
				{
					get { return text; }
					set { text = value; }
				}
			}

			/// <summary>
			/// Same shape as CbxDataItem but with an integer ID, used by the Fill_ methods that
			/// call AddSpecialItemsInt and the two-argument AddOneItem. The special rows of such
			/// lists use negative IDs, so they cannot collide with enum ordinals, which start at 0.
			/// </summary>
			public struct CbxDataItemInt
			{
				int id;

				public int ID
				{
					get { return id; }
					set { id = value; }
				}
				string text;

				public string Text
				{
					get { return text; }
					set { text = value; }
				}
			}

			/// <summary>
			/// Only the ToString names of these members are used, as the IDs of the special rows in
			/// string-keyed lists; seCreditLineType_GetEnumValue also returns "noneitem" for an
			/// absent value.
			/// </summary>
			public enum seSpecialItems
			{
				noneitem,
				allitems
			}

			/// <summary>
			/// Puts the optional special rows at the head of a string-keyed list: the empty row
			/// first (ID "noneitem"), then the "all" row (ID "allitems", translated text). Every
			/// Fill_ method calls it before any AddOneItem, so these rows always sit on top; with
			/// both flags false nothing is added.
			/// </summary>
			private static void AddSpecialItems(ArrayList al, bool AddAllItem, bool AddEmptyItem)
			{
				// One struct variable serves both rows. Because CbxDataItem is a value type,
				// ArrayList.Add stores a boxed copy, so setting ID and Text for the "all" row
				// afterwards does not alter the empty row already in the list.
				CbxDataItem newItem1 = new CbxDataItem();
				if (AddEmptyItem)
				{
					// Only ID is set, so Text stays null and the empty row shows as a blank line
					// in the combo.
					newItem1.ID = seSpecialItems.noneitem.ToString();
					al.Add(newItem1);
				}
				if (AddAllItem)
				{
					newItem1.ID = seSpecialItems.allitems.ToString();
					// The translation key is the member name itself, the same scheme AddOneItem
					// uses for ordinary rows.
					newItem1.Text = pLanguageClass.lngMain.TranslateOneValue(seSpecialItems.allitems.ToString());
					al.Add(newItem1);
				}
			}

			/// <summary>
			/// Integer-keyed counterpart of AddSpecialItems: the empty row gets ID -1 and the "all"
			/// row ID -2. The order and the copy-on-add behaviour are the same as the string
			/// version. The negative IDs stay clear of the 0-based enum values the integer Fill_
			/// methods add; for example, pttIndependentActivity is 0.
			/// </summary>
			private static void AddSpecialItemsInt(ArrayList al, bool AddAllItem, bool AddEmptyItem)
			{
				CbxDataItemInt newItem1 = new CbxDataItemInt();
				if (AddEmptyItem)
				{
					// -1 marks "no choice" in integer lists; as in the string version, Text is
					// left null.
					newItem1.ID = -1;
					al.Add(newItem1);
				}
				if (AddAllItem)
				{
					// -2 marks "all" in integer lists; the text is looked up under the same
					// "allitems" key as the string version, so both kinds of list show the same
					// wording.
					newItem1.ID = -2;
					newItem1.Text = pLanguageClass.lngMain.TranslateOneValue(seSpecialItems.allitems.ToString());
					al.Add(newItem1);
				}
			}

			/// <summary>
			/// Appends one string-keyed row whose ID is the enum member name passed in and whose
			/// Text is that name run through the translation lookup. For Item "sale", the stored
			/// value is "sale" whatever the display language, and only the visible text changes.
			/// </summary>
			private static void AddOneItem(ArrayList al, string Item)
			{
				CbxDataItem newItem1 = new CbxDataItem();
				newItem1.ID = Item;
				newItem1.Text = pLanguageClass.lngMain.TranslateOneValue(Item);
				al.Add(newItem1);
			}

			/// <summary>
			/// Overload for integer-keyed lists. Item is used only as the translation key, and ID
			/// is the number stored as the row's value: ("pttJob", 1) gives a row showing the
			/// translated "pttJob" whose SelectedValue is 1.
			/// </summary>
			private static void AddOneItem(ArrayList al, string Item, int ID)
			{
				CbxDataItemInt newItem1 = new CbxDataItemInt();
				newItem1.ID = ID;
				newItem1.Text = pLanguageClass.lngMain.TranslateOneValue(Item);
				al.Add(newItem1);
			}

			/// <summary>
			/// Binds a finished list to the combo; each Fill_ method calls it last, once all rows
			/// are in. "Text" and "ID" are the property names shared by both row structs, so the
			/// same helper serves string-keyed and integer-keyed lists.
			/// </summary>
			private static void SetCBXDataSource(ArrayList al, pComboBox cbx)
			{
				cbx.DisplayMember = "Text";
				cbx.ValueMember = "ID";
				cbx.DataSource = al;
			}

			/// <summary>
			/// Selects the row whose ID matches Value. A DBNull leaves the current selection
			/// untouched. Any other value is turned into a string with ToString, so it is compared
			/// with the string IDs of CbxDataItem lists; a stored "invoice", for example, selects
			/// the translated invoice row.
			/// </summary>
			public static void SetSEComboValue(pComboBox cbx, object Value)
			{
				if (Value != System.DBNull.Value)
					cbx.SelectedValue = Value.ToString();
			}

			public enum seGL_Type
			{
				glttool,
				gltsource,
				gltresult,
			}

			/// <summary>
			/// Lists all three seGL_Type members in declaration order after the optional special
			/// rows.
			/// </summary>
			public static void Fill_Gl_Type(pComboBox cbx, bool AddAllItem, bool AddEmptyItem)
			{
				ArrayList al = new ArrayList();
				AddSpecialItems(al, AddAllItem, AddEmptyItem);
				AddOneItem(al, seGL_Type.glttool.ToString());
				AddOneItem(al, seGL_Type.gltsource.ToString());
				AddOneItem(al, seGL_Type.gltresult.ToString());

				SetCBXDataSource(al, cbx);
			}

			public enum seSalPur_Type
			{
				sale,
				supply
			}

			/// <summary>
			/// Two plain entries; with both flags true the combo holds four rows in this order:
			/// empty, all, sale, supply.
			/// </summary>
			public static void Fill_SalPur_Type(pComboBox cbx, bool AddAllItem, bool AddEmptyItem)
			{
				ArrayList al = new ArrayList();
				AddSpecialItems(al, AddAllItem, AddEmptyItem);
				AddOneItem(al, seSalPur_Type.sale.ToString());
				AddOneItem(al, seSalPur_Type.supply.ToString());

				SetCBXDataSource(al, cbx);
			}

			/// <summary>
			/// Returns the sale/supply choices as a DataSet with a single table of two string
			/// columns: SE_Code holds the enum name and SE_Name its translation. Unlike the combo
			/// fills, the optional empty row here has "" in both columns rather than "noneitem",
			/// and there is never an "all" row.
			/// </summary>
			static public DataSet DS_SalPurType(bool AddEmptyItem)
			{
				DataSet _DS = new DataSet();
				DataTable _DT = _DS.Tables.Add();
				_DT.Columns.Add("SE_Code", typeof(System.String));
				_DT.Columns.Add("SE_Name", typeof(System.String));

				if (AddEmptyItem)
					_DS.Tables[0].Rows.Add(new object[] { "", "" });
				_DS.Tables[0].Rows.Add(new object[] { seSalPur_Type.sale.ToString(), pLanguageClass.lngMain.TranslateOneValue(seSalPur_Type.sale.ToString()) });
				_DS.Tables[0].Rows.Add(new object[] { seSalPur_Type.supply.ToString(), pLanguageClass.lngMain.TranslateOneValue(seSalPur_Type.supply.ToString()) });

				return _DS;
			}

			public enum seValueType
			{
				standard,
				cumulative,
				titleline,
			}

			/// <summary>
			/// All three seValueType members, in declaration order.
			/// </summary>
			public static void Fill_ValueType(pComboBox cbx, bool AddAllItem, bool AddEmptyItem)
			{
				ArrayList al = new ArrayList();
				AddSpecialItems(al, AddAllItem, AddEmptyItem);
				AddOneItem(al, seValueType.standard.ToString());
				AddOneItem(al, seValueType.cumulative.ToString());
				AddOneItem(al, seValueType.titleline.ToString());

				SetCBXDataSource(al, cbx);
			}

			public enum seVehicleOwner
			{
				own,
				company,
				leased,
				rent,
			}

			/// <summary>
			/// Lists the four owner kinds in alphabetical name order (company, leased, own, rent)
			/// rather than enum order, so a row's position in the combo does not equal the enum's
			/// ordinal.
			/// </summary>
			public static void Fill_VehicleOwnerType(pComboBox cbx, bool AddAllItem, bool AddEmptyItem)
			{
				ArrayList al = new ArrayList();
				AddSpecialItems(al, AddAllItem, AddEmptyItem);
				AddOneItem(al, seVehicleOwner.company.ToString());
				AddOneItem(al, seVehicleOwner.leased.ToString());
				AddOneItem(al, seVehicleOwner.own.ToString());
				AddOneItem(al, seVehicleOwner.rent.ToString());

				SetCBXDataSource(al, cbx);
			}

			public enum sePartnerType
			{
				customer,
				vendor,
				both
			}

			/// <summary>
			/// All three partner types in declaration order; selection goes by the name string, not
			/// by position.
			/// </summary>
			public static void Fill_PartnerType(pComboBox cbx, bool AddAllItem, bool AddEmptyItem)
			{
				ArrayList al = new ArrayList();
				AddSpecialItems(al, AddAllItem, AddEmptyItem);
				AddOneItem(al, sePartnerType.customer.ToString());
				AddOneItem(al, sePartnerType.vendor.ToString());
				AddOneItem(al, sePartnerType.both.ToString());

				SetCBXDataSource(al, cbx);
			}

			public enum sePartnerPermission
			{
				active,
				conddenied,
				banned,
				inactive
			}

			/// <summary>
			/// All four permission states in declaration order.
			/// </summary>
			public static void Fill_PartnerPermission(pComboBox cbx, bool AddAllItem, bool AddEmptyItem)
			{
				ArrayList al = new ArrayList();
				AddSpecialItems(al, AddAllItem, AddEmptyItem);
				AddOneItem(al, sePartnerPermission.active.ToString());
				AddOneItem(al, sePartnerPermission.conddenied.ToString());
				AddOneItem(al, sePartnerPermission.banned.ToString());
				AddOneItem(al, sePartnerPermission.inactive.ToString());

				SetCBXDataSource(al, cbx);
			}

			public enum seTitleType
			{
				fixasset,
				commercial,
				inner,
				cash,
				bank,
				mixj
			}

			/// <summary>
			/// Offers only commercial, bank, cash and mixj, in that order; fixasset and inner are
			/// members of seTitleType but are not offered by this list.
			/// </summary>
			public static void Fill_TitleType(pComboBox cbx, bool AddAllItem, bool AddEmptyItem)
			{
				ArrayList al = new ArrayList();
				AddSpecialItems(al, AddAllItem, AddEmptyItem);
				AddOneItem(al, seTitleType.commercial.ToString());
				AddOneItem(al, seTitleType.bank.ToString());
				AddOneItem(al, seTitleType.cash.ToString());
				AddOneItem(al, seTitleType.mixj.ToString());

				SetCBXDataSource(al, cbx);
			}

			public enum sePurchaseInvoice_Status
			{
				claim,
				ordered,
				arrived,
				invoiced
			}

			/// <summary>
			/// The four statuses are added in alphabetical order (arrived, claim, ordered, invoiced
			/// is not alphabetical for the last), which differs from the declaration order claim,
			/// ordered, arrived, invoiced.
			/// </summary>
			public static void Fill_PurchaseInvoice_Status(pComboBox cbx, bool AddAllItem, bool AddEmptyItem)
			{
				ArrayList al = new ArrayList();
				AddSpecialItems(al, AddAllItem, AddEmptyItem);
				AddOneItem(al, sePurchaseInvoice_Status.arrived.ToString());
				AddOneItem(al, sePurchaseInvoice_Status.claim.ToString());
				AddOneItem(al, sePurchaseInvoice_Status.ordered.ToString());
				AddOneItem(al, sePurchaseInvoice_Status.invoiced.ToString());

				SetCBXDataSource(al, cbx);
			}

			public enum seSalesInvoice_Status
			{
				claim,
				invoiced,
				arrived
			}

			/// <summary>
			/// Lists claim, arrived, invoiced, which differs from the declaration order claim,
			/// invoiced, arrived.
			/// </summary>
			public static void Fill_SalesInvoice_Status(pComboBox cbx, bool AddAllItem, bool AddEmptyItem)
			{
				ArrayList al = new ArrayList();
				AddSpecialItems(al, AddAllItem, AddEmptyItem);
				AddOneItem(al, seSalesInvoice_Status.claim.ToString());
				AddOneItem(al, seSalesInvoice_Status.arrived.ToString());
				AddOneItem(al, seSalesInvoice_Status.invoiced.ToString());

				SetCBXDataSource(al, cbx);
			}

			public enum seDocType
			{
				invoice,
				creditentr,
				preinv,
				payment,
				prepay,
				ret,
				compens,
				storno
			}

			/// <summary>
			/// Seven of the eight seDocType members, in alphabetical order from compens to ret;
			/// storno is not added, and DS_DocType leaves it out in the same way.
			/// </summary>
			public static void Fill_DocType(pComboBox cbx, bool AddAllItem, bool AddEmptyItem)
			{
				ArrayList al = new ArrayList();
				AddSpecialItems(al, AddAllItem, AddEmptyItem);
				AddOneItem(al, seDocType.compens.ToString());
				AddOneItem(al, seDocType.creditentr.ToString());
				AddOneItem(al, seDocType.invoice.ToString());
				AddOneItem(al, seDocType.payment.ToString());
				AddOneItem(al, seDocType.preinv.ToString());
				AddOneItem(al, seDocType.prepay.ToString());
				AddOneItem(al, seDocType.ret.ToString());

				SetCBXDataSource(al, cbx);
			}

			/// <summary>
			/// DataSet form of Fill_DocType: the same seven codes in the same order, with an
			/// optional row of two empty strings at the top instead of the special rows.
			/// </summary>
			static public DataSet DS_DocType(bool AddEmptyItem)
			{
				DataSet _DS = new DataSet();
				DataTable _DT = _DS.Tables.Add();
				_DT.Columns.Add("SE_Code", typeof(System.String));
				_DT.Columns.Add("SE_Name", typeof(System.String));

				if (AddEmptyItem)
					_DS.Tables[0].Rows.Add(new object[] { "", "" });
				_DS.Tables[0].Rows.Add(new object[] { seDocType.compens.ToString(), pLanguageClass.lngMain.TranslateOneValue(seDocType.compens.ToString()) });
				_DS.Tables[0].Rows.Add(new object[] { seDocType.creditentr.ToString(), pLanguageClass.lngMain.TranslateOneValue(seDocType.creditentr.ToString()) });
				_DS.Tables[0].Rows.Add(new object[] { seDocType.invoice.ToString(), pLanguageClass.lngMain.TranslateOneValue(seDocType.invoice.ToString()) });
				_DS.Tables[0].Rows.Add(new object[] { seDocType.payment.ToString(), pLanguageClass.lngMain.TranslateOneValue(seDocType.payment.ToString()) });
				_DS.Tables[0].Rows.Add(new object[] { seDocType.preinv.ToString(), pLanguageClass.lngMain.TranslateOneValue(seDocType.preinv.ToString()) });
				_DS.Tables[0].Rows.Add(new object[] { seDocType.prepay.ToString(), pLanguageClass.lngMain.TranslateOneValue(seDocType.prepay.ToString()) });
				_DS.Tables[0].Rows.Add(new object[] { seDocType.ret.ToString(), pLanguageClass.lngMain.TranslateOneValue(seDocType.ret.ToString()) });

				return _DS;
			}

			public enum seInvoiecDocType
			{
				invoice,
				creditentr,
				storno,
				delivery,
				discount,
				advance
			}

			/// <summary>
			/// invoice, creditentr and storno are always listed. AddInvoiceType appends discount
			/// and advance after them. delivery is not added by this method in either case.
			/// </summary>
			public static void Fill_InvoiceDocType(pComboBox cbx, bool AddAllItem, bool AddEmptyItem, bool AddInvoiceType)
			{
				ArrayList al = new ArrayList();
				AddSpecialItems(al, AddAllItem, AddEmptyItem);
				AddOneItem(al, seInvoiecDocType.invoice.ToString());
				AddOneItem(al, seInvoiecDocType.creditentr.ToString());
				AddOneItem(al, seInvoiecDocType.storno.ToString());
				if (AddInvoiceType)
				{
					AddOneItem(al, seInvoiecDocType.discount.ToString());
					AddOneItem(al, seInvoiecDocType.advance.ToString());
				}
				SetCBXDataSource(al, cbx);
			}

			/// <summary>
			/// Holds only the three base codes (invoice, creditentr, storno); there is no flag to
			/// add discount or advance rows as Fill_InvoiceDocType can.
			/// </summary>
			static public DataSet DS_InvoiceDocType(bool AddEmptyItem)
			{
				DataSet _DS = new DataSet();
				DataTable _DT = _DS.Tables.Add();
				_DT.Columns.Add("SE_Code", typeof(System.String));
				_DT.Columns.Add("SE_Name", typeof(System.String));

				if (AddEmptyItem)
					_DS.Tables[0].Rows.Add(new object[] { "", "" });
				_DS.Tables[0].Rows.Add(new object[] { seInvoiecDocType.invoice.ToString(), pLanguageClass.lngMain.TranslateOneValue(seInvoiecDocType.invoice.ToString()) });
				_DS.Tables[0].Rows.Add(new object[] { seInvoiecDocType.creditentr.ToString(), pLanguageClass.lngMain.TranslateOneValue(seInvoiecDocType.creditentr.ToString()) });
				_DS.Tables[0].Rows.Add(new object[] { seInvoiecDocType.storno.ToString(), pLanguageClass.lngMain.TranslateOneValue(seInvoiecDocType.storno.ToString()) });

				return _DS;
			}

			public enum seDeliveryLetterType
			{
				dlt_in,
				dlt_out,
				dlt_transfer,
				dlt_tiep,
				dlt_tpp
			}

			/// <summary>
			/// The codes come from seInvoiecDocType, so SE_Code holds "delivery" and "storno", and
			/// SE_Name holds their translations.
			/// </summary>
			static public DataSet DS_DeliveryLetter(bool AddEmptyItem)
			{
				DataSet _DS = new DataSet();
				DataTable _DT = _DS.Tables.Add();
				_DT.Columns.Add("SE_Code", typeof(System.String));
				_DT.Columns.Add("SE_Name", typeof(System.String));

				if (AddEmptyItem)
					_DS.Tables[0].Rows.Add(new object[] { "", "" });
				_DS.Tables[0].Rows.Add(new object[] { seInvoiecDocType.delivery.ToString(), pLanguageClass.lngMain.TranslateOneValue(seInvoiecDocType.delivery.ToString()) });
				_DS.Tables[0].Rows.Add(new object[] { seInvoiecDocType.storno.ToString(), pLanguageClass.lngMain.TranslateOneValue(seInvoiecDocType.storno.ToString()) });

				return _DS;
			}


			public enum seDepBook_DisposalCalcMethod
			{
				netto,
				brutto
			}

			/// <summary>
			/// brutto is listed before netto, the reverse of the declaration order.
			/// </summary>
			public static void Fill_DepBook_DisposalCalcMethod(pComboBox cbx, bool AddAllItem, bool AddEmptyItem)
			{
				ArrayList al = new ArrayList();
				AddSpecialItems(al, AddAllItem, AddEmptyItem);
				AddOneItem(al, seDepBook_DisposalCalcMethod.brutto.ToString());
				AddOneItem(al, seDepBook_DisposalCalcMethod.netto.ToString());

				SetCBXDataSource(al, cbx);
			}

			public enum seDepBook_PeriodicDeprDateCalc
			{
				lastitem,
				lastitemec,
			}

			/// <summary>
			/// Both date-calculation options, in declaration order.
			/// </summary>
			public static void Fill_DepBook_PeriodicDeprDateCalc(pComboBox cbx, bool AddAllItem, bool AddEmptyItem)
			{
				ArrayList al = new ArrayList();
				AddSpecialItems(al, AddAllItem, AddEmptyItem);
				AddOneItem(al, seDepBook_PeriodicDeprDateCalc.lastitem.ToString());
				AddOneItem(al, seDepBook_PeriodicDeprDateCalc.lastitemec.ToString());

				SetCBXDataSource(al, cbx);
			}

			public enum seVAT_TypeCalc
			{
				normal,
				eu,
				reverse
			}

			/// <summary>
			/// Lists eu, normal, reverse alphabetically, not in declaration order.
			/// </summary>
			public static void Fill_VAT_TypeCalc(pComboBox cbx, bool AddAllItem, bool AddEmptyItem)
			{
				ArrayList al = new ArrayList();
				AddSpecialItems(al, AddAllItem, AddEmptyItem);
				AddOneItem(al, seVAT_TypeCalc.eu.ToString());
				AddOneItem(al, seVAT_TypeCalc.normal.ToString());
				AddOneItem(al, seVAT_TypeCalc.reverse.ToString());

				SetCBXDataSource(al, cbx);
			}

			public enum sePurchaseLine_UseType
			{
				glline,
				dupllist
			}

			/// <summary>
			/// dupllist comes first, then glline, the reverse of the declaration order.
			/// </summary>
			public static void Fill_PurchaseLine_UseType(pComboBox cbx, bool AddAllItem, bool AddEmptyItem)
			{
				ArrayList al = new ArrayList();
				AddSpecialItems(al, AddAllItem, AddEmptyItem);
				AddOneItem(al, sePurchaseLine_UseType.dupllist.ToString());
				AddOneItem(al, sePurchaseLine_UseType.glline.ToString());

				SetCBXDataSource(al, cbx);
			}

			public enum seFAJournal_Template_Type
			{
				famainentry,
				faentry
			}

			public static void Fill_FAJournal_Template_Type(pComboBox cbx, bool AddAllItem, bool AddEmptyItem)
			{
				ArrayList al = new ArrayList();
				AddSpecialItems(al, AddAllItem, AddEmptyItem);
				AddOneItem(al, sePurchaseLine_UseType.dupllist.ToString());
				AddOneItem(al, sePurchaseLine_UseType.glline.ToString());

				SetCBXDataSource(al, cbx);
			}

			public enum seCashType
			{
				cash_in,
				cash_out
			}

			/// <summary>
			/// cash_in then cash_out, in declaration order.
			/// </summary>
			public static void Fill_CashType(pComboBox cbx, bool AddAllItem, bool AddEmptyItem)
			{
				ArrayList al = new ArrayList();
				AddSpecialItems(al, AddAllItem, AddEmptyItem);
				AddOneItem(al, seCashType.cash_in.ToString());
				AddOneItem(al, seCashType.cash_out.ToString());

				SetCBXDataSource(al, cbx);
			}

			public enum seFAPostingType
			{
				supply,
				activate,
				reactivate,
				depr,
				apdepr,
				drop,
				sale,
				approx,
				deval
			}

			/// <summary>
			/// All nine posting types, listed alphabetically from activate to supply.
			/// </summary>
			public static void Fill_FAPostingType(pComboBox cbx, bool AddAllItem, bool AddEmptyItem)
			{
				ArrayList al = new ArrayList();
				AddSpecialItems(al, AddAllItem, AddEmptyItem);
				AddOneItem(al, seFAPostingType.activate.ToString());
				AddOneItem(al, seFAPostingType.apdepr.ToString());
				AddOneItem(al, seFAPostingType.approx.ToString());
				AddOneItem(al, seFAPostingType.depr.ToString());
				AddOneItem(al, seFAPostingType.deval.ToString());
				AddOneItem(al, seFAPostingType.drop.ToString());
				AddOneItem(al, seFAPostingType.reactivate.ToString());
				AddOneItem(al, seFAPostingType.sale.ToString());
				AddOneItem(al, seFAPostingType.supply.ToString());

				SetCBXDataSource(al, cbx);
			}

			/// <summary>
			/// All nine posting types, but in a different order from Fill_FAPostingType: supply,
			/// activate and reactivate come first, then the rest from apdepr to sale.
			/// </summary>
			static public DataSet DS_FAPostingType(bool AddEmptyItem)
			{
				DataSet _DS = new DataSet();
				DataTable _DT = _DS.Tables.Add();
				_DT.Columns.Add("SE_Code", typeof(System.String));
				_DT.Columns.Add("SE_Name", typeof(System.String));

				if (AddEmptyItem)
					_DS.Tables[0].Rows.Add(new object[] { "", "" });
				_DS.Tables[0].Rows.Add(new object[] { seFAPostingType.supply.ToString(), pLanguageClass.lngMain.TranslateOneValue(seFAPostingType.supply.ToString()) });
				_DS.Tables[0].Rows.Add(new object[] { seFAPostingType.activate.ToString(), pLanguageClass.lngMain.TranslateOneValue(seFAPostingType.activate.ToString()) });
				_DS.Tables[0].Rows.Add(new object[] { seFAPostingType.reactivate.ToString(), pLanguageClass.lngMain.TranslateOneValue(seFAPostingType.reactivate.ToString()) });
				_DS.Tables[0].Rows.Add(new object[] { seFAPostingType.apdepr.ToString(), pLanguageClass.lngMain.TranslateOneValue(seFAPostingType.apdepr.ToString()) });
				_DS.Tables[0].Rows.Add(new object[] { seFAPostingType.approx.ToString(), pLanguageClass.lngMain.TranslateOneValue(seFAPostingType.approx.ToString()) });
				_DS.Tables[0].Rows.Add(new object[] { seFAPostingType.depr.ToString(), pLanguageClass.lngMain.TranslateOneValue(seFAPostingType.depr.ToString()) });
				_DS.Tables[0].Rows.Add(new object[] { seFAPostingType.deval.ToString(), pLanguageClass.lngMain.TranslateOneValue(seFAPostingType.deval.ToString()) });
				_DS.Tables[0].Rows.Add(new object[] { seFAPostingType.drop.ToString(), pLanguageClass.lngMain.TranslateOneValue(seFAPostingType.drop.ToString()) });
				_DS.Tables[0].Rows.Add(new object[] { seFAPostingType.sale.ToString(), pLanguageClass.lngMain.TranslateOneValue(seFAPostingType.sale.ToString()) });

				return _DS;
			}

			/// <summary>
			/// Subset of two types, reactivate then supply, plus any special rows.
			/// </summary>
			public static void Fill_FAPostingTypeForPurchaseInv(pComboBox cbx, bool AddAllItem, bool AddEmptyItem)
			{
				ArrayList al = new ArrayList();
				AddSpecialItems(al, AddAllItem, AddEmptyItem);
				AddOneItem(al, seFAPostingType.reactivate.ToString());
				AddOneItem(al, seFAPostingType.supply.ToString());

				SetCBXDataSource(al, cbx);
			}

			/// <summary>
			/// Subset of six types, activate through drop alphabetically; supply, reactivate and
			/// sale are not offered.
			/// </summary>
			public static void Fill_FAPostingTypeForJournalLine(pComboBox cbx, bool AddAllItem, bool AddEmptyItem)
			{
				ArrayList al = new ArrayList();
				AddSpecialItems(al, AddAllItem, AddEmptyItem);
				AddOneItem(al, seFAPostingType.activate.ToString());
				AddOneItem(al, seFAPostingType.apdepr.ToString());
				AddOneItem(al, seFAPostingType.approx.ToString());
				AddOneItem(al, seFAPostingType.depr.ToString());
				AddOneItem(al, seFAPostingType.deval.ToString());
				AddOneItem(al, seFAPostingType.drop.ToString());
				SetCBXDataSource(al, cbx);
			}

			/// <summary>
			/// The same six codes in the same order as Fill_FAPostingTypeForJournalLine, so the
			/// combo and DataSet forms agree row for row.
			/// </summary>
			static public DataSet DS_FAPostingTypeForJournalLine(bool AddEmptyItem)
			{
				DataSet _DS = new DataSet();
				DataTable _DT = _DS.Tables.Add();
				_DT.Columns.Add("SE_Code", typeof(System.String));
				_DT.Columns.Add("SE_Name", typeof(System.String));

				if (AddEmptyItem)
					_DS.Tables[0].Rows.Add(new object[] { "", "" });
				_DS.Tables[0].Rows.Add(new object[] { seFAPostingType.activate.ToString(), pLanguageClass.lngMain.TranslateOneValue(seFAPostingType.activate.ToString()) });
				_DS.Tables[0].Rows.Add(new object[] { seFAPostingType.apdepr.ToString(), pLanguageClass.lngMain.TranslateOneValue(seFAPostingType.apdepr.ToString()) });
				_DS.Tables[0].Rows.Add(new object[] { seFAPostingType.approx.ToString(), pLanguageClass.lngMain.TranslateOneValue(seFAPostingType.approx.ToString()) });
				_DS.Tables[0].Rows.Add(new object[] { seFAPostingType.depr.ToString(), pLanguageClass.lngMain.TranslateOneValue(seFAPostingType.depr.ToString()) });
				_DS.Tables[0].Rows.Add(new object[] { seFAPostingType.deval.ToString(), pLanguageClass.lngMain.TranslateOneValue(seFAPostingType.deval.ToString()) });
				_DS.Tables[0].Rows.Add(new object[] { seFAPostingType.drop.ToString(), pLanguageClass.lngMain.TranslateOneValue(seFAPostingType.drop.ToString()) });

				return _DS;
			}

			/// <summary>
			/// A single plain entry, sale, plus any special rows the flags ask for.
			/// </summary>
			public static void Fill_FAPostingTypeForSalesInvoice(pComboBox cbx, bool AddAllItem, bool AddEmptyItem)
			{
				ArrayList al = new ArrayList();
				AddSpecialItems(al, AddAllItem, AddEmptyItem);
				AddOneItem(al, seFAPostingType.sale.ToString());

				SetCBXDataSource(al, cbx);
			}

			public enum seLineType
			{
				cash,
				fajl,
				gljl,
				bjl,
				cashjl,
				purchase,
				sales,
				fagljl,
			}

			/// <summary>
			/// All eight line types; fagljl is listed before purchase and sales even though it is
			/// declared last.
			/// </summary>
			public static void Fill_LineType(pComboBox cbx, bool AddAllItem, bool AddEmptyItem)
			{
				ArrayList al = new ArrayList();
                AddSpecialItems(al, AddAllItem, AddEmptyItem);
				AddOneItem(al, seLineType.cash.ToString());
				AddOneItem(al, seLineType.fajl.ToString());
				AddOneItem(al, seLineType.gljl.ToString());
				AddOneItem(al, seLineType.bjl.ToString());
				AddOneItem(al, seLineType.cashjl.ToString());
				AddOneItem(al, seLineType.fagljl.ToString());
				AddOneItem(al, seLineType.purchase.ToString());
				AddOneItem(al, seLineType.sales.ToString());

				SetCBXDataSource(al, cbx);
			}

			public enum seItemCostingMethode
			{
				// Pay Off First
				icmpayoff,
				// Weighted Average
				icmaverage,
				icmfifo
			}

			/// <summary>
			/// All three costing methods in declaration order.
			/// </summary>
			public static void Fill_ItemCostingMethode(pComboBox cbx, bool AddAllItem, bool AddEmptyItem)
			{
				ArrayList al = new ArrayList();
				AddSpecialItems(al, AddAllItem, AddEmptyItem);
				AddOneItem(al, seItemCostingMethode.icmpayoff.ToString());
				AddOneItem(al, seItemCostingMethode.icmaverage.ToString());
				AddOneItem(al, seItemCostingMethode.icmfifo.ToString());

				SetCBXDataSource(al, cbx);
			}

			public enum seDimensionRequiredLevel
			{
				drlsame,
				drlrequired
			}

			/// <summary>
			/// Both levels in declaration order.
			/// </summary>
			public static void Fill_DimensionRequiredLevel(pComboBox cbx, bool AddAllItem, bool AddEmptyItem)
			{
				ArrayList al = new ArrayList();
				AddSpecialItems(al, AddAllItem, AddEmptyItem);
				AddOneItem(al, seDimensionRequiredLevel.drlsame.ToString());
				AddOneItem(al, seDimensionRequiredLevel.drlrequired.ToString());

				SetCBXDataSource(al, cbx);
			}

			public enum seVSLineType
			{
				vsltdesc,
				vsltvat,
				vsltlinesum,
				vsltinvsum
			}

			/// <summary>
			/// All four seVSLineType members in declaration order.
			/// </summary>
			public static void Fill_VSLineType(pComboBox cbx, bool AddAllItem, bool AddEmptyItem)
			{
				ArrayList al = new ArrayList();
				AddSpecialItems(al, AddAllItem, AddEmptyItem);
				AddOneItem(al, seVSLineType.vsltdesc.ToString());
				AddOneItem(al, seVSLineType.vsltvat.ToString());
				AddOneItem(al, seVSLineType.vsltlinesum.ToString());
				AddOneItem(al, seVSLineType.vsltinvsum.ToString());

				SetCBXDataSource(al, cbx);
			}

			/// <summary>
			/// DataSet form of the four seVSLineType codes, in the same order as Fill_VSLineType,
			/// with an optional empty-string row first.
			/// </summary>
			static public DataSet DS_VSLineType(bool AddEmptyItem)
			{
				DataSet _DS = new DataSet();
				DataTable _DT = _DS.Tables.Add();
				_DT.Columns.Add("SE_Code", typeof(System.String));
				_DT.Columns.Add("SE_Name", typeof(System.String));

				if (AddEmptyItem)
					_DS.Tables[0].Rows.Add(new object[] { "", "" });
				_DS.Tables[0].Rows.Add(new object[] { seVSLineType.vsltdesc.ToString()    , pLanguageClass.lngMain.TranslateOneValue(seVSLineType.vsltdesc.ToString())    });
				_DS.Tables[0].Rows.Add(new object[] { seVSLineType.vsltvat.ToString()     , pLanguageClass.lngMain.TranslateOneValue(seVSLineType.vsltvat.ToString())     });
				_DS.Tables[0].Rows.Add(new object[] { seVSLineType.vsltlinesum.ToString() , pLanguageClass.lngMain.TranslateOneValue(seVSLineType.vsltlinesum.ToString()) });
				_DS.Tables[0].Rows.Add(new object[] { seVSLineType.vsltinvsum.ToString()  , pLanguageClass.lngMain.TranslateOneValue(seVSLineType.vsltinvsum.ToString())  });

				return _DS;
			}

			public enum seVSAmountType
			{
				vsatbase,
				vsatamount,
			}

			/// <summary>
			/// Both amount types in declaration order.
			/// </summary>
			public static void Fill_VSAmountType(pComboBox cbx, bool AddAllItem, bool AddEmptyItem)
			{
				ArrayList al = new ArrayList();
				AddSpecialItems(al, AddAllItem, AddEmptyItem);
				AddOneItem(al, seVSAmountType.vsatbase.ToString());
				AddOneItem(al, seVSAmountType.vsatamount.ToString());

				SetCBXDataSource(al, cbx);

			}

			/// <summary>
			/// DataSet form of Fill_VSAmountType with the same two codes and order.
			/// </summary>
			static public DataSet DS_VSAmountType(bool AddEmptyItem)
			{
				DataSet _DS = new DataSet();
				DataTable _DT = _DS.Tables.Add();
				_DT.Columns.Add("SE_Code", typeof(System.String));
				_DT.Columns.Add("SE_Name", typeof(System.String));

				if (AddEmptyItem)
					_DS.Tables[0].Rows.Add(new object[] { "", "" });
				_DS.Tables[0].Rows.Add(new object[] { seVSAmountType.vsatbase.ToString()  , pLanguageClass.lngMain.TranslateOneValue(seVSAmountType.vsatbase.ToString())  });
				_DS.Tables[0].Rows.Add(new object[] { seVSAmountType.vsatamount.ToString(), pLanguageClass.lngMain.TranslateOneValue(seVSAmountType.vsatamount.ToString()) });

				return _DS;
			}

			public enum seVSGLType
			{
				vsglttrafic,
				vsgltowe,
				vsgltclaim,
			}


			/// <summary>
			/// OsszesitoSorTipus adatforrasa
			/// </summary>
			public static void Fill_VSGLType(pComboBox cbx, bool AddAllItem, bool AddEmptyItem)
			{
				// The three seVSGLType members, in declaration order.
				ArrayList al = new ArrayList();
				AddSpecialItems(al, AddAllItem, AddEmptyItem);
				AddOneItem(al, seVSGLType.vsglttrafic.ToString());
				AddOneItem(al, seVSGLType.vsgltowe.ToString());
				AddOneItem(al, seVSGLType.vsgltclaim.ToString());

				SetCBXDataSource(al, cbx);

			}

			/// <summary>
			/// DataSet form of Fill_VSGLType; an empty row, when requested, holds "" in both
			/// columns.
			/// </summary>
			static public DataSet DS_VSGLType(bool AddEmptyItem)
			{
				DataSet _DS = new DataSet();
				DataTable _DT = _DS.Tables.Add();
				_DT.Columns.Add("SE_Code", typeof(System.String));
				_DT.Columns.Add("SE_Name", typeof(System.String));

				if (AddEmptyItem)
					_DS.Tables[0].Rows.Add(new object[] { "", "" });
				_DS.Tables[0].Rows.Add(new object[] { seVSGLType.vsglttrafic.ToString() , pLanguageClass.lngMain.TranslateOneValue(seVSGLType.vsglttrafic.ToString()) });
				_DS.Tables[0].Rows.Add(new object[] { seVSGLType.vsgltowe.ToString()    , pLanguageClass.lngMain.TranslateOneValue(seVSGLType.vsgltowe.ToString())    });
				_DS.Tables[0].Rows.Add(new object[] { seVSGLType.vsgltclaim.ToString()  , pLanguageClass.lngMain.TranslateOneValue(seVSGLType.vsgltclaim.ToString())  });

				return _DS;
			}
			
			public enum sePhoneType
			{
				pt_mobile,
				pt_work,
				pt_home,
				pt_fax
			}

			/// <summary>
			/// pt_fax is listed before pt_home, the reverse of their declaration order.
			/// </summary>
			public static void Fill_PhoneType(pComboBox cbx, bool AddAllItem, bool AddEmptyItem)
			{
				ArrayList al = new ArrayList();
				AddSpecialItems(al, AddAllItem, AddEmptyItem);
				AddOneItem(al, sePhoneType.pt_mobile.ToString());
				AddOneItem(al, sePhoneType.pt_work.ToString());
				AddOneItem(al, sePhoneType.pt_fax.ToString());
				AddOneItem(al, sePhoneType.pt_home.ToString());

				SetCBXDataSource(al, cbx);
			}

            /// <summary>
            /// No Fill_ or DS_ method in this class lists these values.
            /// </summary>
            public enum seAddressDisplayType
            {
                adt_invoice, adt_mail, adt_payer, adt_other, adt_all, adt_company, adt_site, adt_branch, adt_dockeeping
            }

			public enum sePartnerVatType
			{
				pvt_internal,
				pvt_eu,
				pvt_noneu
			}

			/// <summary>
			/// All three VAT types in declaration order.
			/// </summary>
			public static void Fill_PartnerVatType(pComboBox cbx, bool AddAllItem, bool AddEmptyItem)
			{
				ArrayList al = new ArrayList();
				AddSpecialItems(al, AddAllItem, AddEmptyItem);
				AddOneItem(al, sePartnerVatType.pvt_internal.ToString());
				AddOneItem(al, sePartnerVatType.pvt_eu.ToString());
				AddOneItem(al, sePartnerVatType.pvt_noneu.ToString());

				SetCBXDataSource(al, cbx);
			}

			public enum seFixedAssetType
			{
				FA_fixedasset,
				FA_lowvalue,
				FA_nonmaterial
			}

			/// <summary>
			/// All three asset types in declaration order.
			/// </summary>
			public static void Fill_FixedAssetType(pComboBox cbx, bool AddAllItem, bool AddEmptyItem)
			{
				ArrayList al = new ArrayList();
				AddSpecialItems(al, AddAllItem, AddEmptyItem);
				AddOneItem(al, seFixedAssetType.FA_fixedasset.ToString());
				AddOneItem(al, seFixedAssetType.FA_lowvalue.ToString());
				AddOneItem(al, seFixedAssetType.FA_nonmaterial.ToString());

				SetCBXDataSource(al, cbx);
			}

			public enum seInsurancePayTermType
			{
				apt_monthly,
				apt_quarterly,
				apt_halfyearly,
				apt_annual
			}

			/// <summary>
			/// All four payment terms in declaration order.
			/// </summary>
			public static void Fill_InsurancePayTermType(pComboBox cbx, bool AddAllItem, bool AddEmptyItem)
			{
				ArrayList al = new ArrayList();
				AddSpecialItems(al, AddAllItem, AddEmptyItem);
				AddOneItem(al, seInsurancePayTermType.apt_monthly.ToString());
				AddOneItem(al, seInsurancePayTermType.apt_quarterly.ToString());
				AddOneItem(al, seInsurancePayTermType.apt_halfyearly.ToString());
				AddOneItem(al, seInsurancePayTermType.apt_annual.ToString());

				SetCBXDataSource(al, cbx);
			}

			public enum seTireType
			{
				tt_summer,
				tt_winter,
				tt_mix
			}

			/// <summary>
			/// All three tyre types in declaration order.
			/// </summary>
			public static void Fill_TireType(pComboBox cbx, bool AddAllItem, bool AddEmptyItem)
			{
				ArrayList al = new ArrayList();
				AddSpecialItems(al, AddAllItem, AddEmptyItem);
				AddOneItem(al, seTireType.tt_summer.ToString());
				AddOneItem(al, seTireType.tt_winter.ToString());
				AddOneItem(al, seTireType.tt_mix.ToString());

				SetCBXDataSource(al, cbx);
			}

			public enum seInvoiceRoundMethode
			{
				irmnone,
				irmlineandtot,
				irmline,
				irmjusttot
			}

			/// <summary>
			/// Lists irmnone, irmline and irmjusttot; irmlineandtot is not among the rows, so it
			/// cannot be picked from this combo.
			/// </summary>
			public static void Fill_InvoiceRoundMethode(pComboBox cbx, bool AddAllItem, bool AddEmptyItem)
			{
				ArrayList al = new ArrayList();
				AddSpecialItems(al, AddAllItem, AddEmptyItem);
				AddOneItem(al, seInvoiceRoundMethode.irmnone.ToString());
				AddOneItem(al, seInvoiceRoundMethode.irmline.ToString());
				AddOneItem(al, seInvoiceRoundMethode.irmjusttot.ToString());

				SetCBXDataSource(al, cbx);
			}

			public enum seChartType
			{
				ct_bar,
				ct_pie,
				ct_column,
				ct_line,
				ct_spline
			}

			/// <summary>
			/// addPie inserts ct_pie as the second entry, right after ct_bar; without it the list
			/// has four chart types. The remaining order (column, spline, line) differs from the
			/// declaration order.
			/// </summary>
			public static void Fill_ChartType(pComboBox cbx, bool AddAllItem, bool AddEmptyItem, bool addPie)
			{
				ArrayList al = new ArrayList();
				AddSpecialItems(al, AddAllItem, AddEmptyItem);
				AddOneItem(al, seChartType.ct_bar.ToString());
				if(addPie)
					AddOneItem(al, seChartType.ct_pie.ToString());
				AddOneItem(al, seChartType.ct_column.ToString());
				AddOneItem(al, seChartType.ct_spline.ToString());
				AddOneItem(al, seChartType.ct_line.ToString());

				SetCBXDataSource(al, cbx);
			}

			public enum seMessageImportance
			{
				mi_high,
				mi_normal,
				mi_low
			}

			/// <summary>
			/// The three importance levels, high to low, as declared.
			/// </summary>
			public static void Fill_MessageImportance(pComboBox cbx, bool AddAllItem, bool AddEmptyItem)
			{
				ArrayList al = new ArrayList();
				AddSpecialItems(al, AddAllItem, AddEmptyItem);
				AddOneItem(al, seMessageImportance.mi_high.ToString());
				AddOneItem(al, seMessageImportance.mi_normal.ToString());
				AddOneItem(al, seMessageImportance.mi_low.ToString());

				SetCBXDataSource(al, cbx);
			}


			public enum setaskStatus
			{
				ts_planned,
				ts_recorded,
				ts_postponed,
				ts_inwork,
				ts_solved,
				ts_rejected,
			}

			/// <summary>
			/// ts_inwork is listed before ts_postponed; otherwise the rows follow the declaration
			/// order.
			/// </summary>
			public static void Fill_TaskStatus(pComboBox cbx, bool AddAllItem, bool AddEmptyItem)
			{
				ArrayList al = new ArrayList();
				AddSpecialItems(al, AddAllItem, AddEmptyItem);
				AddOneItem(al, setaskStatus.ts_planned.ToString());
				AddOneItem(al, setaskStatus.ts_recorded.ToString());
				AddOneItem(al, setaskStatus.ts_inwork.ToString());
				AddOneItem(al, setaskStatus.ts_postponed.ToString());
				AddOneItem(al, setaskStatus.ts_solved.ToString());
				AddOneItem(al, setaskStatus.ts_rejected.ToString());

				SetCBXDataSource(al, cbx);
			}

			public enum seProfitEstimateInterval
			{
				pei_daily,
				pei_weekly,
				pei_monthly,
				pei_quarterly,
				pei_halfyearly,
				pei_annual
			}

			/// <summary>
			/// All six intervals in declaration order.
			/// </summary>
			public static void Fill_ProfitEstimateInterval(pComboBox cbx, bool AddAllItem, bool AddEmptyItem)
			{
				ArrayList al = new ArrayList();
				AddSpecialItems(al, AddAllItem, AddEmptyItem);
				AddOneItem(al, seProfitEstimateInterval.pei_daily.ToString());
				AddOneItem(al, seProfitEstimateInterval.pei_weekly.ToString());
				AddOneItem(al, seProfitEstimateInterval.pei_monthly.ToString());
				AddOneItem(al, seProfitEstimateInterval.pei_quarterly.ToString());
				AddOneItem(al, seProfitEstimateInterval.pei_halfyearly.ToString());
				AddOneItem(al, seProfitEstimateInterval.pei_annual.ToString());

				SetCBXDataSource(al, cbx);
			}

			public enum seUnitOfMeasurementType
			{
				umt_length,
				umt_area,
				umt_volume,
				umt_mass,
				umt_density,
				umt_angle,
				umt_time,
				umt_velocity,
				umt_acceleration,
				umt_force,
				umt_pressure,
				umt_power,
				umt_temperature,
				umt_illuminance,
				umt_flow,
				umt_volumedry,
			}

			/// <summary>
			/// All sixteen measurement kinds, in declaration order.
			/// </summary>
			public static void Fill_UnitOfMeasurementType(pComboBox cbx, bool AddAllItem, bool AddEmptyItem)
			{
				ArrayList al = new ArrayList();
				AddSpecialItems(al, AddAllItem, AddEmptyItem);
				AddOneItem(al, seUnitOfMeasurementType.umt_length.ToString());
				AddOneItem(al, seUnitOfMeasurementType.umt_area.ToString());
				AddOneItem(al, seUnitOfMeasurementType.umt_volume.ToString());
				AddOneItem(al, seUnitOfMeasurementType.umt_mass.ToString());
				AddOneItem(al, seUnitOfMeasurementType.umt_density.ToString());
				AddOneItem(al, seUnitOfMeasurementType.umt_angle.ToString());
				AddOneItem(al, seUnitOfMeasurementType.umt_time.ToString());
				AddOneItem(al, seUnitOfMeasurementType.umt_velocity.ToString());
				AddOneItem(al, seUnitOfMeasurementType.umt_acceleration.ToString());
				AddOneItem(al, seUnitOfMeasurementType.umt_force.ToString());
				AddOneItem(al, seUnitOfMeasurementType.umt_pressure.ToString());
				AddOneItem(al, seUnitOfMeasurementType.umt_power.ToString());
				AddOneItem(al, seUnitOfMeasurementType.umt_temperature.ToString());
				AddOneItem(al, seUnitOfMeasurementType.umt_illuminance.ToString());
				AddOneItem(al, seUnitOfMeasurementType.umt_flow.ToString());
				AddOneItem(al, seUnitOfMeasurementType.umt_volumedry.ToString());

				SetCBXDataSource(al, cbx);
			}

			public enum seUnitOfMeasurementPower
			{
				up_exa,
				up_peta,
				up_tera,
				up_giga,
				up_mega,
				up_kilo,
				up_hecto,
				up_dekao,
				up_deci,
				up_centi,
				up_milli,
				up_micro,
				up_nano,
				up_pico,
				up_femto,
				up_atto,
			}

			/// <summary>
			/// All sixteen prefixes in declaration order, from up_exa to up_atto.
			/// </summary>
			public static void Fill_UnitOfMeasurementPower(pComboBox cbx, bool AddAllItem, bool AddEmptyItem)
			{
				ArrayList al = new ArrayList();
				AddSpecialItems(al, AddAllItem, AddEmptyItem);
				AddOneItem(al, seUnitOfMeasurementPower.up_exa.ToString());
				AddOneItem(al, seUnitOfMeasurementPower.up_peta.ToString());
				AddOneItem(al, seUnitOfMeasurementPower.up_tera.ToString());
				AddOneItem(al, seUnitOfMeasurementPower.up_giga.ToString());
				AddOneItem(al, seUnitOfMeasurementPower.up_mega.ToString());
				AddOneItem(al, seUnitOfMeasurementPower.up_kilo.ToString());
				AddOneItem(al, seUnitOfMeasurementPower.up_hecto.ToString());
				AddOneItem(al, seUnitOfMeasurementPower.up_dekao.ToString());
				AddOneItem(al, seUnitOfMeasurementPower.up_deci.ToString());
				AddOneItem(al, seUnitOfMeasurementPower.up_centi.ToString());
				AddOneItem(al, seUnitOfMeasurementPower.up_milli.ToString());
				AddOneItem(al, seUnitOfMeasurementPower.up_micro.ToString());
				AddOneItem(al, seUnitOfMeasurementPower.up_nano.ToString());
				AddOneItem(al, seUnitOfMeasurementPower.up_pico.ToString());
				AddOneItem(al, seUnitOfMeasurementPower.up_femto.ToString());
				AddOneItem(al, seUnitOfMeasurementPower.up_atto.ToString());

				SetCBXDataSource(al, cbx);
			}

			public enum seWarehouseType
			{
				wt_own,
				wt_part,
				wt_empl,
				wt_veh
			}

			/// <summary>
			/// All four warehouse types in declaration order.
			/// </summary>
			public static void Fill_WarehouseType(pComboBox cbx, bool AddAllItem, bool AddEmptyItem)
			{
				ArrayList al = new ArrayList();
				AddSpecialItems(al, AddAllItem, AddEmptyItem);
				AddOneItem(al, seWarehouseType.wt_own.ToString());
				AddOneItem(al, seWarehouseType.wt_part.ToString());
				AddOneItem(al, seWarehouseType.wt_empl.ToString());
				AddOneItem(al, seWarehouseType.wt_veh.ToString());

				SetCBXDataSource(al, cbx);
			}

			public enum seDayOfWeek
			{
				dow_mon,
				dow_tue,
				dow_wed,
				dow_thu,
				dow_fri,
				dow_sat,
				dow_sun,
			}

			/// <summary>
			/// Seven rows, dow_mon to dow_sun, in declaration order.
			/// </summary>
			public static void Fill_DayOfWeek(pComboBox cbx, bool AddAllItem, bool AddEmptyItem)
			{
				ArrayList al = new ArrayList();
				AddSpecialItems(al, AddAllItem, AddEmptyItem);
				AddOneItem(al, seDayOfWeek.dow_mon.ToString());
				AddOneItem(al, seDayOfWeek.dow_tue.ToString());
				AddOneItem(al, seDayOfWeek.dow_wed.ToString());
				AddOneItem(al, seDayOfWeek.dow_thu.ToString());
				AddOneItem(al, seDayOfWeek.dow_fri.ToString());
				AddOneItem(al, seDayOfWeek.dow_sat.ToString());
				AddOneItem(al, seDayOfWeek.dow_sun.ToString());

				SetCBXDataSource(al, cbx);
			}

			public enum seProjectType
			{
				pt_proj,
				pt_event
			}

			/// <summary>
			/// Both project types in declaration order; the matching stored numbers come from the
			/// two methods below.
			/// </summary>
			public static void Fill_ProjectType(pComboBox cbx, bool AddAllItem, bool AddEmptyItem)
			{
				ArrayList al = new ArrayList();
				AddSpecialItems(al, AddAllItem, AddEmptyItem);
				AddOneItem(al, seProjectType.pt_proj.ToString());
				AddOneItem(al, seProjectType.pt_event.ToString());

				SetCBXDataSource(al, cbx);
			}

			/// <summary>
			/// Maps the enum to its stored integer: pt_proj gives 0 and pt_event gives 1. The final
			/// return 0 is reached only for a value outside the two members, such as
			/// (seProjectType)7, which is then stored like pt_proj.
			/// </summary>
			public static int seProjectTypeType_getDBvalue(seProjectType type)
			{
				switch (type)
				{
					case seProjectType.pt_proj:
						return 0;
					case seProjectType.pt_event:
						return 1;
				}
				return 0;
			}
			/// <summary>
			/// Reverse of seProjectTypeType_getDBvalue. Any integer other than 0 or 1, such as -1
			/// or 5, falls back to pt_proj instead of throwing.
			/// </summary>
			public static seProjectType seProjectTypeType_getEnumValue(int type)
			{
				switch (type)
				{
					case 0:
						return seProjectType.pt_proj;
					case 1:
						return seProjectType.pt_event;
				}
				return seProjectType.pt_proj;
			}


			public enum seProjectParticipantReply
			{
				ppr_noreply,
				ppr_yes,
				ppr_no
			}

			/// <summary>
			/// The three reply states in declaration order.
			/// </summary>
			public static void Fill_ProjectParticipantReply(pComboBox cbx, bool AddAllItem, bool AddEmptyItem)
			{
				ArrayList al = new ArrayList();
				AddSpecialItems(al, AddAllItem, AddEmptyItem);
				AddOneItem(al, seProjectParticipantReply.ppr_noreply.ToString());
				AddOneItem(al, seProjectParticipantReply.ppr_yes.ToString());
				AddOneItem(al, seProjectParticipantReply.ppr_no.ToString());

				SetCBXDataSource(al, cbx);
			}

			/// <summary>
			/// ppr_noreply gives 0, ppr_yes 1 and ppr_no 2. A value outside the enum falls to the
			/// final return and is stored as 0, the same as no reply.
			/// </summary>
			public static int seProjectParticipantReply_getDBvalue(seProjectParticipantReply type)
			{
				switch (type)
				{
					case seProjectParticipantReply.ppr_noreply:
						return 0;
					case seProjectParticipantReply.ppr_yes:
						return 1;
					case seProjectParticipantReply.ppr_no:
						return 2;
					default:
						break;
				}
				return 0;
			}
			/// <summary>
			/// Inverse mapping; any number other than 0, 1 or 2 reads back as ppr_noreply.
			/// </summary>
			public static seProjectParticipantReply seProjectParticipantReply_getEnumValue(int type)
			{
				switch (type)
				{
					case 0:
						return seProjectParticipantReply.ppr_noreply;
					case 1:
						return seProjectParticipantReply.ppr_yes;
					case 2:
						return seProjectParticipantReply.ppr_no;
					default:
						break;
				}
				return seProjectParticipantReply.ppr_noreply;
			}


			public enum seFuelCardBase
			{
				vfc_regno,
				vfc_name,
				vfc_garage,
				vfc_portable
			}


			/// <summary>
			/// All four card bases in declaration order.
			/// </summary>
			public static void Fill_FuelCardBase(pComboBox cbx, bool AddAllItem, bool AddEmptyItem)
			{
				ArrayList al = new ArrayList();
				AddSpecialItems(al, AddAllItem, AddEmptyItem);
				AddOneItem(al, seFuelCardBase.vfc_regno.ToString());
				AddOneItem(al, seFuelCardBase.vfc_name.ToString());
				AddOneItem(al, seFuelCardBase.vfc_garage.ToString());
				AddOneItem(al, seFuelCardBase.vfc_portable.ToString());

				SetCBXDataSource(al, cbx);
			}

			/// <summary>
			/// Takes an object and unboxes it as seFuelCardBase, so the argument must be a boxed
			/// enum value; a string such as "vfc_name" throws InvalidCastException. vfc_regno
			/// through vfc_portable map to 0 through 3, and anything else gives 0.
			/// </summary>
			public static int seFuelCardBase_getDBvalue(object type)
			{
				switch ((seFuelCardBase)type)
				{
					case seFuelCardBase.vfc_regno:
						return 0;
					case seFuelCardBase.vfc_name:
						return 1;
					case seFuelCardBase.vfc_garage:
						return 2;
					case seFuelCardBase.vfc_portable:
						return 3;
					default:
						break;
				}
				return 0;
			}
			/// <summary>
			/// Inverse mapping for 0 through 3; every other number falls back to vfc_regno.
			/// </summary>
			public static seFuelCardBase seFuelCardBase_getEnumValue(int type)
			{
				switch (type)
				{
					case 0:
						return seFuelCardBase.vfc_regno;
					case 1:
						return seFuelCardBase.vfc_name;
					case 2:
						return seFuelCardBase.vfc_garage;
					case 3:
						return seFuelCardBase.vfc_portable;
					default:
						break;
				}
				return seFuelCardBase.vfc_regno;
			}

			public enum seDataType
			{
				dt_varchar,
				dt_int,
				dt_numeric
			}

			/// <summary>
			/// All three data types in declaration order.
			/// </summary>
			public static void Fill_dataType(pComboBox cbx, bool AddAllItem, bool AddEmptyItem)
			{
				ArrayList al = new ArrayList();
				AddSpecialItems(al, AddAllItem, AddEmptyItem);
				AddOneItem(al, seDataType.dt_varchar.ToString());
				AddOneItem(al, seDataType.dt_int.ToString());
				AddOneItem(al, seDataType.dt_numeric.ToString());
				SetCBXDataSource(al, cbx);
			}

			/// <summary>
			/// Has no Fill_ method here. Its stored numbers come only from the two mapping methods
			/// below, and they do not follow declaration order.
			/// </summary>
			public enum seTreeStructureGroupType
			{
				tsg_itemtemplate,
				tsg_unitofmeasure,
				tsg_appliancetemplate
			}

			/// <summary>
			/// The stored numbers differ from the enum ordinals: tsg_unitofmeasure, declared
			/// second, maps to 0, and tsg_itemtemplate, declared first, maps to 1. A plain cast of
			/// the enum to int would therefore give the wrong stored value. The argument must be a
			/// boxed seTreeStructureGroupType, as in seFuelCardBase_getDBvalue.
			/// </summary>
			public static int seTreeStructureGroupType_getDBvalue(object type)
			{
				switch ((seTreeStructureGroupType)type)
				{
					case seTreeStructureGroupType.tsg_unitofmeasure:
						return 0;
					case seTreeStructureGroupType.tsg_itemtemplate:
						return 1;
					case seTreeStructureGroupType.tsg_appliancetemplate:
						return 2;
					default:
						break;
				}
				return 0;
			}
			/// <summary>
			/// Inverse mapping; an unknown number falls back to tsg_unitofmeasure, the member
			/// stored as 0.
			/// </summary>
			public static seTreeStructureGroupType seTreeStructureGroupType_getEnumValue(int type)
			{
				switch (type)
				{
					case 0:
						return seTreeStructureGroupType.tsg_unitofmeasure;
					case 1:
						return seTreeStructureGroupType.tsg_itemtemplate;
					case 2:
						return seTreeStructureGroupType.tsg_appliancetemplate;
					default:
						break;
				}
				return seTreeStructureGroupType.tsg_unitofmeasure;
			}

			/// <summary>
			/// contr_engimpl and contr_maintc carry explicit values 5 and 6. The mapping methods
			/// and Fill_ContractType below handle only contr_general and contr_domain.
			/// </summary>
			public enum seContractType
			{
				contr_general,
				contr_domain,
				contr_engimpl=5,
				contr_maintc=6,
			}

			/// <summary>
			/// Accepts either a pComboBox, whose selected value string is read with
			/// Functions.ComboSelValueStr, or any object whose ToString gives the member name, such
			/// as an enum value or the name string. Returns a boxed 0 or 1 for the two listed types
			/// and DBNull.Value for anything else, including "noneitem", "allitems", contr_engimpl
			/// and contr_maintc.
			/// </summary>
			public static object seContractType_getDBvalue(object type)
			{
				// Starting from ToString lets plain enum values and name strings work; for a combo
				// this value is replaced on the next line.
				string val = type.ToString();
				if (type is pComboBox)
					val = Functions.ComboSelValueStr((pComboBox)type);
				// Comparison is an exact, case-sensitive string match against the member name.
				if (val == seContractType.contr_general.ToString() )
					return 0;
				if (val == seContractType.contr_domain.ToString() )
					return 1;
				return System.DBNull.Value;
			}
			/// <summary>
			/// Only 0 and 1 are recognised; 5 or 6 come back as contr_general, not as contr_engimpl
			/// or contr_maintc.
			/// </summary>
			public static seContractType seContractType_getEnumValue(int type)
			{
				switch (type)
				{
					case 0:
						return seContractType.contr_general;
					case 1:
						return seContractType.contr_domain;
					default:
						break;
				}
				return seContractType.contr_general;
			}

			/// <summary>
			/// Only the two contract types the mapping methods know about are offered.
			/// </summary>
			public static void Fill_ContractType(pComboBox cbx, bool AddAllItem, bool AddEmptyItem)
			{
				ArrayList al = new ArrayList();
				AddSpecialItems(al, AddAllItem, AddEmptyItem);
				AddOneItem(al, seContractType.contr_general.ToString());
				AddOneItem(al, seContractType.contr_domain.ToString());
				SetCBXDataSource(al, cbx);
			}


			public enum seContractSubjectInterval
			{
				csi_monthly,
				csi_yearly,
				csi_2yearly
			}

			/// <summary>
			/// Same input handling as seContractType_getDBvalue, but returns a plain int: 0, 1 or 2
			/// for the three intervals and -1 when nothing matches, for example when the empty or
			/// "all" row is selected.
			/// </summary>
			public static int seContractSubjectInterval_getDBvalue(object type)
			{
				string val = type.ToString();
				if (type is pComboBox)
					val = Functions.ComboSelValueStr((pComboBox)type);
				if (val == seContractSubjectInterval.csi_monthly.ToString() )
					return 0;
				if (val == seContractSubjectInterval.csi_yearly.ToString() )
					return 1;
				if (val == seContractSubjectInterval.csi_2yearly.ToString() )
					return 2;
				return -1;
			}
			/// <summary>
			/// Inverse mapping; any number other than 0, 1 or 2 reads back as csi_monthly.
			/// </summary>
			public static seContractSubjectInterval seContractSubjectInterval_getEnumValue(int type)
			{
				switch (type)
				{
					case 0:
						return seContractSubjectInterval.csi_monthly;
					case 1:
						return seContractSubjectInterval.csi_yearly;
					case 2:
						return seContractSubjectInterval.csi_2yearly;
					default:
						break;
				}
				return seContractSubjectInterval.csi_monthly;
			}

			/// <summary>
			/// The three intervals in the order of their stored numbers 0, 1, 2.
			/// </summary>
			public static void Fill_ContractSubjectInterval(pComboBox cbx, bool AddAllItem, bool AddEmptyItem)
			{
				ArrayList al = new ArrayList();
				AddSpecialItems(al, AddAllItem, AddEmptyItem);
				AddOneItem(al, seContractSubjectInterval.csi_monthly.ToString());
				AddOneItem(al, seContractSubjectInterval.csi_yearly.ToString());
				AddOneItem(al, seContractSubjectInterval.csi_2yearly.ToString());
				SetCBXDataSource(al, cbx);
			}

			public enum seTimeInterval
			{
				ti_day,
				ti_month,
				ti_year
			}

			/// <summary>
			/// Day, month, year, in declaration order.
			/// </summary>
			public static void Fill_TimeInterval(pComboBox cbx, bool AddAllItem, bool AddEmptyItem)
			{
				ArrayList al = new ArrayList();
				AddSpecialItems(al, AddAllItem, AddEmptyItem);
				AddOneItem(al, seTimeInterval.ti_day.ToString());
				AddOneItem(al, seTimeInterval.ti_month.ToString());
				AddOneItem(al, seTimeInterval.ti_year.ToString());
				SetCBXDataSource(al, cbx);
			}

			public enum seCreditLineType
			{
				clt_issuedinvoices,
				clt_expiredinvoices
			}

			/// <summary>
			/// Both credit line types, in the order of their stored numbers 0 and 1.
			/// </summary>
			public static void Fill_CreditLineType(pComboBox cbx, bool AddAllItem, bool AddEmptyItem)
			{
				ArrayList al = new ArrayList();
				AddSpecialItems(al, AddAllItem, AddEmptyItem);
				AddOneItem(al, seCreditLineType.clt_issuedinvoices.ToString());
				AddOneItem(al, seCreditLineType.clt_expiredinvoices.ToString());
				SetCBXDataSource(al, cbx);
			}

			/// <summary>
			/// Turns a stored number into the string ID the combo uses, so the result can be passed
			/// to SetSEComboValue. The result is a name string boxed as object, not the enum
			/// itself.
			/// </summary>
			public static object seCreditLineType_GetEnumValue(object dbVal)
			{
				if (dbVal == null)
					return seSpecialItems.noneitem.ToString();
				// DBNull.Value.ToString() is an empty string, so a database null also ends up here
				// and selects the empty row, if the combo has one.
				if (dbVal.ToString() == "")
					return seSpecialItems.noneitem.ToString();
				// 0 becomes "clt_issuedinvoices" and 1 becomes "clt_expiredinvoices". A number
				// with no member, such as 4, makes ToString return the digits "4", which matches
				// no row.
				seCreditLineType val = (seCreditLineType)FinFunc.GetObjValInt(dbVal);
				return val.ToString();
			}
			
			/// <summary>
			/// Reads the selected string ID and returns 0 or 1; the special rows or an empty
			/// selection give null. The case labels are literal copies of the enum names, so
			/// renaming a member means updating them too.
			/// </summary>
			public static int? seCreditLineType_GetDBValue(pComboBox cbx)
			{
				string val = Functions.ComboSelValueStr(cbx);
				switch (val)
				{
					case "clt_issuedinvoices":
						return 0;
					case "clt_expiredinvoices":
						return 1;
				}
				return null;
			}

			public enum seStockType
			{
				stt_partnerproperty,
				stt_personaluse,
				stt_ownproperty
			}

			/// <summary>
			/// When showOnlyOwn is true, the list holds exactly one row, stt_personaluse, and the
			/// AddAllItem and AddEmptyItem flags are ignored. Otherwise it holds the requested
			/// special rows and all three stock types in declaration order.
			/// </summary>
			public static void Fill_StockType(pComboBox cbx, bool AddAllItem, bool AddEmptyItem, bool showOnlyOwn=false)
			{
				ArrayList al = new ArrayList();
				if (!showOnlyOwn)
				{
					AddSpecialItems(al, AddAllItem, AddEmptyItem);
					AddOneItem(al, seStockType.stt_partnerproperty.ToString());
				}
				AddOneItem(al, seStockType.stt_personaluse.ToString());
				if (!showOnlyOwn)
				{
					AddOneItem(al, seStockType.stt_ownproperty.ToString());
				}

				SetCBXDataSource(al, cbx);
			}

			public enum seCostPerKmAmountType
			{
				cpkm_dontdisplay, 
				cpkm_realamount, 
				cpkm_maxamount, 
				cpkm_lastamount, 
				cpkm_percentamount, 
			}

			/// <summary>
			/// Follows the same pattern as the Fill_ methods despite its name: the special rows,
			/// then all five amount types in declaration order.
			/// </summary>
			public static void seCostPerKmAmountType_FillCombo(pComboBox cbx, bool AddAllItem, bool AddEmptyItem)
			{
				ArrayList al = new ArrayList();
				AddSpecialItems(al, AddAllItem, AddEmptyItem);
				AddOneItem(al, seCostPerKmAmountType.cpkm_dontdisplay.ToString());
				AddOneItem(al, seCostPerKmAmountType.cpkm_realamount.ToString());
				AddOneItem(al, seCostPerKmAmountType.cpkm_maxamount.ToString());
				AddOneItem(al, seCostPerKmAmountType.cpkm_lastamount.ToString());
				AddOneItem(al, seCostPerKmAmountType.cpkm_percentamount.ToString());
				SetCBXDataSource(al, cbx);
			}

			public enum seA60State
			{
				a60_none,a60_item,a60_service
			}

			/// <summary>
			/// All three seA60State members, in declaration order.
			/// </summary>
			public static void Fill_A60State(pComboBox cbx, bool AddAllItem, bool AddEmptyItem)
			{
				ArrayList al = new ArrayList();
				AddSpecialItems(al, AddAllItem, AddEmptyItem);
				AddOneItem(al, seA60State.a60_none.ToString());
				AddOneItem(al, seA60State.a60_item.ToString());
				AddOneItem(al, seA60State.a60_service.ToString());
				SetCBXDataSource(al, cbx);
			}


			/// <summary>
			/// Defined here without a Fill_ or DS_ method, like seQuotationPriceLineType below.
			/// </summary>
			public enum seAssuranceType
			{
				mandatory,
				casco
			};

			public enum seQuotationPriceLineType
			{
				qpl_service,
				qpl_material
			};

			/// <summary>
			/// The explicit values 1 and 2 leave 0 unassigned. Fill_Gender still keys its rows by
			/// name ("genMale", "genFemale"), so these numbers do not appear in the combo.
			/// </summary>
			public enum seGender
			{
				genMale = 1,
				genFemale = 2
			}

			public static void Fill_Gender(pComboBox cbx, bool AddAllItem, bool AddEmptyItem)
			{
				ArrayList al = new ArrayList();
				AddSpecialItems(al, AddAllItem, AddEmptyItem);
				AddOneItem(al, seGender.genMale.ToString());
				AddOneItem(al, seGender.genFemale.ToString());
				SetCBXDataSource(al, cbx);
			}

			public enum sePayrollTitleType
			{
				pttIndependentActivity,
				pttJob,
				pttBan,
				pttPost,
				pttPosition
			}

			/// <summary>
			/// Integer-keyed list: each row's value is the member's ordinal from Convert.ToInt32,
			/// from pttIndependentActivity at 0 to pttPosition at 4. Special rows are -1 and -2, so
			/// SelectedValue is an int, not a name.
			/// </summary>
			public static void Fill_PayrollTitleType(pComboBox cbx, bool AddAllItem, bool AddEmptyItem)
			{
				ArrayList al = new ArrayList();
				AddSpecialItemsInt(al, AddAllItem, AddEmptyItem);
				AddOneItem(al, sePayrollTitleType.pttIndependentActivity.ToString(), Convert.ToInt32(sePayrollTitleType.pttIndependentActivity));
				AddOneItem(al, sePayrollTitleType.pttJob.ToString(), Convert.ToInt32(sePayrollTitleType.pttJob));
				AddOneItem(al, sePayrollTitleType.pttBan.ToString(), Convert.ToInt32(sePayrollTitleType.pttBan));
				AddOneItem(al, sePayrollTitleType.pttPost.ToString(), Convert.ToInt32(sePayrollTitleType.pttPost));
				AddOneItem(al, sePayrollTitleType.pttPosition.ToString(), Convert.ToInt32(sePayrollTitleType.pttPosition));
				SetCBXDataSource(al, cbx);
			}

			
			/// <summary>
			/// The row values in Fill_WorkRelChangeTypes are these ordinals, so reordering or
			/// inserting members changes the numbers that combo produces.
			/// </summary>
			public enum seWorkRelChangeTypes
			{
				wrctEmployeeStatus,
				wrctIncomeType,
				wrctFEOR,
				wrctJob,
				wrctBaseSalary,
				wrctWorkHours,
				wrctJointVenture,
				wrctBan,
				wrctDiscount,
				wrctHandicap,
				wrctSZJA,
				wrctFamilyDiscount,
				wrctRepairHourlyRate,
				wrctPost,
				wrctMaintenanceHourlyRate,
				wrctDutyHourlyRate,
				wrctPosition
			}

			/// <summary>
			/// All seventeen change types keyed by ordinal, from 0 (wrctEmployeeStatus) to 16
			/// (wrctPosition), after the -1/-2 special rows when requested.
			/// </summary>
			public static void Fill_WorkRelChangeTypes(pComboBox cbx, bool AddAllItem, bool AddEmptyItem)
			{
				ArrayList al = new ArrayList();
				AddSpecialItemsInt(al, AddAllItem, AddEmptyItem);
				AddOneItem(al, seWorkRelChangeTypes.wrctEmployeeStatus.ToString(), Convert.ToInt32(seWorkRelChangeTypes.wrctEmployeeStatus));
				AddOneItem(al, seWorkRelChangeTypes.wrctIncomeType.ToString(), Convert.ToInt32(seWorkRelChangeTypes.wrctIncomeType));
				AddOneItem(al, seWorkRelChangeTypes.wrctFEOR.ToString(), Convert.ToInt32(seWorkRelChangeTypes.wrctFEOR));
				AddOneItem(al, seWorkRelChangeTypes.wrctJob.ToString(), Convert.ToInt32(seWorkRelChangeTypes.wrctJob));
				AddOneItem(al, seWorkRelChangeTypes.wrctBaseSalary.ToString(), Convert.ToInt32(seWorkRelChangeTypes.wrctBaseSalary));
				AddOneItem(al, seWorkRelChangeTypes.wrctWorkHours.ToString(), Convert.ToInt32(seWorkRelChangeTypes.wrctWorkHours));
				AddOneItem(al, seWorkRelChangeTypes.wrctJointVenture.ToString(), Convert.ToInt32(seWorkRelChangeTypes.wrctJointVenture));
				AddOneItem(al, seWorkRelChangeTypes.wrctBan.ToString(), Convert.ToInt32(seWorkRelChangeTypes.wrctBan));
				AddOneItem(al, seWorkRelChangeTypes.wrctDiscount.ToString(), Convert.ToInt32(seWorkRelChangeTypes.wrctDiscount));
				AddOneItem(al, seWorkRelChangeTypes.wrctHandicap.ToString(), Convert.ToInt32(seWorkRelChangeTypes.wrctHandicap));
				AddOneItem(al, seWorkRelChangeTypes.wrctSZJA.ToString(), Convert.ToInt32(seWorkRelChangeTypes.wrctSZJA));
				AddOneItem(al, seWorkRelChangeTypes.wrctFamilyDiscount.ToString(), Convert.ToInt32(seWorkRelChangeTypes.wrctFamilyDiscount));
				AddOneItem(al, seWorkRelChangeTypes.wrctRepairHourlyRate.ToString(), Convert.ToInt32(seWorkRelChangeTypes.wrctRepairHourlyRate));
				AddOneItem(al, seWorkRelChangeTypes.wrctPost.ToString(), Convert.ToInt32(seWorkRelChangeTypes.wrctPost));
				AddOneItem(al, seWorkRelChangeTypes.wrctMaintenanceHourlyRate.ToString(), Convert.ToInt32(seWorkRelChangeTypes.wrctMaintenanceHourlyRate));
				AddOneItem(al, seWorkRelChangeTypes.wrctDutyHourlyRate.ToString(), Convert.ToInt32(seWorkRelChangeTypes.wrctDutyHourlyRate));
				AddOneItem(al, seWorkRelChangeTypes.wrctPosition.ToString(), Convert.ToInt32(seWorkRelChangeTypes.wrctPosition));
				SetCBXDataSource(al, cbx);
			}

			public enum seWorkHourBrakedown
			{
				whtDaily,
				whtWeekly,
				whtMonthly
			}

			/// <summary>
			/// Integer-keyed: whtDaily is 0, whtWeekly 1 and whtMonthly 2.
			/// </summary>
			public static void Fill_WorkHourBrakedown(pComboBox cbx, bool AddAllItem, bool AddEmptyItem)
			{
				ArrayList al = new ArrayList();
				AddSpecialItemsInt(al, AddAllItem, AddEmptyItem);
				AddOneItem(al, seWorkHourBrakedown.whtDaily.ToString(), Convert.ToInt32(seWorkHourBrakedown.whtDaily));
				AddOneItem(al, seWorkHourBrakedown.whtWeekly.ToString(), Convert.ToInt32(seWorkHourBrakedown.whtWeekly));
				AddOneItem(al, seWorkHourBrakedown.whtMonthly.ToString(), Convert.ToInt32(seWorkHourBrakedown.whtMonthly));
				SetCBXDataSource(al, cbx);
			}

			public enum seFamilyDiscountAccordingToStatement
			{
				fdatsNoFamDisc,
				fdatsWithoutSplit,
				fdatsWithSplit
			}

			/// <summary>
			/// Integer-keyed: fdatsNoFamDisc is 0, fdatsWithoutSplit 1 and fdatsWithSplit 2,
			/// preceded by the -1/-2 special rows when requested.
			/// </summary>
			public static void Fill_FamilyDiscountAccordingToStatement(pComboBox cbx, bool AddAllItem, bool AddEmptyItem)
			{
				ArrayList al = new ArrayList();
				AddSpecialItemsInt(al, AddAllItem, AddEmptyItem);
				AddOneItem(al, seFamilyDiscountAccordingToStatement.fdatsNoFamDisc.ToString(), Convert.ToInt32(seFamilyDiscountAccordingToStatement.fdatsNoFamDisc));
				AddOneItem(al, seFamilyDiscountAccordingToStatement.fdatsWithoutSplit.ToString(), Convert.ToInt32(seFamilyDiscountAccordingToStatement.fdatsWithoutSplit));
				AddOneItem(al, seFamilyDiscountAccordingToStatement.fdatsWithSplit.ToString(), Convert.ToInt32(seFamilyDiscountAccordingToStatement.fdatsWithSplit));
				SetCBXDataSource(al, cbx);
			}

		}

	}
}
