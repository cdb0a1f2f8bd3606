using FastReport;
using Daltavo.Data;
using FastReport.Data;
using System.Windows.Forms;
using Daltavo.DBUtility;
using System.Data.OleDb;
using Daltavo.Account;

namespace daltavo
{
	public partial class frmVATReport : Repository.frmChildBase
	{
		/// <summary>
		/// Fills the row-key and caption lists that the report reads later. Every list is cleared
		/// first, so calling this again rebuilds the lists instead of adding to them.
		/// </summary>
		private void InitLabelLists()
		{
			// l_1 ends up with 36 keys: "132", then "134" through "168". Key "133" is never added.
			l_1.Clear();
			// Add returns the position of the new entry. The first key added here lands at index
			// 0, and each later key takes the next index, so the order of these calls sets each
			// row's index.
			int is_RetailVATSales = l_1.Add("132"); //Retail Sales
			int is_A1Supplier = l_1.Add("134"); //A1. Zero Rated (domestic)
			int is_ExportBarter = l_1.Add("135"); //B2. Export and Barter
			l_1.Add("136"); //B1. All Purchases
			int is_AddBed = l_1.Add("137"); //B5. Addition to the Bill Cost & Expenses
			l_1.Add("138"); //C. IMPORTS
			l_1.Add("139"); //D. IMPORTS EXEMPT FROM VAT
			int is_b5PassengerOutside = l_1.Add("140"); //B5. Other (passenger and outside service)
			l_1.Add("141"); //E. VAT SUMMARY
			l_1.Add("142"); //Total purchase summary for the prtiod
			l_1.Add("143"); //In the tax perion BBB recorded as species from the following sales*
			int is_b5Cash = l_1.Add("144"); //B5. Cash purchases
			int is_b5all = l_1.Add("145"); //B5. All purchases
			int is_b5ExemptVAT = l_1.Add("146"); //B5. Export and other exempt purchases
			int is_b4GoodsCapital = l_1.Add("147"); //B4. Capital Goods
			int is_b4AllPurchase = l_1.Add("148"); //B4. All Purchases
			l_1.Add("149"); //B4. Addition to the Bill Cost & Expenses
			int is_b4BarterImport = l_1.Add("150"); //B4. Barter or Import
			int is_b4ZeroRated = l_1.Add("151"); //B4. Zero Rated
			int is_b4ExemptVAT = l_1.Add("152"); //B4. Export and other exempt purchases
			int is_b3GoodsCapital = l_1.Add("153"); //B3. Capital Goods
			int is_b3Cash = l_1.Add("154"); //B3. Cash purchases
			// "BASE CURRENCY" appears twice in this section, once for "155" and again for "166".
			// The two entries have different keys and indexes.
			l_1.Add("155"); //BASE CURRENCY
			int is_b2Capital = l_1.Add("156"); //B2. Capital Goods
			int is_b2Cash = l_1.Add("157"); //B2. Cash purchases
			int is_A2ExportBarter = l_1.Add("158"); //A2. Export and Barter
			int is_b2all = l_1.Add("159"); //B2. All purchases
			l_1.Add("160"); //A3. All other sales (including hire purchase and opening instalment sales)
			int is_b2ExemptVAT = l_1.Add("161"); //B2. Export and other exempt purchases
			int is_b1Cash = l_1.Add("162"); //B1. Cash purchases
			int is_b1AddBed = l_1.Add("163"); //B1. Addition to the Bill Cost & Expenses
			int is_b1PassengerOutside = l_1.Add("164"); //B1. Other (passenger and outside service)
			l_1.Add("165"); //B COST OF GOODS, EXPENSES AND PURCHASES
			l_1.Add("166"); //BASE CURRENCY
			int is_A1RetailSales = l_1.Add("167"); //A1. Retail Sales
			int is_b1GoodsCapital = l_1.Add("168"); //B1. Capital Goods

			// l_1_st also ends up with 36 entries. Each caption sits at the same index as the l_1
			// key that carries the same caption comment. For example, "132" is at l_1 index 0,
			// and its caption is at l_1_st index 0.
			l_1_st.Clear();
			int is_RetailVATSales_st = l_1_st.Add("Retail Sales"); //Retail Sales
			int is_A1Supplier_st = l_1_st.Add("A1. Zero Rated (domestic)"); //A1. Zero Rated (domestic)
			int is_ExportBarter_st = l_1_st.Add("B2. Export and Barter"); //B2. Export and Barter
			int is_AllPurchases_st = l_1_st.Add("B1. All Purchases"); //B1. All Purchases
			int is_AddBed_st = l_1_st.Add("B5. Addition to the Bill Cost & Expenses"); //B5. Addition to the Bill Cost & Expenses
			int is_Imports_st = l_1_st.Add("C. IMPORTS"); //C. IMPORTS
			int is_ImportsExempted_st = l_1_st.Add("D. IMPORTS EXEMPT FROM VAT"); //D. IMPORTS EXEMPT FROM VAT
			int is_b5PassengerOutside_st = l_1_st.Add("B5. Other (passenger and outside service)"); //B5. Other (passenger and outside service)
			int is_VATSummary_st = l_1_st.Add("E. VAT SUMMARY"); //E. VAT SUMMARY
			int is_TotalPurchase_st = l_1_st.Add("Total Puchase Summary for the Period"); //Total Puchase Summary for the Period
			int is_InCurrentTaxPeriod_st = l_1_st.Add("In the current tax period BIB recorded as species from the following sales"); //In the current tax period BIB recorded as species from the following sales
			int is_b5Cash_st = l_1_st.Add("B5. Cash purchases"); //B5. Cash purchases
			int is_b5all_st = l_1_st.Add("B5. All purchases"); //B5. All purchases
			int is_b5ExemptVAT_st = l_1_st.Add("B5. Export and other exempt purchases"); //B5. Export and other exempt purchases
			int is_b4GoodsCapital_st = l_1_st.Add("B4. Capital Goods"); //B4. Capital Goods
			int is_b4AllPurchase_st = l_1_st.Add("B4. All Purchases"); //B4. All Purchases
			int is_b4AddBed_st = l_1_st.Add("B4. Addition to the Bill Cost & Expenses"); //B4. Addition to the Bill Cost & Expenses
			int is_b4BarterImport_st = l_1_st.Add("B4. Barter or Import"); //B4. Barter or Import
			int is_b4ZeroRated_st = l_1_st.Add("B4. Zero Rated"); //B4. Zero Rated
			int is_b4ExemptVAT_st = l_1_st.Add("B4. Export and other exempt purchases"); //B4. Export and other exempt purchases
			int is_b3GoodsCapital_st = l_1_st.Add("B3. Capital Goods"); //B3. Capital Goods
			int is_b3Cash_st = l_1_st.Add("B3. Cash purchases"); //B3. Cash purchases
			int is_BaseCurrency_st = l_1_st.Add("BASE CURRENCY"); //BASE CURRENCY
			int is_b2Capital_st = l_1_st.Add("B2. Capital Goods"); //B2. Capital Goods
			int is_b2Cash_st = l_1_st.Add("B2. Cash purchases"); //B2. Cash purchases
			int is_A2ExportBarter_st = l_1_st.Add("A2. Export and Barter"); //A2. Export and Barter
			int is_b2all_st = l_1_st.Add("B2. All purchases"); //B2. All purchases
			int is_b2AddBed_st = l_1_st.Add("A3. All other sales (including hire purchase and opening instalment sales)"); //A3. All other sales (including hire purchase and opening instalment sales)
			int is_b2ExemptVAT_st = l_1_st.Add("B2. Export and other exempt purchases"); //B2. Export and other exempt purchases
			int is_b1Cash_st = l_1_st.Add("B1. Cash purchases"); //B1. Cash purchases
			int is_b1AddBed_st = l_1_st.Add("B1. Addition to the Bill Cost & Expenses"); //B1. Addition to the Bill Cost & Expenses
			int is_b1PassengerOutside_st = l_1_st.Add("B1. Other (passenger and outside service)"); //B1. Other (passenger and outside service)
			int is_b1Cost_st = l_1_st.Add("B COST OF GOODS, EXPENSES AND PURCHASES"); //B COST OF GOODS, EXPENSES AND PURCHASES
			// This second "BASE CURRENCY" has the same text as the earlier entry at a different
			// index. Look captions up by index, not by text.
			int is_BaseCurrency1_st = l_1_st.Add("BASE CURRENCY"); //BASE CURRENCY
			int is_A1RetailSales_st = l_1_st.Add("A1. Retail Sales"); //A1. Retail Sales
			int is_b1GoodsCapital_st = l_1_st.Add("B1. Capital Goods"); //B1. Capital Goods


			// l_2 holds 36 keys, taken in runs with gaps: "182"-"183", "190"-"195", "199"-"201"
			// and "215"-"239". Its comments repeat several captions from l_1, such as "B1. Cash
			// purchases", under different keys.
			l_2.Clear();
			int is_vatDate = l_2.Add("182"); //Tax Period From    
			int is_from = l_2.Add("183"); //To    
			int is_venderTpName = l_2.Add("190"); //Business Name    
			l_2.Add("191"); //Taxpayer Identification Number (Tin) of the Vendor     
			int is_venderVrn = l_2.Add("192"); //Vendor Registration Number (VRN)     
			int is_PartialOrIntegrated = l_2.Add("193"); //Does the VD operate on a partial or integrated basis     
			int is_vatFrom = l_2.Add("194"); //VAT Refund period   From     
			int is_vatTo = l_2.Add("195"); //VAT Refund period   To     
			int is_PartialCommon = l_2.Add("199"); //(ii) Common purchases (Also refer to VAT Manual Ps-18)- all                  
			int is_PartialMasterSlave = l_2.Add("200"); //(ii) PARTIAL (Also refer to VAT Manual P$ 17 & 20)-for master and slve                     
			l_2.Add("201"); //(i)INTEGRATED BASIS (Also refer to VAT Manual PS-17)     - for every sheet                    
			// Keys "215" and "231" both carry a filing-currency caption. They are separate entries
			// at different indexes.
			int is_FillingCurrency = l_2.Add("215"); //Currency of filling    
			int is_BillCurrency = l_2.Add("216"); //Bill certificate currency     
			int is_b3Capital = l_2.Add("217"); //B3. Capital Goods 
			int is_b3Cash_2 = l_2.Add("218"); //B3. Cash purchases 
			int is_vatSales = l_2.Add("219"); //SALES AND OTHER INCOMES IN THIS PERIOD      
			int is_b3ZeroRated = l_2.Add("220"); //B3. Zero Rated    
			int is_b3ExemptVAT = l_2.Add("221"); //B3. Export and other exempt purchases     
			int is_b2Capital_2 = l_2.Add("222"); //B2. Capital Goods     
			int is_b2Cash_2 = l_2.Add("223"); //B2. Cash purchases     
			int is_A2ExportBarter_2 = l_2.Add("224"); //A2. Export and Barter     
			int is_b2all_2 = l_2.Add("225"); //B2. All purchases     
			int is_b2AddBed = l_2.Add("226"); //A3. All other sales (Including hire purchase and opening instalment sales    
			int is_b2ExemptVAT_2 = l_2.Add("227"); //B2. Export and other exempt purchases     
			int is_b1Cash_2 = l_2.Add("228"); //B1. Cash purchases     
			int is_b1AddBed_2 = l_2.Add("229"); //B1. Addition to the Bill Cost & Expenses     
			int is_b1PassengerOutside_2 = l_2.Add("230"); //B1. Other (passenger and outside service)     
			int is_FillingCurrency1 = l_2.Add("231"); //Currency of filing     
			int is_A1RetailSales_2 = l_2.Add("232"); //A1. Retail Sales     
			int is_b1GoodsCapital_2 = l_2.Add("233"); //B1. Capital Goods    
			int is_b4GoodsCapital_2 = l_2.Add("234"); //B4. Capital Goods    
			int is_b4AllPurchase_2 = l_2.Add("235"); //B4. All Purchases    
			int is_b4BarterImport_2 = l_2.Add("236"); //B4. Barter or Import    
			int is_b4ZeroRated_2 = l_2.Add("237"); //B4. Zero Rated    
			int is_b4ExemptVAT_2 = l_2.Add("238"); //B4. Export and other exempt purchases    
			int is_b1Exempted = l_2.Add("239"); //B1. Export and other exempt purchases     

			// 36 empty strings give l_2_st the same length as l_2, so an index taken from l_2 is
			// also in range here. If keys are added to or removed from l_2, this count must change
			// to match.
			l_2_st.Clear();
			for (int i = 0; i < 36; i++)
				l_2_st.Add("");

			// This list is pre-sized to 36 empty entries so later code can assign by index without
			// adding. An empty string here means no value has been set yet.
			l_vat_sales.Clear();
			for (int i = 0; i < 36; i++)
				l_vat_sales.Add("");

			// This list is sized the same way as the sales list, with 36 empty entries that are
			// filled in later.
			l_vat_purchase.Clear();
			for (int i = 0; i < 36; i++)
				l_vat_purchase.Add("");
		}
	}
}
