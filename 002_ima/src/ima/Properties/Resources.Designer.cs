namespace ima.Properties {
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Resources.Tools.StronglyTypedResourceBuilder", "4.0.0.0")]
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
    internal class Resources {
        
        private static global::System.Resources.ResourceManager resourceMan;
        
        private static global::System.Globalization.CultureInfo resourceCulture;
        
        [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
        internal Resources() {
        }
        
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        internal static global::System.Resources.ResourceManager ResourceManager {
            get {
                if (object.ReferenceEquals(resourceMan, null)) {
                    global::System.Resources.ResourceManager temp = new global::System.Resources.ResourceManager("ima.Properties.Resources", typeof(Resources).Assembly);
                    resourceMan = temp;
                }
                return resourceMan;
            }
        }
        
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        internal static global::System.Globalization.CultureInfo Culture {
            get {
                return resourceCulture;
            }
            set {
                resourceCulture = value;
            }
        }
        
        internal static System.Drawing.Bitmap Ambulance {
            get {
                object obj = ResourceManager.GetObject("Ambulance", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap arrow_down_blue {
            get {
                object obj = ResourceManager.GetObject("arrow-down-blue", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap Arrow_Left {
            get {
                object obj = ResourceManager.GetObject("Arrow-Left", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap Arrow_Right {
            get {
                object obj = ResourceManager.GetObject("Arrow-Right", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap arrow_up_blue {
            get {
                object obj = ResourceManager.GetObject("arrow-up-blue", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap axis {
            get {
                object obj = ResourceManager.GetObject("axis", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap backcolor {
            get {
                object obj = ResourceManager.GetObject("backcolor", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap bank {
            get {
                object obj = ResourceManager.GetObject("bank", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap bold {
            get {
                object obj = ResourceManager.GetObject("bold", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap Book_Dictionary {
            get {
                object obj = ResourceManager.GetObject("Book_Dictionary", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap box {
            get {
                object obj = ResourceManager.GetObject("box", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap box1 {
            get {
                object obj = ResourceManager.GetObject("box1", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap btn_Image {
            get {
                object obj = ResourceManager.GetObject("btn_Image", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap BucketFill {
            get {
                object obj = ResourceManager.GetObject("BucketFill", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap Business_Partners_Blue_Male_Red_Female {
            get {
                object obj = ResourceManager.GetObject("Business_Partners_Blue_Male_Red_Female", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap calc {
            get {
                object obj = ResourceManager.GetObject("calc", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap calculator {
            get {
                object obj = ResourceManager.GetObject("calculator", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap Calendar {
            get {
                object obj = ResourceManager.GetObject("Calendar", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap check {
            get {
                object obj = ResourceManager.GetObject("check", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap check2 {
            get {
                object obj = ResourceManager.GetObject("check2", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap cimke_small {
            get {
                object obj = ResourceManager.GetObject("cimke_small", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap cj {
            get {
                object obj = ResourceManager.GetObject("cj", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap Clock {
            get {
                object obj = ResourceManager.GetObject("Clock", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap closeFrm {
            get {
                object obj = ResourceManager.GetObject("closeFrm", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap color {
            get {
                object obj = ResourceManager.GetObject("color", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap Config {
            get {
                object obj = ResourceManager.GetObject("Config", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap Config1 {
            get {
                object obj = ResourceManager.GetObject("Config1", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap Contact_Card_Blue_Anonymous {
            get {
                object obj = ResourceManager.GetObject("Contact_Card_Blue_Anonymous", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap Copy_Progress_Green {
            get {
                object obj = ResourceManager.GetObject("Copy_Progress_Green", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap Database_Filter {
            get {
                object obj = ResourceManager.GetObject("Database_Filter", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static string dlgDescTempl_Title_PDF {
            get {
                return ResourceManager.GetString("dlgDescTempl_Title_PDF", resourceCulture);
            }
        }
        
        internal static string dlgTemplChoose_Title_Word {
            get {
                return ResourceManager.GetString("dlgTemplChoose_Title_Word", resourceCulture);
            }
        }
        
        internal static string dlgTemplChoose_Title_Excel {
            get {
                return ResourceManager.GetString("dlgTemplChoose_Title_Excel", resourceCulture);
            }
        }
        
        internal static string GetRight {
            get {
                return ResourceManager.GetString("GetRight", resourceCulture);
            }
        }
        
        internal static string ItemIsEmpty {
            get {
                return ResourceManager.GetString("ItemIsEmpty", resourceCulture);
            }
        }
        
        internal static string dbcreatesql {
            get {
                return ResourceManager.GetString("dbcreatesql", resourceCulture);
            }
        }
        
        internal static string dbcreatesql_fs {
            get {
                return ResourceManager.GetString("dbcreatesql_fs", resourceCulture);
            }
        }
        
        internal static string dbcreatesql_micro {
            get {
                return ResourceManager.GetString("dbcreatesql_micro", resourceCulture);
            }
        }
        
        internal static System.Drawing.Bitmap delete {
            get {
                object obj = ResourceManager.GetObject("delete", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap delete2 {
            get {
                object obj = ResourceManager.GetObject("delete2", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap dlgback {
            get {
                object obj = ResourceManager.GetObject("dlgback", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap dlgback1 {
            get {
                object obj = ResourceManager.GetObject("dlgback1", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap doc_view_30 {
            get {
                object obj = ResourceManager.GetObject("doc_view_30", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap doc_view_36 {
            get {
                object obj = ResourceManager.GetObject("doc_view_36", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap Document {
            get {
                object obj = ResourceManager.GetObject("Document", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap document_add {
            get {
                object obj = ResourceManager.GetObject("document_add", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap document_add_euro {
            get {
                object obj = ResourceManager.GetObject("document_add_euro", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap Document_Certificate {
            get {
                object obj = ResourceManager.GetObject("Document_Certificate", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap document_check {
            get {
                object obj = ResourceManager.GetObject("document_check", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap document_delete {
            get {
                object obj = ResourceManager.GetObject("document_delete", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap Document_Folder {
            get {
                object obj = ResourceManager.GetObject("Document_Folder", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap Document_Folder1 {
            get {
                object obj = ResourceManager.GetObject("Document_Folder1", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap Document_Move_Down {
            get {
                object obj = ResourceManager.GetObject("Document_Move_Down", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap document_new {
            get {
                object obj = ResourceManager.GetObject("document_new", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap document_plain {
            get {
                object obj = ResourceManager.GetObject("document_plain", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap Document_Security_Check {
            get {
                object obj = ResourceManager.GetObject("Document_Security_Check", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap Document_Settings {
            get {
                object obj = ResourceManager.GetObject("Document_Settings", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap Document_Suggestions {
            get {
                object obj = ResourceManager.GetObject("Document_Suggestions", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap document_up {
            get {
                object obj = ResourceManager.GetObject("document_up", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap document_view {
            get {
                object obj = ResourceManager.GetObject("document_view", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap Document_Web {
            get {
                object obj = ResourceManager.GetObject("Document_Web", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap Document_Web_short {
            get {
                object obj = ResourceManager.GetObject("Document_Web_short", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap down {
            get {
                object obj = ResourceManager.GetObject("down", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap Download {
            get {
                object obj = ResourceManager.GetObject("Download", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap Downloads {
            get {
                object obj = ResourceManager.GetObject("Downloads", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap Edit_new {
            get {
                object obj = ResourceManager.GetObject("Edit_new", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap Edit_new_green {
            get {
                object obj = ResourceManager.GetObject("Edit_new_green", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap Edit_Text_Document_Add {
            get {
                object obj = ResourceManager.GetObject("Edit_Text_Document_Add", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap Edit_Text_Document_Add_euro {
            get {
                object obj = ResourceManager.GetObject("Edit_Text_Document_Add_euro", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap eie {
            get {
                object obj = ResourceManager.GetObject("eie", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap element_into_input {
            get {
                object obj = ResourceManager.GetObject("element_into_input", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap eng {
            get {
                object obj = ResourceManager.GetObject("eng", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap Envelope {
            get {
                object obj = ResourceManager.GetObject("Envelope", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap equalization_clicked {
            get {
                object obj = ResourceManager.GetObject("equalization_clicked", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap equalization_disabled {
            get {
                object obj = ResourceManager.GetObject("equalization_disabled", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap equalization_hot {
            get {
                object obj = ResourceManager.GetObject("equalization_hot", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap equalization_reg {
            get {
                object obj = ResourceManager.GetObject("equalization_reg", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap finalize {
            get {
                object obj = ResourceManager.GetObject("finalize", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap fj {
            get {
                object obj = ResourceManager.GetObject("fj", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap Folder {
            get {
                object obj = ResourceManager.GetObject("Folder", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap Folder_blue {
            get {
                object obj = ResourceManager.GetObject("Folder_blue", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap Folder_blue_24 {
            get {
                object obj = ResourceManager.GetObject("Folder_blue_24", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap Folder_blue_241 {
            get {
                object obj = ResourceManager.GetObject("Folder_blue_241", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap font {
            get {
                object obj = ResourceManager.GetObject("font", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap form_green {
            get {
                object obj = ResourceManager.GetObject("form_green", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap formClose_clicked {
            get {
                object obj = ResourceManager.GetObject("formClose_clicked", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap formClose_hot {
            get {
                object obj = ResourceManager.GetObject("formClose_hot", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap formClose_reg {
            get {
                object obj = ResourceManager.GetObject("formClose_reg", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap funnel_delete {
            get {
                object obj = ResourceManager.GetObject("funnel_delete", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap funnel_preferences {
            get {
                object obj = ResourceManager.GetObject("funnel_preferences", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap Globe {
            get {
                object obj = ResourceManager.GetObject("Globe", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap History {
            get {
                object obj = ResourceManager.GetObject("History", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap Home {
            get {
                object obj = ResourceManager.GetObject("Home", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap hu {
            get {
                object obj = ResourceManager.GetObject("hu", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap ima_logo_small {
            get {
                object obj = ResourceManager.GetObject("ima_logo_small", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap ima2 {
            get {
                object obj = ResourceManager.GetObject("ima2", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap indent {
            get {
                object obj = ResourceManager.GetObject("indent", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap info_red {
            get {
                object obj = ResourceManager.GetObject("info-red", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap italic {
            get {
                object obj = ResourceManager.GetObject("italic", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap jogcimek {
            get {
                object obj = ResourceManager.GetObject("jogcimek", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap jogcimek1 {
            get {
                object obj = ResourceManager.GetObject("jogcimek1", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap keszlet {
            get {
                object obj = ResourceManager.GetObject("keszlet", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap line {
            get {
                object obj = ResourceManager.GetObject("line", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap line1 {
            get {
                object obj = ResourceManager.GetObject("line1", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap link {
            get {
                object obj = ResourceManager.GetObject("link", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap lj {
            get {
                object obj = ResourceManager.GetObject("lj", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap Locker {
            get {
                object obj = ResourceManager.GetObject("Locker", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap Login {
            get {
                object obj = ResourceManager.GetObject("Login", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static string mapsHtmlPage {
            get {
                return ResourceManager.GetString("mapsHtmlPage", resourceCulture);
            }
        }
        
        internal static System.Drawing.Bitmap Move_to_Folder {
            get {
                object obj = ResourceManager.GetObject("Move_to_Folder", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap move_up_down {
            get {
                object obj = ResourceManager.GetObject("move_up_down", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap MultiLang {
            get {
                object obj = ResourceManager.GetObject("MultiLang", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap MultiLang1 {
            get {
                object obj = ResourceManager.GetObject("MultiLang1", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap NavGreenBackward {
            get {
                object obj = ResourceManager.GetObject("NavGreenBackward", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap NavGreenForward {
            get {
                object obj = ResourceManager.GetObject("NavGreenForward", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap Navigation_White_Forward {
            get {
                object obj = ResourceManager.GetObject("Navigation_White_Forward", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static string NavXml_InvoiceOperation {
            get {
                return ResourceManager.GetString("NavXml_InvoiceOperation", resourceCulture);
            }
        }
        
        internal static string NavXml_ManageInvoice {
            get {
                return ResourceManager.GetString("NavXml_ManageInvoice", resourceCulture);
            }
        }
        
        internal static string NavXml_QueryInvoiceData {
            get {
                return ResourceManager.GetString("NavXml_QueryInvoiceData", resourceCulture);
            }
        }
        
        internal static string NavXml_QueryInvoiceDataParam {
            get {
                return ResourceManager.GetString("NavXml_QueryInvoiceDataParam", resourceCulture);
            }
        }
        
        internal static string NavXml_queryInvoiceStatus {
            get {
                return ResourceManager.GetString("NavXml_queryInvoiceStatus", resourceCulture);
            }
        }
        
        internal static string NavXml_QueryTaxpayerStatus {
            get {
                return ResourceManager.GetString("NavXml_QueryTaxpayerStatus", resourceCulture);
            }
        }
        
        internal static string NavXml_TokenExchange {
            get {
                return ResourceManager.GetString("NavXml_TokenExchange", resourceCulture);
            }
        }
        
        internal static System.Drawing.Bitmap Object_Component_Document_Move_Right {
            get {
                object obj = ResourceManager.GetObject("Object_Component_Document_Move_Right", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap ok {
            get {
                object obj = ResourceManager.GetObject("ok", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap ol {
            get {
                object obj = ResourceManager.GetObject("ol", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap Online_Business_Conference {
            get {
                object obj = ResourceManager.GetObject("Online_Business_Conference", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap Online_Conference_Male_Red_Female {
            get {
                object obj = ResourceManager.GetObject("Online_Conference_Male_Red_Female", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap open_envelope {
            get {
                object obj = ResourceManager.GetObject("open_envelope", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap outdent {
            get {
                object obj = ResourceManager.GetObject("outdent", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static string FILE_READ_ERROR {
            get {
                return ResourceManager.GetString("FILE_READ_ERROR", resourceCulture);
            }
        }
        
        internal static string PartnerHasNoContacts {
            get {
                return ResourceManager.GetString("PartnerHasNoContacts", resourceCulture);
            }
        }
        
        internal static System.Drawing.Bitmap PDF {
            get {
                object obj = ResourceManager.GetObject("PDF", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap PenDraw {
            get {
                object obj = ResourceManager.GetObject("PenDraw", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap percentage_copy {
            get {
                object obj = ResourceManager.GetObject("percentage_copy", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap photo_scenery {
            get {
                object obj = ResourceManager.GetObject("photo_scenery", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap Photograph_2 {
            get {
                object obj = ResourceManager.GetObject("Photograph_2", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap posteddim_clicked {
            get {
                object obj = ResourceManager.GetObject("posteddim_clicked", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap posteddim_hot {
            get {
                object obj = ResourceManager.GetObject("posteddim_hot", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap posteddim_reg {
            get {
                object obj = ResourceManager.GetObject("posteddim_reg", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap posteddim_reg1 {
            get {
                object obj = ResourceManager.GetObject("posteddim_reg1", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap Printer {
            get {
                object obj = ResourceManager.GetObject("Printer", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap Product2 {
            get {
                object obj = ResourceManager.GetObject("Product2", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap question {
            get {
                object obj = ResourceManager.GetObject("question", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap Refresh {
            get {
                object obj = ResourceManager.GetObject("Refresh", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap Refresh_dis {
            get {
                object obj = ResourceManager.GetObject("Refresh_dis", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap Refresh_gray {
            get {
                object obj = ResourceManager.GetObject("Refresh_gray", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap Refresh_red {
            get {
                object obj = ResourceManager.GetObject("Refresh_red", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap refused {
            get {
                object obj = ResourceManager.GetObject("refused", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap Reports_Column_Chart {
            get {
                object obj = ResourceManager.GetObject("Reports_Column_Chart", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap Reports_Line_Chart {
            get {
                object obj = ResourceManager.GetObject("Reports_Line_Chart", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap Reports_Line_Chart_Question {
            get {
                object obj = ResourceManager.GetObject("Reports_Line_Chart_Question", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap ReportsColumnChart {
            get {
                object obj = ResourceManager.GetObject("ReportsColumnChart", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap right_arrow {
            get {
                object obj = ResourceManager.GetObject("right_arrow", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap rj {
            get {
                object obj = ResourceManager.GetObject("rj", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap row_add_after {
            get {
                object obj = ResourceManager.GetObject("row_add_after", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap row_preferences {
            get {
                object obj = ResourceManager.GetObject("row_preferences", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap RTF {
            get {
                object obj = ResourceManager.GetObject("RTF", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap Save_Move_Down {
            get {
                object obj = ResourceManager.GetObject("Save_Move_Down", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap Scanner {
            get {
                object obj = ResourceManager.GetObject("Scanner", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap Security_Check {
            get {
                object obj = ResourceManager.GetObject("Security_Check", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap Security_Doubtful {
            get {
                object obj = ResourceManager.GetObject("Security_Doubtful", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap Security_Warning {
            get {
                object obj = ResourceManager.GetObject("Security_Warning", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap Serials {
            get {
                object obj = ResourceManager.GetObject("Serials", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap serials_disabled {
            get {
                object obj = ResourceManager.GetObject("serials_disabled", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap serials_enabled {
            get {
                object obj = ResourceManager.GetObject("serials_enabled", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap server_document {
            get {
                object obj = ResourceManager.GetObject("server_document", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap spellcheck {
            get {
                object obj = ResourceManager.GetObject("spellcheck", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap splash {
            get {
                object obj = ResourceManager.GetObject("splash", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap splash_vertical {
            get {
                object obj = ResourceManager.GetObject("splash_vertical", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap SQL_Script_Configuration {
            get {
                object obj = ResourceManager.GetObject("SQL_Script_Configuration", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap storno {
            get {
                object obj = ResourceManager.GetObject("storno", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap sure {
            get {
                object obj = ResourceManager.GetObject("sure", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap Symbol_Add {
            get {
                object obj = ResourceManager.GetObject("Symbol_Add", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap Symbol_Check {
            get {
                object obj = ResourceManager.GetObject("Symbol_Check", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap Symbol_Delete {
            get {
                object obj = ResourceManager.GetObject("Symbol_Delete", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap Symbol_Delete1 {
            get {
                object obj = ResourceManager.GetObject("Symbol_Delete1", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap Symbol_Exclamation {
            get {
                object obj = ResourceManager.GetObject("Symbol_Exclamation", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap Symbol_Green_Play {
            get {
                object obj = ResourceManager.GetObject("Symbol_Green_Play", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap Symbol_Red_Stop {
            get {
                object obj = ResourceManager.GetObject("Symbol_Red_Stop", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap Sync_Window {
            get {
                object obj = ResourceManager.GetObject("Sync_Window", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap Table_Entry_Move_Up {
            get {
                object obj = ResourceManager.GetObject("Table_Entry_Move_Up", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap Table_Entry_Security_Check {
            get {
                object obj = ResourceManager.GetObject("Table_Entry_Security_Check", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap Table_Field_Drop {
            get {
                object obj = ResourceManager.GetObject("Table_Field_Drop", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap Table_Field_Insert {
            get {
                object obj = ResourceManager.GetObject("Table_Field_Insert", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap table_sql_delete {
            get {
                object obj = ResourceManager.GetObject("table_sql_delete", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap TableEntryMuveUpDis {
            get {
                object obj = ResourceManager.GetObject("TableEntryMuveUpDis", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap tables {
            get {
                object obj = ResourceManager.GetObject("tables", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap tables1 {
            get {
                object obj = ResourceManager.GetObject("tables1", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap Text_Document_Move_Left {
            get {
                object obj = ResourceManager.GetObject("Text_Document_Move_Left", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap tourism_copy {
            get {
                object obj = ResourceManager.GetObject("tourism_copy", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap truck32 {
            get {
                object obj = ResourceManager.GetObject("truck32", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap Uncheck {
            get {
                object obj = ResourceManager.GetObject("Uncheck", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap underscore {
            get {
                object obj = ResourceManager.GetObject("underscore", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap Undo {
            get {
                object obj = ResourceManager.GetObject("Undo", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap uol {
            get {
                object obj = ResourceManager.GetObject("uol", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap User_01 {
            get {
                object obj = ResourceManager.GetObject("User_01", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap user1 {
            get {
                object obj = ResourceManager.GetObject("user1", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap Vista_Shield {
            get {
                object obj = ResourceManager.GetObject("Vista_Shield", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap warning {
            get {
                object obj = ResourceManager.GetObject("warning", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap Web_Folder_Progress_Green {
            get {
                object obj = ResourceManager.GetObject("Web_Folder_Progress_Green", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap Web_Folder_Progress_Green1 {
            get {
                object obj = ResourceManager.GetObject("Web_Folder_Progress_Green1", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap xml_export {
            get {
                object obj = ResourceManager.GetObject("xml_export", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap zoom_in {
            get {
                object obj = ResourceManager.GetObject("zoom_in", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap zoom_out {
            get {
                object obj = ResourceManager.GetObject("zoom_out", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap zoom100 {
            get {
                object obj = ResourceManager.GetObject("zoom100", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap zoomfit {
            get {
                object obj = ResourceManager.GetObject("zoomfit", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
    
        
        internal static string _You_must_fill_in_a_valid_date_ {
            get {
                return ResourceManager.GetString("_You_must_fill_in_a_valid_date_", resourceCulture);
            }
        }
        
        internal static string Necessary_Datas {
            get {
                return ResourceManager.GetString("Necessary_Datas", resourceCulture);
            }
        }
        
        internal static string No_Authorization {
            get {
                return ResourceManager.GetString("No_Authorization", resourceCulture);
            }
        }
        
        internal static string SystemError {
            get {
                return ResourceManager.GetString("SystemError", resourceCulture);
            }
        }
        
        internal static System.Drawing.Bitmap StateGreen {
            get {
                object obj = ResourceManager.GetObject("StateGreen", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap StateYellow {
            get {
                object obj = ResourceManager.GetObject("StateYellow", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static string AssetsTotal {
            get {
                return ResourceManager.GetString("AssetsTotal", resourceCulture);
            }
        }
        
        internal static string BalaceAssetsLiab {
            get {
                return ResourceManager.GetString("BalaceAssetsLiab", resourceCulture);
            }
        }
        
        internal static string IncExcZeroBalances {
            get {
                return ResourceManager.GetString("IncExcZeroBalances", resourceCulture);
            }
        }
        
        internal static string LiabTotal {
            get {
                return ResourceManager.GetString("LiabTotal", resourceCulture);
            }
        }
        
        internal static string MonthlyData {
            get {
                return ResourceManager.GetString("MonthlyData", resourceCulture);
            }
        }
        
        internal static string TreasonSummaryMonthly {
            get {
                return ResourceManager.GetString("TreasonSummaryMonthly", resourceCulture);
            }
        }
        
        internal static string HR_HEMP_ERS {
            get {
                return ResourceManager.GetString("HR_HEMP_ERS", resourceCulture);
            }
        }
        
        internal static string report_CompleteBothDates {
            get {
                return ResourceManager.GetString("report_CompleteBothDates", resourceCulture);
            }
        }
        
        internal static string acc_msgNoData {
            get {
                return ResourceManager.GetString("acc_msgNoData", resourceCulture);
            }
        }
        
        internal static string rep_form_BtnOk {
            get {
                return ResourceManager.GetString("rep_form_BtnOk", resourceCulture);
            }
        }
        
        internal static string global_val_all {
            get {
                return ResourceManager.GetString("global_val_all", resourceCulture);
            }
        }
        
        internal static string acc_use_fund {
            get {
                return ResourceManager.GetString("acc_use_fund", resourceCulture);
            }
        }
        
        internal static string rep_stockmovement_list {
            get {
                return ResourceManager.GetString("rep_stockmovement_list", resourceCulture);
            }
        }
        
        internal static System.Drawing.Bitmap checkmarkBigGreen {
            get {
                object obj = ResourceManager.GetObject("checkmarkBigGreen", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap RedCross {
            get {
                object obj = ResourceManager.GetObject("RedCross", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static string Duplicate_Name {
            get {
                return ResourceManager.GetString("Duplicate_Name", resourceCulture);
            }
        }
        
        internal static string WorkNumberStatistics_frmWorkNumberStatistics_RefreshData_Error_while_getting_data_from_database__ {
            get {
                return ResourceManager.GetString("WorkNumberStatistics_frmWorkNumberStatistics_RefreshData_Error_while_getting_data_from_database__", resourceCulture);
            }
        }
        
        internal static System.Drawing.Bitmap Sent {
            get {
                object obj = ResourceManager.GetObject("Sent", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap AttachFile {
            get {
                object obj = ResourceManager.GetObject("AttachFile", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap edit_small_orange {
            get {
                object obj = ResourceManager.GetObject("edit_small_orange", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap Recipe_icon {
            get {
                object obj = ResourceManager.GetObject("Recipe_icon", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        internal static string AdminLocationLog {
            get {
                return ResourceManager.GetString("AdminLocationLog", resourceCulture);
            }
        }
        
        internal static string AdminPostCodeLog {
            get {
                return ResourceManager.GetString("AdminPostCodeLog", resourceCulture);
            }
        }
        
        internal static System.Drawing.Bitmap _1 {
            get {
                object obj = ResourceManager.GetObject("_1", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap _1IH {
            get {
                object obj = ResourceManager.GetObject("_1IH", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap _1RF1 {
            get {
                object obj = ResourceManager.GetObject("_1RF1", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static string c12007048f802f544d68cfeefa99619e2 {
            get {
                return ResourceManager.GetString("c12007048f802f544d68cfeefa99619e2", resourceCulture);
            }
        }
        
        internal static string c23fafae2472cd336eb0dcf9a4c1b875e {
            get {
                return ResourceManager.GetString("c23fafae2472cd336eb0dcf9a4c1b875e", resourceCulture);
            }
        }
        
        internal static string c5033c12863b42acc42ebf1028ebe687d {
            get {
                return ResourceManager.GetString("c5033c12863b42acc42ebf1028ebe687d", resourceCulture);
            }
        }
        
        internal static string c5678df2f7e9a90fbd41b17de98017230 {
            get {
                return ResourceManager.GetString("c5678df2f7e9a90fbd41b17de98017230", resourceCulture);
            }
        }
        
        internal static string c7243e93003b7043c7dfc1be92ee638fd {
            get {
                return ResourceManager.GetString("c7243e93003b7043c7dfc1be92ee638fd", resourceCulture);
            }
        }
        
        internal static string c75f787aff8fad56f80bdd30c28a275d1 {
            get {
                return ResourceManager.GetString("c75f787aff8fad56f80bdd30c28a275d1", resourceCulture);
            }
        }
        
        internal static string c76d130c6c0840c7cc41af9ab0ed9d2b1 {
            get {
                return ResourceManager.GetString("c76d130c6c0840c7cc41af9ab0ed9d2b1", resourceCulture);
            }
        }
        
        internal static string ca30c92cb78d46144c64ed6e3aecdb1af {
            get {
                return ResourceManager.GetString("ca30c92cb78d46144c64ed6e3aecdb1af", resourceCulture);
            }
        }
        
        internal static string cb4d3b560d75e31964a9cf510cacb1e81 {
            get {
                return ResourceManager.GetString("cb4d3b560d75e31964a9cf510cacb1e81", resourceCulture);
            }
        }
        
        internal static string cb632c3eb8642c9fd67fc89f4b4f19d55 {
            get {
                return ResourceManager.GetString("cb632c3eb8642c9fd67fc89f4b4f19d55", resourceCulture);
            }
        }
        
        internal static string cb6b1ed2c103c367e3e31d05c151de722 {
            get {
                return ResourceManager.GetString("cb6b1ed2c103c367e3e31d05c151de722", resourceCulture);
            }
        }
        
        internal static string cef74ffa01891f6096ac2e4653a0548f3 {
            get {
                return ResourceManager.GetString("cef74ffa01891f6096ac2e4653a0548f3", resourceCulture);
            }
        }
        
        internal static string cef895851f646d33f01e29833cc98a86c {
            get {
                return ResourceManager.GetString("cef895851f646d33f01e29833cc98a86c", resourceCulture);
            }
        }
        
        internal static string cf25368091dc83456088c45c89029493c {
            get {
                return ResourceManager.GetString("cf25368091dc83456088c45c89029493c", resourceCulture);
            }
        }
        
        internal static string d5174fc02d1191cbd4406d3ae85b2784d {
            get {
                return ResourceManager.GetString("d5174fc02d1191cbd4406d3ae85b2784d", resourceCulture);
            }
        }
        
        internal static string dlgGenericLookup_2 {
            get {
                return ResourceManager.GetString("dlgGenericLookup_2", resourceCulture);
            }
        }
        
        internal static string dlgGenericLookup_3 {
            get {
                return ResourceManager.GetString("dlgGenericLookup_3", resourceCulture);
            }
        }
        
        internal static string dlgGenericLookup_4 {
            get {
                return ResourceManager.GetString("dlgGenericLookup_4", resourceCulture);
            }
        }
        
        internal static string dlgLocation_17 {
            get {
                return ResourceManager.GetString("dlgLocation_17", resourceCulture);
            }
        }
        
        internal static string dlgLocation_6 {
            get {
                return ResourceManager.GetString("dlgLocation_6", resourceCulture);
            }
        }
        
        internal static string dlgPostCode_20 {
            get {
                return ResourceManager.GetString("dlgPostCode_20", resourceCulture);
            }
        }
        
        internal static string dlgPostCode_6 {
            get {
                return ResourceManager.GetString("dlgPostCode_6", resourceCulture);
            }
        }
        
        internal static System.Drawing.Bitmap excla {
            get {
                object obj = ResourceManager.GetObject("excla", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap green {
            get {
                object obj = ResourceManager.GetObject("green", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap invoice {
            get {
                object obj = ResourceManager.GetObject("invoice", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap key {
            get {
                object obj = ResourceManager.GetObject("key", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap kniha_item {
            get {
                object obj = ResourceManager.GetObject("kniha_item", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap n02 {
            get {
                object obj = ResourceManager.GetObject("n02", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap norm {
            get {
                object obj = ResourceManager.GetObject("norm", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap operaresult1 {
            get {
                object obj = ResourceManager.GetObject("operaresult1", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap order {
            get {
                object obj = ResourceManager.GetObject("order", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap ox2 {
            get {
                object obj = ResourceManager.GetObject("ox2", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap red {
            get {
                object obj = ResourceManager.GetObject("red", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap row_delete {
            get {
                object obj = ResourceManager.GetObject("row_delete", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap sklad {
            get {
                object obj = ResourceManager.GetObject("sklad", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap smile_fresh_icon {
            get {
                object obj = ResourceManager.GetObject("smile_fresh_icon", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static string x_AmountGross {
            get {
                return ResourceManager.GetString("x_AmountGross", resourceCulture);
            }
        }
        
        internal static string x_AmountGross_Base {
            get {
                return ResourceManager.GetString("x_AmountGross_Base", resourceCulture);
            }
        }
        
        internal static string x_BuyPriceOrig {
            get {
                return ResourceManager.GetString("x_BuyPriceOrig", resourceCulture);
            }
        }
        
        internal static string x_DocHeadID {
            get {
                return ResourceManager.GetString("x_DocHeadID", resourceCulture);
            }
        }
        
        internal static string x_EditCatchError {
            get {
                return ResourceManager.GetString("x_EditCatchError", resourceCulture);
            }
        }
        
        internal static string x_EditSavingProblem {
            get {
                return ResourceManager.GetString("x_EditSavingProblem", resourceCulture);
            }
        }
        
        internal static string x_EditUnknownError {
            get {
                return ResourceManager.GetString("x_EditUnknownError", resourceCulture);
            }
        }
        
        internal static string x_ExchangePricePerUnit {
            get {
                return ResourceManager.GetString("x_ExchangePricePerUnit", resourceCulture);
            }
        }
        
        internal static string x_ID {
            get {
                return ResourceManager.GetString("x_ID", resourceCulture);
            }
        }
        
        internal static string x_IncommingTaxValue {
            get {
                return ResourceManager.GetString("x_IncommingTaxValue", resourceCulture);
            }
        }
        
        internal static string x_ItemID {
            get {
                return ResourceManager.GetString("x_ItemID", resourceCulture);
            }
        }
        
        internal static string x_Item_GrossPrice {
            get {
                return ResourceManager.GetString("x_Item_GrossPrice", resourceCulture);
            }
        }
        
        internal static string x_Item_Name {
            get {
                return ResourceManager.GetString("x_Item_Name", resourceCulture);
            }
        }
        
        internal static string x_Item_Type {
            get {
                return ResourceManager.GetString("x_Item_Type", resourceCulture);
            }
        }
        
        internal static string x_Item_UnitOfMeasureID {
            get {
                return ResourceManager.GetString("x_Item_UnitOfMeasureID", resourceCulture);
            }
        }
        
        internal static string x_Item_VAT {
            get {
                return ResourceManager.GetString("x_Item_VAT", resourceCulture);
            }
        }
        
        internal static string x_NotSelectable {
            get {
                return ResourceManager.GetString("x_NotSelectable", resourceCulture);
            }
        }
        
        internal static string x_OrderStockSalesLinesMnya_id {
            get {
                return ResourceManager.GetString("x_OrderStockSalesLinesMnya_id", resourceCulture);
            }
        }
        
        internal static string x_OrderStockSalesLines_Insert {
            get {
                return ResourceManager.GetString("x_OrderStockSalesLines_Insert", resourceCulture);
            }
        }
        
        internal static string x_OrderStockSalesLines_Select {
            get {
                return ResourceManager.GetString("x_OrderStockSalesLines_Select", resourceCulture);
            }
        }
        
        internal static string x_OrderStockSalesLines_SelectOneItem {
            get {
                return ResourceManager.GetString("x_OrderStockSalesLines_SelectOneItem", resourceCulture);
            }
        }
        
        internal static string x_OrderStockSalesLines_Table {
            get {
                return ResourceManager.GetString("x_OrderStockSalesLines_Table", resourceCulture);
            }
        }
        
        internal static string x_OrderStockSalesLines_Update {
            get {
                return ResourceManager.GetString("x_OrderStockSalesLines_Update", resourceCulture);
            }
        }
        
        internal static string x_OrderStockSalesLines_UpdateCustomPrice {
            get {
                return ResourceManager.GetString("x_OrderStockSalesLines_UpdateCustomPrice", resourceCulture);
            }
        }
        
        internal static string x_Par_ItemID {
            get {
                return ResourceManager.GetString("x_Par_ItemID", resourceCulture);
            }
        }
        
        internal static string x_Par_Remarks {
            get {
                return ResourceManager.GetString("x_Par_Remarks", resourceCulture);
            }
        }
        
        internal static string x_Par_SpendItemID {
            get {
                return ResourceManager.GetString("x_Par_SpendItemID", resourceCulture);
            }
        }
        
        internal static string x_Par_SpendPlaceID {
            get {
                return ResourceManager.GetString("x_Par_SpendPlaceID", resourceCulture);
            }
        }
        
        internal static string x_Par_SpendTypeID {
            get {
                return ResourceManager.GetString("x_Par_SpendTypeID", resourceCulture);
            }
        }
        
        internal static string x_Par_UnitOfMeasureID {
            get {
                return ResourceManager.GetString("x_Par_UnitOfMeasureID", resourceCulture);
            }
        }
        
        internal static string x_Par_VATKeyID {
            get {
                return ResourceManager.GetString("x_Par_VATKeyID", resourceCulture);
            }
        }
        
        internal static string x_PriceGross {
            get {
                return ResourceManager.GetString("x_PriceGross", resourceCulture);
            }
        }
        
        internal static string x_PricePerUnit {
            get {
                return ResourceManager.GetString("x_PricePerUnit", resourceCulture);
            }
        }
        
        internal static string x_Qty {
            get {
                return ResourceManager.GetString("x_Qty", resourceCulture);
            }
        }
        
        internal static string x_Quantity {
            get {
                return ResourceManager.GetString("x_Quantity", resourceCulture);
            }
        }
        
        internal static string x_QuantityInItemUnit {
            get {
                return ResourceManager.GetString("x_QuantityInItemUnit", resourceCulture);
            }
        }
        
        internal static string x_SpendItemID {
            get {
                return ResourceManager.GetString("x_SpendItemID", resourceCulture);
            }
        }
        
        internal static string x_SpendItem_Code {
            get {
                return ResourceManager.GetString("x_SpendItem_Code", resourceCulture);
            }
        }
        
        internal static string x_SpendItem_ID {
            get {
                return ResourceManager.GetString("x_SpendItem_ID", resourceCulture);
            }
        }
        
        internal static string x_SpendItem_Name {
            get {
                return ResourceManager.GetString("x_SpendItem_Name", resourceCulture);
            }
        }
        
        internal static string x_SpendItem_Price {
            get {
                return ResourceManager.GetString("x_SpendItem_Price", resourceCulture);
            }
        }
        
        internal static string x_SpendItem_SelectOne {
            get {
                return ResourceManager.GetString("x_SpendItem_SelectOne", resourceCulture);
            }
        }
        
        internal static string x_SpendItem_SpendPlaceID {
            get {
                return ResourceManager.GetString("x_SpendItem_SpendPlaceID", resourceCulture);
            }
        }
        
        internal static string x_SpendItem_SpendTypeID {
            get {
                return ResourceManager.GetString("x_SpendItem_SpendTypeID", resourceCulture);
            }
        }
        
        internal static string x_SpendItem_Status {
            get {
                return ResourceManager.GetString("x_SpendItem_Status", resourceCulture);
            }
        }
        
        internal static string x_SpendItem_VATKeyID {
            get {
                return ResourceManager.GetString("x_SpendItem_VATKeyID", resourceCulture);
            }
        }
        
        internal static string x_SpendItems_Select {
            get {
                return ResourceManager.GetString("x_SpendItems_Select", resourceCulture);
            }
        }
        
        internal static string x_SpendPlaceID {
            get {
                return ResourceManager.GetString("x_SpendPlaceID", resourceCulture);
            }
        }
        
        internal static string x_SpendTypeID {
            get {
                return ResourceManager.GetString("x_SpendTypeID", resourceCulture);
            }
        }
        
        internal static string x_SpendTypeKeyID {
            get {
                return ResourceManager.GetString("x_SpendTypeKeyID", resourceCulture);
            }
        }
        
        internal static string x_SpendTypeName {
            get {
                return ResourceManager.GetString("x_SpendTypeName", resourceCulture);
            }
        }
        
        internal static string x_SpendType_Select {
            get {
                return ResourceManager.GetString("x_SpendType_Select", resourceCulture);
            }
        }
        
        internal static string x_Spend_Remarks {
            get {
                return ResourceManager.GetString("x_Spend_Remarks", resourceCulture);
            }
        }
        
        internal static string x_UnitOfMeasureAdd {
            get {
                return ResourceManager.GetString("x_UnitOfMeasureAdd", resourceCulture);
            }
        }
        
        internal static string x_UnitOfMeasureFactor {
            get {
                return ResourceManager.GetString("x_UnitOfMeasureFactor", resourceCulture);
            }
        }
        
        internal static string x_UnitOfMeasureID {
            get {
                return ResourceManager.GetString("x_UnitOfMeasureID", resourceCulture);
            }
        }
        
        internal static string x_UnitOfMeasureKeyID {
            get {
                return ResourceManager.GetString("x_UnitOfMeasureKeyID", resourceCulture);
            }
        }
        
        internal static string x_UseClearingVAT {
            get {
                return ResourceManager.GetString("x_UseClearingVAT", resourceCulture);
            }
        }
        
        internal static string x_VATID {
            get {
                return ResourceManager.GetString("x_VATID", resourceCulture);
            }
        }
        
        internal static string x_VATIncluded {
            get {
                return ResourceManager.GetString("x_VATIncluded", resourceCulture);
            }
        }
        
        internal static string x_VATKeyID {
            get {
                return ResourceManager.GetString("x_VATKeyID", resourceCulture);
            }
        }
    }
}
