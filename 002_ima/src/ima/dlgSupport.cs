/*
 * Declares the controls held by a dialog class derived from dlgLeftMenuBase: labels, text boxes,
 * check boxes, radio buttons, plain and multi-column combo boxes, numeric up-downs, a date picker,
 * a grid with column objects, panels, group boxes, a tool strip, a picture box, a tab control and
 * tab pages. Every member in this class body is a field, so there is no data flow or required call
 * order here beyond assigning each field before it is used. The System.Windows.Forms import lets
 * TabPage and CheckBox resolve by short name, and pComponents supplies the p-prefixed control
 * types.
 */
using System.Windows.Forms;
using pComponents;
using Repository;

namespace ima 
{
    public partial class dlgSupport : dlgLeftMenuBase
    {
        #region Components

        /// <summary>
        /// Each control field is a reference type with no initializer, so it holds null until
        /// something assigns it. Any method that touches one of these fields before that assignment
        /// throws a NullReferenceException rather than seeing an empty control.
        /// </summary>
        private pMultiColumnCombo c884cd226a8a6f022ed880017877f9aeb;
        private pMultiColumnCombo ceac44d5ffedb7b8d0bac679ddb79d3b1;
        private pLabel c91725cf34b89d749d1f6cbfde32b97d2;
        private pLabel caa7d69fc62970416e2827b3fbf3169e1;
        private pMultiColumnCombo cf6c499343930b205ff15fa7e446c829c;
        private pLabel c6289261fe5a3751acb21327982246491;
        private pCheckBox ce8f6912100aa4c42b3548a4bf8d9eec3;
        private pCheckBox c7066d541f98f6622f2cca051e53f3ba9;
        /// <summary>
        /// Multi-column combos make up a large share of the fields in this class. Their names give
        /// no readable role, so match each one to its use through the code that references it, not
        /// through declaration order.
        /// </summary>
        private pMultiColumnCombo c57c2493f09a38146f719bfd4edc35493;
        private pLabel c0171903cd02107a6b2711ab3789a7918;
        private pTextBox cf456c0572cdfad9da40b75c94d63dd02;
        private pTextBox c9dd9c36fbb2c7c17321d55255e9ece68;
        private pLabel c2c6f2c56211a7de4d6dec5f30f98d99b;
        private pLabel c328c733a700ac50fe2556ca581839734;
        private pTextBox cd5e4b5f046bc838ed7b8e58fafb59722;
        private pLabel cf54ec2079594a234d46a0dac016a7821;
        private pMultiColumnCombo cd4ecaf0c7a429a4ab1bef0c9eaaf27c5;
        private pLabel c044f571c978ec4d4a195f9f20f6f60ef;
        private pMultiColumnCombo c9665e515f99170ff7da77b5b254c9b7e;
        private pLabel c8f0f75724e714fe91244a7b5defd671b;
        private pMultiColumnCombo c1cb9bb205e16bb746f18c74a88500525;
        private pLabel c1ab5690cde6582d6480590fc685f3846;
        private pMultiColumnCombo c131e8653e4b4abcc87456461a209aa0e;
        private pLabel c6daf707808ee1e6eebe359daa95468fa;
        private pMultiColumnCombo ccd5dc3607a967adb957105a99854d425;
        private pLabel c14508e86b2a4a228fb5683b0b4e06f8e;
        private pMultiColumnCombo c8e41d01755e8256a48a9b2a0052b1e79;
        private pLabel cdb3359524086dd50c63bbcc278af640d;
        private pCheckBox c49750e1aa86b6428391c42f22d0918f0;
        private pMultiColumnCombo c2da05222276ebc90bc0e40c4c094c216;
        private pLabel c3ab24223893ac13ae960d1cd289a17b2;
        private pMultiColumnCombo c6778d88f822832413ba3853b51bc0a96;
        private pMultiColumnCombo cc10ec7cbc730156221574b0532cbcdce;
        private pLabel ccb9b2b9dde49571614f347e6d8b512e5;
        private pLabel c74ceb560a7e2446afd2c99bed3e960cd;
        private pMultiColumnCombo c609eade97ad723d6dc615d1e1749031c;
        private pLabel c93f8f052144876419effb66c09ac8456;
        private pMultiColumnCombo c636c08c33b6fa0701e8bc4b93fa88f96;
        private pLabel c2cdcd56c9cf2185ecb36c102b8f11abb;
        private pMultiColumnCombo cbc3178f90e703ca3836910c2372cf87e;
        /// <summary>
        /// lblCashInOut is one of the few fields here with a readable name. The name is the only
        /// thing the class shows about it, so check the code that uses it before relying on that
        /// name.
        /// </summary>
        private pLabel lblCashInOut;
        private pLabel c8f76531e529dd5b5c936aea1bd377e67;
        private pLabel c19fadc71044ffaf06e1a5ec9a602c013;
        private pLabel cfa8b2b45423ce39b8e080aaa6107c211;
        private pLabel cc934edf608573587daaa19a5a986e471;
        private pLabel cfd5e9c676b62354413108aa73d645bad;
        private pLabel c102f93a266eeb84e86209bc59f699684;
        private pLabel c19675a5a61ba5ecd2018e86598d04bac;
        private pLabel c1b5e55cc3bfe613123164d3e05f47d8c;
        /// <summary>
        /// tcSettings is a pComponents tab control, while every page field in this class,
        /// tabPageSettings included, is the plain WinForms TabPage type. Code that walks these
        /// pages therefore sees only standard TabPage members.
        /// </summary>
        private pTabControl tcSettings;
        private TabPage tabPageSettings;
        private TabPage c1b39440d2b8fee02c0db7459c3e0f127;
        private TabPage c7d7dc6360fa7824ed152bb9fc308c98c;
        private TabPage c93e48b20c64ec9a2d65a00b135656b72;
        private TabPage c315a054fe9dde441f645d271fa44f735;
        private TabPage c036c85c77b9285c3224bf065968fce49;
        private TabPage c41e284b19db84914f0271ed25974b6e8;
        private pLabel c37eee387568dc77aca02720d4bd7e982;
        private pLabel cb78cc6e26044a9a1e34dff12bdc30de7;
        private pLabel cce1e1c69cc3e3b25eb3f54510ae30625;
        private pLabel cb08f99b718526ea0c9d6fffc5386028f;
        private pLabel ca120acef28865a8db44183c57534a657;
        private pLabel c39bafa532ddae6a55b7745aaa61dd8d5;
        private pLabel caaa94745e11166ad96da2116c7466a64;
        /// <summary>
        /// This is the first of several pNumericUpDown fields. Code that reads their values should
        /// not assume they share a type or range with the text boxes beside them.
        /// </summary>
        private pNumericUpDown c57baae5249497ce7fa5a7f92d353fd7e;
        private pLabel c2b510d2822bc61715bdfb6b034b77fc0;
        private pLabel c25da695b574783f39a10bdc2b653e5c4;
        private pComboBox c5cc5b5c73df4a816b2c68165b0eb083e;
        private pLabel c433bb26d14b5e6b46923936c71238dc6;
        private TabPage c7fdfdb7390b028f88f88a007b45415e0;
        private pTextBox c294b00f93947ba5dbc6c5c0f8e5b631f;
        private pNumericUpDown cdfbefa59b7e75be8fcdf0fff206fd3c5;
        private pLabel c709d82da6a8fc87e984c22ad07bb0e6b;
        private pLabel c0ec90f947f26da7690ec63e5b7ba7694;
        private pCheckBox caee9e556337772345a91990293124b3e;
        private pLabel c0b0ebfab2d4dcca384ab1e7da6a8fb83;
        private pLabel c50a6f79a4481fb78c30d16ad1c3fe49e;
        private pMultiColumnCombo caba9ee58130f916b9da7b132427fa65f;
        private pLabel c4b6e2ce0fcb38bfeec85e889933cbfd1;
        private pMultiColumnCombo cb9ed895b2efa4153aed04a53312eafbb;
        private pCheckBox cd6584f3b6d6e70fb7f466ceaaab773bb;
        private pCheckBox ce3775d1903631a1ec8ad2fcfee6808a9;
        private pLabel ca0f7e34f5a1c65d26458af1bed1a579a;
        private pTextBox cfd41d1069709f4cbc88f2496c2a631d4;
        private pLabel cc69ce3d0f790175a9084cba390052274;
        private pLabel c99163a271b2f6811532cf3e272099d6b;
        private pTextBox cd52764e8d8e4bf1e77d0af0553803200;
        private pTextBox c515e6318aacca37e5422c326d6fa86b0;
        private pCheckBox c35d7370583d8d77a9b019d673a2023ef;
        private pCheckBox c861471fa94af0b4c6fe4325aebb2bb63;
        private pLabel c609abf990ef089fd200e67bc4d46f261;
        private TabPage cd1a3132484c2511bc3e2ebff0666cc30;
        private pPanel c8d8d2e4dcb6b6c4364d982fd6c7d02f3;
        private pPanel cb3a707bf3825b89c33340a68a62a0416;
        private pLabel c4cda29038d7e499b34d4c78131b33f65;
        /// <summary>
        /// Of the four column fields declared right after this grid, two are plain
        /// DataGridViewTextBoxColumn and two are pTextBoxColumn. Code that loops over them as one
        /// list must treat them through a common base type.
        /// </summary>
        private pDBGridViewSimple c400582e188dc5c4e4d8a7c632fcf8521;
        /// <summary>
        /// The full System.Windows.Forms prefix names the same type that the file's using directive
        /// already makes reachable as DataGridViewTextBoxColumn. The two spellings are
        /// interchangeable and differ only in style.
        /// </summary>
        private System.Windows.Forms.DataGridViewTextBoxColumn c3ebe253b256a4004d8fad3d52aa7411b;
        private System.Windows.Forms.DataGridViewTextBoxColumn cb36133c07dff089d07dc64fe2a36de5b;
        private pTextBoxColumn c64d7a19cc341b640f7fd715ebf3e2c71;
        private pTextBoxColumn c47397e3cbb3149e4561d64df3eda0848;
        private pCheckBox c2eb5848a23371f29b5bfe37955335989;
        private pPictureBox c94e9eb5785ec7abe7ada43e92fe0d9c1;
        /// <summary>
        /// pComboInstCourseGradingSystemID is a plain pComboBox, not a multi-column combo, so any
        /// selection handling written for the pMultiColumnCombo fields may not fit it.
        /// </summary>
        private pComboBox pComboInstCourseGradingSystemID;
        private pLabel c4f50041e869de1ed3312902d4a77d796;
        private pNumericUpDown c425fc3423aab2d642668319b70c6760d;
        private pLabel c9fdc647f12d824ca0931295eb312bd5e;
        private pCheckBox cb5b8082a59d49a4ec422816ac13aac24;
        private pCheckBox c814e6cdd352261b75840c855c0e6a37e;
        private pMultiColumnCombo cd464555cfe7ff2a296ab3d2b00fb2050;
        private pLabel c54314883698ab7c7ba9f8711b55e1a1c;
        private pMultiColumnCombo c992338e6214a0c36dfaaf06ae08869ff;
        private pLabel ca426d688058599a806813c2adf01d89b;
        private pMultiColumnCombo c0f593abc0e8958feae8e634ac014c04e;
        private pLabel ced4aa3343844d9672e0b6c2ca489b8bc;
        private pComboBox c5fda4af23fd0de2b6637e7e162faaeb8;
        private pLabel ccf188003f6ac3762242d3158b8756c06;
        private pLabel c098d47f27f805299ac8fb60c8c808c57;
        private pPanel c44a28116450f77f46927a4964df6710d;
        private pLabel c257b17a3441233ab5c4ab6bfc7dfbe22;
        private pLabel cbf275ec233af4e56deee857ef7bccc10;
        private pTextBox ce4d17eba9a11348d56df29fa125832a0;
        private pLabel ca5450a3952a87bb48e16254cfdc41ee5;
        private pTextBox cc11e0574bab4ddb29500253e2198ddef;
        private pLabel ce6f0ae281505b5395924a1b7f62fbffb;
        private pTextBox c5655ba0d0a14b9549ffdf39a9bcf9ad1;
        private pLabel ca88dfb00bd3e52e57e7a0df5da690bac;
        private pTextBox c6f8965a352c1fe2136778fe4debb5445;
        private pLabel ce9e4204de7c4ea39b7af1ec9aad11987;
        private pLabel c0fc50c3e091a377fec9ffc4bc28962c3;
        private pLabel c454b19f58b3eb00b78b8edaa34c9cd7e;
        private TabPage c418700479980a6d295b3d6fcd2693a74;
        private pLabel cc38c9d19d197d143f0321796764f0eb6;
        private pLabel c89d7eab1aa567f605e2d2315920d2231;
        private pMultiColumnCombo c9d5daffb86daba5364cc13b65d0e3c1c;
        private pLabel c5c941d9840a8ebe9a7da71a0e511e617;
        private pMultiColumnCombo c251e698d91f475674c3b5a5dbd8705c4;
        private pLabel cec85ad24884c626f907be9e80a814ad9;
        private pMultiColumnCombo ce38f0732a026a676951b2f7eded6d651;
        private pLabel c6f5519b94db392b10408aff14cf50b49;
        private pMultiColumnCombo c9e21a1ad34a28e6e46f859c0aa954139;
        private pLabel c32b646f786d2b02bd85bff710912bc98;
        private pMultiColumnCombo c50f1e2703fa468fc7093b1528faacd59;
        private pLabel c8af199e0a2c4a7d776bb7ebbe9fc8521;
        private pMultiColumnCombo cb6c4b4fb984753bc365480de4291710f;
        private pMultiColumnCombo c46e1f78bb8380180c5454b4d18630c92;
        private pLabel cd5b9488d9c0097db8dd5810e8a6ed9c4;
        private pLabel c3ad13c4bd94d7f74a87f56d97eae9811;
        private pMultiColumnCombo ce47a801686ab1dea34fcb8116835446d;
        private pLabel c2a491f4c752586f98248134f2b88ddbb;
        private pMultiColumnCombo cbda25a1c8f72936de0bdbb012f3b2897;
        private pLabel c0ac50641b9c95b6ba5d161ebc475d153;
        private pMultiColumnCombo cf72f1bb6a6c7e41e1c4da44ae2992258;
        private pCheckBox ca539977575b6398f27e7e072eec2f8ec;
        private pLabel c7a920fa2042b0b8266f569499ffc49be;
        private pTextBox c04b9fe4cc62d94b7cd7b8c4678f1bae2;
        private pLabel ca49dcc552c4516b2f49acb69c651fb6c;
        private pLabel c6efc7c18c80c01e612bef2e6a3c3c7e5;
        private pTextBox c8350c429abe43084e1c430ffb19c456a;
        private pLabel ccf74540639796cc08ca4083c47a8b6d7;
        private TabPage c0d9ddf0e3cbf144738028dfb1fb4a77b;
        private pLabel c81f99dd67e80f8459550643cd6f7a8d8;
        private pTextBox cffead96dadc321427abd58ffdb076fa8;
        private pLabel c93160a6893a0ec1ec32f9c7788c28383;
        private pCheckBox cbf18aacb8fbb308d81991a671a92eb79;
        private pCheckBox ce6396f3938b57c6bfc858e709f04311d;
        private pCheckBox c8385fee9de1fff7a548d411b19b4182d;
        private pMultiColumnCombo c58ad284aed8e750df86ee9216e5465e0;
        private pMultiColumnCombo c8b860e01101facedd12765760bca1b82;
        private pLabel c01fc5e96dcbb0772d2b613548d73e838;
        private pLabel c205606a1d3b5a743f3a5ba53837c85af;
        /// <summary>
        /// This is the only tool strip field declared in this class.
        /// </summary>
        private pToolStrip c7648a651a20aa6611ff5261b24667b38;
        private pMultiColumnCombo c3aa0f0388aa88e2fa106654bc2ed6b49;
        private pMultiColumnCombo c11a519725ec5d1c3fa003f8de094d053;
        private pLabel c73da28a618107b1b3d8f4d63da9f3f98;
        private pLabel c3002034a2ff52cf457533e46e889c62a;
        private pCheckBox c5f63172b1c3bcf7724f4c41779ca84d2;
        private pLabel cbb76a6fc1ba7784353ae1e90875c226d;
        private pTextBox c70599dcb184246bae3734c3234ff7920;
        private pLabel c4910882239f04b4d9b06ed8e3f001660;
        private pComboBox c4295476afd35f63fd56bce6f4681f928;
        private pLabel c127046268a53fcb09ba369abd1e876c5;
        private pLabel c3fd8d15ab6b593331e61f0e66c404246;
        private TabPage ce733f1488aad2d3ae91092effd7ec67a;
        private pTextBox c7cce02ceada9e3e10f3f4fefb4ace569;
        private pLabel cb3be2b500d51779318cab927f980e78f;
        private pTextBox c7ed09a0753329d7ebfb28dd32bb1c57b;
        private pLabel ce4080f260d3dd7f5c0c296c464d58614;
        private pTextBox c4939601b74f74ebe849a1489951844f9;
        private pLabel ce4b208204f3cc60bc3debbc5a83ef017;
        private pTextBox cf12343d416c7056164579887024e378d;
        private pLabel c5b11d4601c0c19158fd38d4003746921;
        private pTextBox ca5d8d3e0d6d52cb4a92aa52416918cc6;
        private pLabel caec97679c4946b92f4f5642e4c7652a2;
        private pTextBox ce1baa41617e9451a0974d8932287ecb7;
        private pLabel ce44cbec0110a1bff8fc61d98b2bb8860;
        private pTextBox cdf8fb44e15b4a43465c3cbc472f0d7cc;
        private pLabel cd6fde466d8a06f77756969e700771ee9;
        private pCheckBox c6f7099f3d42df8a3303dd98fc9d69b53;
        private pCheckBox c1b15002e463fbbafcee79063830fa114;
        /// <summary>
        /// This is the only date picker field in this class, and it uses the pComponents
        /// pSpecialDateTimePicker type rather than a standard WinForms date picker.
        /// </summary>
        private pSpecialDateTimePicker c60363946b9b1a83886051832e8704b5a;
        private pLabel ca732eebf929cd9decfeded97c0200644;
        private pLabel c56a86ff70ca86350e4ebdefcfb04d7bf;
        private pLabel c40f7fcbada212db3fad68e6dd2ef72e0;
        private pComboBox c99ed47f5a65b656c6277dff502563b7e;
        private pCheckBox c2d57453a54918b2b8369d5e2cf3349f9;
        private pTextBox c8649666e6980851ff12ae8d8f00c28a3;
        private pLabel ca25222c6f02be79c8cd749b7e07cc974;
        private pTextBox c461a605f20a4c1145205fa6c65def5ed;
        private pLabel cf2932fd3f41c50d2f5cff5a2f8ae9252;
        private pComboBox c7dc58f71a6de99a3d9757d50fbeb252d;
        private pLabel c4feda7d3b185bd286ef5dc9a80a6f275;
        private pLabel cb56401113b28491fde094a853fca1eb0;
        private pCheckBox ca4c236a0fe86705fa7e4f5d208d6911c;
        /// <summary>
        /// pCheckboxSemester keeps its readable name as it stands. Like the other check boxes it is
        /// a pCheckBox, so its checked state is read through that type.
        /// </summary>
        private pCheckBox pCheckboxSemester;
        private pLabel caaf66edcb4bd9f56fa652de85b819401;
        private TabPage cbb48b77db7dd48e05107c2739038a0b0;
        private pLabel c645673feaaa2bc83e1e87976cf9099cb;
        private pLabel c01d9e4b4e632c5f7b8f0f20849532fd1;
        private pLabel c789696f87c03f20ac692bfbf777e4f44;
        private pLabel c77077e73a109286b0cb38f732c60d975;
        private pTextBox c390dff0c8666f643af9f9f3e284ef644;
        private pTextBox ce90ca41139c0ee1bb3c31da4ad81c0ff;
        private pTextBox c7d4cad15bc675aeb73c3067b476fc8ac;
        private pCheckBox c83df2ca30662bff0ac66bfb485117c9a;
        private pMultiColumnCombo c338b8e9ce7c2830cf740e34b49daca61;
        private pLabel cefa59891e04a8d9c0754558bf9d8946d;
        private pMultiColumnCombo c3ab5d119430b93ab83120f3b786e107e;
        private pLabel c06b3522378a2de1983ad251b0774dfeb;
        private pMultiColumnCombo c30d783c15a0a2f21245638b4b5141dab;
        private pLabel ced9f179df4a334afd257419467edb1e4;
        private pCheckBox ca067457a8c3e52052d3cf21802daf926;
        /// <summary>
        /// This field is typed as the plain WinForms CheckBox, resolved through the using directive
        /// at the top, unlike the pCheckBox fields around it. Changing it to pCheckBox changes
        /// which members code can call on it.
        /// </summary>
        private CheckBox c75a5d7028f0cc9812919158f7040da68;
        private pLabel c22964bc7e445eb36966e4af3387e4842;
        private TabPage cb7c9d612fe9a61a43011d9483b6f2fb0;
        private pLabel c44d6cc57d4f95b1095d25894d678ee97;
        private pLabel c26ddf60ee5bb5073c98e59b76e9aa204;
        private pMultiColumnCombo c83966f1f62c7a4235f55f2b5b7974d09;
        private pTextBox c858e6cb1ec70f22ac689f169c28bb77e;
        private pLabel c01b47c4fbd114b240d2242435a2dc909;
        private pCheckBox c43855e11ae7dfc23d81f0d91d72ba0c4;
        private pMultiColumnCombo c67f4d1fa4a1d86efcd7231787eff9cde;
        private pLabel c1a9694e8d96a33ab39e9ab8ffe7dec3d;
        private pLabel c22d61aa5781bf56fe6c28f678bd2bc70;
        private TabPage c5e707ac5cb149d16acb8e445c98ff588;
        private pCheckBox c01a6fec063bbd315c3bd4dd0eea79e4b;
        /// <summary>
        /// This group box is the plain WinForms type, written with its full namespace. The group
        /// boxes declared later use pGroupBox, so the two kinds are not interchangeable where code
        /// expects the pComponents type.
        /// </summary>
        private System.Windows.Forms.GroupBox c002042a3819e235a7d9004917ca68926;
        private pCheckBox cfc2768c38cbba3c7846bb4902e7f9ec2;
        private pLabel c8abeb8ec287791a00592e6d753afbb0d;
        private pMultiColumnCombo ccecab8d44b6cbe38b74dc4625e68ceca;
        private pLabel c4bc6d6f31446f1dd56548cce26c62d32;
        private pMultiColumnCombo c3cba47ef45466cb4ab39e635435af781;
        private pCheckBox c59924a855e8ea4e910f56c14f85f52b9;
        private TabPage cc860cfb91a2dad4de3f07150d8f09b40;
        private pLabel c4f8142c4090ed5f1d2ae734171f14e61;
        private pCheckBox c8a972b9393ab7e436757499147f1a76a;
        /// <summary>
        /// cbxVatKeys is the only field in this class declared public. Code outside the class can
        /// read or replace it, so renaming it or narrowing its access breaks any such caller, and
        /// it may hold a control other than the one this class assigned.
        /// </summary>
        public pMultiColumnCombo cbxVatKeys;
        private pLabel cd2c6187de0a096631caf7404d41ec8de;
        private pNumericUpDown cf254d44267630052043304be280b18a7;
        private pLabel cb6f0cdb32cba6ae4fe07bec322d2604d;
        private pCheckBox cb350008f90c78cc589e901708b26aba7;
        private pCheckBox cd0d038819162845c05bb3bc92d74f55e;
        /// <summary>
        /// This plain CheckBox is written with its full namespace, while the one above is written
        /// without it. Both names refer to the same type.
        /// </summary>
        private System.Windows.Forms.CheckBox c5156445021b279e97eee80ea52e3f4fa;
        private pLabel c4dc91739b20e011d095787d92e839836;
        private pMultiColumnCombo cd40f4eb753a0d38631c31856302d1675;
        private pCheckBox ccfdd5eb9f5eed371310430b32374dbef;
        private pLabel c2ba5c4049b985227046bfcd466a467db;
        private pComboBox c766e4d2245d2b5aafd7026c732c24e9f;
        private pTextBox c14873426c12b3775f1c262f4e5ea9342;
        private pLabel c8927ed8a11eae7c5dd7b2cc2a5047849;
        private pCheckBox c62de4ba185f7bb19f415a1ed67431ff7;
        private pCheckBox c99d0ca5b83b09f0ea2dbf84a51b30f87;
        private pCheckBox c83cd7b620128c830e9e8d53dc56349b1;
        private pTextBox c31db5dd7cdca62baafb0e619de387b8a;
        private pLabel c3cba47c90326ce50fff4dcb346249473;
        /// <summary>
        /// This long run of pCheckBox fields has no grouping object in the class. Any enabling,
        /// reading or saving across the run has to name each field one by one.
        /// </summary>
        private pCheckBox c45306391ba9488d8fcb041e14e8d41b6;
        private pCheckBox ceb3ae0fd19d7b3cf35adf11b745bcbae;
        private pCheckBox cff5cf7dd31f9758537cd3d859582f690;
        private pCheckBox c8368970a47ded2453d247a20be2c0f35;
        private pCheckBox c86079be130515cadc9a7343b7dd081b2;
        private pCheckBox c76e76bddfd9ea7f1aa8ccd58012c9d3e;
        private pCheckBox c10e5d3548907d8cb8f6438fb7e6414cd;
        private pCheckBox c4918f3b46c73b98851971908d3285443;
        private pCheckBox c402aabab28d5909ca73ecfab36826945;
        private pCheckBox c9778465c3d9f7342cd2a13bb82968ab9;
        private pCheckBox c295ed657326605eaa12b98650ed12883;
        private pCheckBox c2990f33917c743a1a64c19279bb9d53f;
        private pCheckBox cd04053a5955ab5a1be31197087b5a4fb;
        private pCheckBox ced644e21aad6d289c1cc4c031c91e0bd;
        private pCheckBox cedb7324097f8247292d010c44d548e2a;
        private pCheckBox cd811841d7f1abeffa47e0153e02d1f44;
        private pCheckBox c6a28986029ac70557480190233fb5985;
        private pCheckBox ca320e6024f7a2b45f17c44fcd185448d;
        private pCheckBox c3e4e5f8ae7e01f674a3dc324d3f7b61f;
        private pLabel cb491dbf0c5125725dedc502e6ea985cb;
        private pComboBox c27cb246498780ccf12e69cefe1e759a9;
        private pCheckBox c92ad774fb0950e1ed93f77502731c6a7;
        private pCheckBox c36046c298f6af76e853910c101982571;
        private pCheckBox c7d92fc51f80020a329b0de05e7151aa8;
        private pCheckBox cced2d841e0d170267ad985e2235c06ea;
        private pCheckBox c58c6b7493b0b9aca28cc7b90e307002a;
        private pCheckBox c58463a6a6d3368cdf142b6e23f3f8e2b;
        private pCheckBox c435ae8e0a65b5004c862fcb5b6a29bc7;
        private pCheckBox c4e9847b2c03918fdfc9ebcd4eba1bdc6;
        private pCheckBox c08cfc5faac871ad76430d0381f932a68;
        private pCheckBox c302e9c6335f426f14c1933f0eb9182ab;
        /// <summary>
        /// These three are the only radio button fields here. WinForms makes radio buttons exclude
        /// each other only when they share a parent container, so whether checking one clears the
        /// others depends on where they are placed.
        /// </summary>
        private pRadioButton c8af825cd22de0e0e2088e6195f4af401;
        private pRadioButton cd681d11f850e1514b1b1f50edc564628;
        private pRadioButton c1eaf14fe0e57b70cd0bdf4c3d787d96e;
        private pLabel c17866cde563e3c4bf0909bb0691aab1c;
        private pCheckBox c3d75258fc0ee03658c2d06b35e720b36;
        private pLabel c125c83901514269897f096a6f5ccdb35;
        private TabPage cd89a4ae9d2cefe2baa1a9869deec6478;
        private pCheckBox ca8f84e7d49ea2ee8b848c9b114189750;
        private pCheckBox cfd5f0be441eeb23f45cb04a1cb78c925;
        private pLabel ccb73a22441a22d87b875d7ee361bf802;
        private pCheckBox cef4082e3f4e13038f3236936f17062f8;
        private pCheckBox ce7c03099299f6b1d7ac11e04fb85a59c;
        private pLabel cb94b34d4eac28bf9e8b10bb5f0f635b1;
        private pTextBox c47bdb4d67cc659ea1db934075e4ae97a;
        private pLabel cde5f75c77ed822e1267b041221378191;
        private TabPage c2851acda73b6a55cb8efd7b82101dd44;
        private pCheckBox cfae43cd7a05c02509cf046281048e442;
        private pLabel ce6d21da27b061bdcd3b268354a7316dc;
        private pTextBox c04ba12e5ef4601524276bfb0266a5e75;
        private pCheckBox cf75f7b5a189b8513001a95d0a9347018;
        private pCheckBox c3301249ffda846e4256d5705fc3856d2;
        private pCheckBox c0a26f2a51d3b3cfa874766742dca1221;
        private pCheckBox c7360f4c50cbe2c022b8aec4c347b538f;
        private pCheckBox c7b341d14d7cf92c7973820bea334aed0;
        private pCheckBox c7303a66d6ed490f49945af8da5c3f3ff;
        private pCheckBox c19940c58097f06e998f6577cc4fd4966;
        private pCheckBox c29477752106440773eab17a020a196fb;
        private pLabel cdf8877ba78d343e93693ae4bc9041f8b;
        private pTextBox cea701150542da53895bee26d1d6e6518;
        private pPanel c11864f9748e782949afc104a5d944a3a;
        /// <summary>
        /// From here on, several fields use the plain System.Windows.Forms Label and TextBox types
        /// instead of pLabel and pTextBox. Code written against the pComponents types cannot take
        /// these fields without changing their declared types.
        /// </summary>
        private System.Windows.Forms.Label ccb572bc969fa1c68b45743615d14c1f9;
        private System.Windows.Forms.TextBox ceb5b40c64f31045e9bcff3b089709a3c;
        private System.Windows.Forms.Label c08c90dfb9c67515d9033c52d6aac868b;
        /// <summary>
        /// tbSupportMaterialTitle is a plain WinForms TextBox, so its Text property is the standard
        /// one. Any formatting or validation that the pTextBox fields may offer does not apply
        /// here.
        /// </summary>
        private System.Windows.Forms.TextBox tbSupportMaterialTitle;
        private System.Windows.Forms.Label cad55e42ebd183d4ba1d2e4fb91e61a5e;
        private System.Windows.Forms.TextBox c19b0927397aae54c3f37d63ae2e7e796;
        private System.Windows.Forms.Label c5a4d12ae513300cc61cd05f59e676371;
        private System.Windows.Forms.TextBox c66c1c5da581e35e091565ef8b24d2595;
        private System.Windows.Forms.Label c899f2517748d1c3f54cd0b6f87bcbb04;
        private System.Windows.Forms.Label ca58a5882f6c7fe27e6da5b09ab16a162;
        private pCheckBox cc2c74b9ca131fd787c5bae6a17727686;
        private System.Windows.Forms.TextBox c4354c5b4a9c3c2f617dcfaf1745f9a15;
        private System.Windows.Forms.Label c79f4ed0c6bd817d225d85c6aeb6952fe;
        private pTextBox c558568ffc6052582320dfe79c9d52c02;
        private pCheckBox ccedb4a3bd37384cea5e388f8bcb23544;
        private pTextBox ceadf4e588babef92d755d86b5c808059;
        /// <summary>
        /// This is another plain WinForms check box, written with its full namespace, among
        /// pCheckBox fields. Code that needs pCheckBox-specific members must leave it out.
        /// </summary>
        private System.Windows.Forms.CheckBox ceeeec24d3ccbcc961f68576af0c959ad;
        private pCheckBox c33fff2a4731dc29994c15d05587594ab;
        private pCheckBox c5ad5e683d45da2de4540da8d41a0dff9;
        /// <summary>
        /// These two group boxes use pGroupBox, unlike the plain GroupBox declared earlier in the
        /// class.
        /// </summary>
        private pGroupBox cd2cb11a432b440fd3109a5b921cbeb78;
        private pGroupBox c94ad6f98ae38e585f4a87ab82a314b66;
        private pComboBox c28acb6c08a510f638034a8e74b226f62;
        private pLabel cb49577a92d4654fc2c10786cc8d98b4e;
        /// <summary>
        /// cbShowProgramTitle keeps its readable name as it stands and is a pCheckBox like most of
        /// the check box fields.
        /// </summary>
        private pCheckBox cbShowProgramTitle;
        private pTextBox c2279aa35c720623449419a22314a5284;
        /// <summary>
        /// This is the last field in the region. A new control field added after it holds null,
        /// like the rest, until it is assigned.
        /// </summary>
        private pLabel c09a44c01f83fdbb038799ce779747d83;
        #endregion
    }
}
