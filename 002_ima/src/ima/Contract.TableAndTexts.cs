
namespace ima
{
   /// <summary>
   /// The table, columns and queries of the maintenance contracts (Contracts, where
   /// InsertNewContract puts a new contract and dlgRepMaintenanceContract reads it) that
   /// frmMaintenanceContract lists, deletes and copies with their lines and fields.
   /// </summary>
   public static partial class Contract
   {
      public const string strqDEFTAB = "Contracts";
      public const string strqCONTRACT_ID = "ContractID";
      public const string strqCONTRACT_NR = "DocNR";
      public const string strqCONTRACT_DOCUMENTTYPE = "ContractType";
      public const string strqCONTRACT_NSY_IDN = "CONTRACT_NSY_IDN";
      /// <summary>The user who made the contract.</summary>
      public const string strqCONTRACT_GLOBALDIMENSION1_IDN = "CONTRACT_GLOBALDIMENSION1_IDN";
      public const string strqCONTRACT_DEF_IDN = "CONTRACT_DEF_IDN";
      public const string strqCONTRACT_BILLTONAME = "CONTRACT_BILLTONAME";
      public const string strqCONTRACT_BILLTONAME2 = "CONTRACT_BILLTONAME2";
      public const string strqCONTRACT_BILLTOADDRESS = "CONTRACT_BILLTOADDRESS";
      public const string strqCONTRACT_BILLTOCITY = "CONTRACT_BILLTOCITY";
      public const string strqCONTRACT_BILLTOPHONENO = "CONTRACT_BILLTOPHONENO";
      public const string strqCONTRACT_BILLTOEMAIL = "CONTRACT_BILLTOEMAIL";
      public const string strqCONTRACT_BILLTOFAXNO = "CONTRACT_BILLTOFAXNO";
      public const string strqCONTRACT_BILLTODISTRICT = "CONTRACT_BILLTODISTRICT";
      public const string strqCONTRACT_BILLTOCOUNTY = "CONTRACT_BILLTOCOUNTY";
      public const string strqCONTRACT_BILLTOCOUNTRY = "CONTRACT_BILLTOCOUNTRY";
      public const string strqCONTRACT_BILLTOPOST = "CONTRACT_BILLTOPOST";
      public const string strqCONTRACT_BILLTOWEBSITE = "CONTRACT_BILLTOWEBSITE";
      public const string strqCONTRACT_BILLTOENDUSERINFO = "CONTRACT_BILLTOENDUSERINFO";
      /// <summary>The order the contract was made from.</summary>
      public const string strqCONTRACT_MMO_IDN = "CONTRACT_MMO_IDN";
      public const string strqCONTRACT_MMO_NSD_DESC = "CONTRACT_MMO_NSD_DESC";
      public const string strqCONTRACT_MMO_NSD_CODE = "CONTRACT_MMO_NSD_CODE";
      /// <summary>The master contract that this one belongs to.</summary>
      public const string strqCONTRACT_MST_IDN_MASTER = "CONTRACT_MST_IDN_MASTER";
      public const string strqCONTRACT_FORFIXEDASSETS = "CONTRACT_FORFIXEDASSETS";
      public const string strqCONTRACT_FORSTOCK = "CONTRACT_FORSTOCK";
      public const string strqCONTRACT_FOROTHERASSETS = "CONTRACT_FOROTHERASSETS";
      public const string strqCONTRACT_FIXEDMONTHLYPRICE = "CONTRACT_FIXEDMONTHLYPRICE";
      public const string strqCONTRACT_FIXEDDATE = "CONTRACT_FIXEDDATE";
      public const string strqCONTRACT_FIXEDDATEPERIOD = "CONTRACT_FIXEDDATEPERIOD";
      public const string strqCONTRACT_LASTASSETCHECKUP = "CONTRACT_LASTASSETCHECKUP";
      public const string strqCONTRACT_DUETOASSETIDN = "CONTRACT_DUETOASSETIDN";

      /// <summary>The contracts of one type ({0}) as the list shows them.</summary>
      public const string strqCONTRACTFIELDS1 =
         "SELECT ContractID, DocNR, CONTRACT_BILLTONAME, CONTRACT_BILLTOCITY, CONTRACT_BILLTOADDRESS, CONTRACT_BILLTOPHONENO, CONTRACT_BILLTOEMAIL, " +
         "CONTRACT_MMO_NSD_CODE, CONTRACT_MMO_NSD_DESC, CONTRACT_FIXEDMONTHLYPRICE, CONTRACT_LASTASSETCHECKUP, CONTRACT_MMO_IDN, CONTRACT_MST_IDN_MASTER " +
         "FROM Contracts WHERE ContractType = {0}";

      /// <summary>The last contract made from an order: the only one of those that may be deleted.</summary>
      public const string strqCONTRACT_FROM_ORDER = "SELECT MAX(ContractID) AS ContractID FROM Contracts WHERE CONTRACT_MMO_IDN IS NOT NULL";
      public const string strCONTRACT_FROM_ORDER = "This contract was made from an order: only the last contract made from an order can be deleted.";
      public const string strDelOtherCont = "This contract belongs to a master contract. Do you really want to delete it?";

      /// <summary>The contract to copy (its id is appended).</summary>
      public const string strqCopyContFh = "SELECT * FROM Contracts WHERE ContractID = ";
      /// <summary>The copy's header, with the parameters named as the columns.</summary>
      public const string strqInsContractHeader =
         "INSERT INTO Contracts (DocNR, CONTRACT_NSY_IDN, ContractType, CONTRACT_GLOBALDIMENSION1_IDN, CONTRACT_DEF_IDN, CONTRACT_BILLTONAME, " +
         "CONTRACT_BILLTONAME2, CONTRACT_BILLTOADDRESS, CONTRACT_BILLTOCITY, CONTRACT_BILLTOPHONENO, CONTRACT_BILLTOEMAIL, CONTRACT_BILLTOFAXNO, " +
         "CONTRACT_BILLTODISTRICT, CONTRACT_BILLTOCOUNTY, CONTRACT_BILLTOCOUNTRY, CONTRACT_BILLTOPOST, CONTRACT_BILLTOWEBSITE, CONTRACT_BILLTOENDUSERINFO, " +
         "CONTRACT_MMO_NSD_DESC, CONTRACT_MMO_NSD_CODE, CONTRACT_FORFIXEDASSETS, CONTRACT_FORSTOCK, CONTRACT_FOROTHERASSETS, CONTRACT_FIXEDMONTHLYPRICE, " +
         "CONTRACT_FIXEDDATE, CONTRACT_FIXEDDATEPERIOD, CONTRACT_LASTASSETCHECKUP, CONTRACT_DUETOASSETIDN) VALUES (?DocNR, ?CONTRACT_NSY_IDN, ?ContractType, " +
         "?CONTRACT_GLOBALDIMENSION1_IDN, ?CONTRACT_DEF_IDN, ?CONTRACT_BILLTONAME, ?CONTRACT_BILLTONAME2, ?CONTRACT_BILLTOADDRESS, ?CONTRACT_BILLTOCITY, " +
         "?CONTRACT_BILLTOPHONENO, ?CONTRACT_BILLTOEMAIL, ?CONTRACT_BILLTOFAXNO, ?CONTRACT_BILLTODISTRICT, ?CONTRACT_BILLTOCOUNTY, ?CONTRACT_BILLTOCOUNTRY, " +
         "?CONTRACT_BILLTOPOST, ?CONTRACT_BILLTOWEBSITE, ?CONTRACT_BILLTOENDUSERINFO, ?CONTRACT_MMO_NSD_DESC, ?CONTRACT_MMO_NSD_CODE, ?CONTRACT_FORFIXEDASSETS, " +
         "?CONTRACT_FORSTOCK, ?CONTRACT_FOROTHERASSETS, ?CONTRACT_FIXEDMONTHLYPRICE, ?CONTRACT_FIXEDDATE, ?CONTRACT_FIXEDDATEPERIOD, ?CONTRACT_LASTASSETCHECKUP, " +
         "?CONTRACT_DUETOASSETIDN)";

      // The copies of the contract's lines and fields: the first part, the new contract's id, the
      // second part and the old contract's id.
      public const string strqCopyContFl = "INSERT INTO ContractLines (ContractID, Description, Quantity, Price) SELECT ";
      public const string strqCopyContFlBase = ", Description, Quantity, Price FROM ContractLines WHERE ContractID = ";
      public const string strqCopyContClockfield = "INSERT INTO ContractClockFields (ContractID, Name, Value) SELECT ";
      public const string strqCopyContClockfieldBase = ", Name, Value FROM ContractClockFields WHERE ContractID = ";
      public const string strqCopyContGluefield = "INSERT INTO ContractGlueFields (ContractID, Name, Value) SELECT ";
      public const string strqCopyContGluefieldBase = ", Name, Value FROM ContractGlueFields WHERE ContractID = ";
      public const string strqCopyContTurnbackfield = "INSERT INTO ContractTurnbackFields (ContractID, Name, Value) SELECT ";
      public const string strqCopyContTurnbackfieldBase = ", Name, Value FROM ContractTurnbackFields WHERE ContractID = ";
      public const string strqCopyContClockfieldl = "INSERT INTO ContractClockFieldLines (ContractID, Name, Value) SELECT ";
      public const string strqCopyContClockfieldlBase = ", Name, Value FROM ContractClockFieldLines WHERE ContractID = ";
   }

   /// <summary>The texts that frmMaintenanceContract shows (translated where it translates them).</summary>
   public static class Text_Strings
   {
      public const string strDocDate = "Document date";
      public const string strDocNr = "Document number - do you want to use it?";
      public const string strCheckNoSerChanges = "The number series has changed in the meantime; nothing was saved. Please try again.";
      public const string strCopyOldContNoPartnerPS = "The contract cannot be copied: it has no partner.";
      public const string strEmpSetString = "The contract to copy was not found.";
   }
}
