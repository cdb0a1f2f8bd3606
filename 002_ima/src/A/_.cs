/*
 * Loads a fixed set of database lookup tables into static fields that the rest of the program
 * reads, and derives a few default IDs and settings from their rows. LoadAll runs every loader in
 * one fixed order, ending with LoadMainDbRef4. Most loaders follow one pattern: get the query text
 * from StringTable, run it through DBUtils.GetDataSet, and on a nonzero BasePackage.Result write
 * LogMessage to the IMA log instead of throwing. Some queries are formatted with GV.gv values
 * (main DB name, user language, current data catalog), which are read at call time and so must be
 * set before LoadAll runs. Derived IDs start at -1, settings start empty, and a failed or empty
 * load leaves them at their previous values.
 */
namespace A{internal class ReferenceData{public static Utils.Definitions.TDataSetStruct Credentials;public static Utils.Definitions.TDataSetStruct Ref2;public static Utils.Definitions.TDataSetStruct FlagRefs;public static Utils.Definitions.TDataSetStruct Ref4;public static Utils.Definitions.TDataSetStruct CpgList;public static Utils.Definitions.TDataSetStruct VpgList;public static Utils.Definitions.TDataSetStruct Ref7;public static Utils.Definitions.TDataSetStruct Ref8;public static Utils.Definitions.TDataSetStruct Ref9;public static Utils.Definitions.TDataSetStruct LanguageRef;public static Utils.Definitions.TDataSetStruct Ref11;public static Utils.Definitions.TDataSetStruct Ref12;public static Utils.Definitions.TDataSetStruct Ref13;public static Utils.Definitions.TDataSetStruct Ref13Detail;public static Utils.Definitions.TDataSetStruct MainDbRef4;public static Utils.Definitions.TDataSetStruct MainDbRef1;public static Utils.Definitions.TDataSetStruct MainDbRef2;public static Utils.Definitions.TDataSetStruct CatalogRef;public static Utils.Definitions.TDataSetStruct KeyedRef;public static Utils.Definitions.TDataSetStruct MainDbRef3;public static Utils.Definitions.TDataSetStruct Ref20;public ReferenceData(){}public static int Ref13FirstID=-1; public static int Ref13SecondID=-1; public static int FirstFlagID=-1; public static int SecondFlagID=-1; public static int KeyedRefID=-1; public static string SettingA1=""; public static string SettingA2=""; public static string SettingB1=""; public static string SettingB2=""; public static void LoadAll(){LoadCredentials(); LoadRef2(); LoadDefaultFlags(); LoadRef4(); LoadCpg(); LoadVpg(); LoadRef7(); LoadRef8(); LoadRef9(); LoadLanguageRef(); LoadRef11(); LoadRef12(); LoadPairedRefs(); LoadMainDbRefs(); LoadCatalogRef(); LoadMainDbRef3(); LoadKeyedRef(); LoadSettingPairA(); LoadSettingPairB(); LoadRef20(); LoadMainDbRef4();}

/// <summary>
/// Wrapped in a catch-all, so an exception from the query or the log write is swallowed. If
/// GetDataSet itself throws, no assignment happens and MainDbRef4 keeps its previous value.
/// </summary>
public static void LoadMainDbRef4(){try{MainDbRef4=DatabaseUtils.DBUtils.GetDataSet(string.Format(StringTable.Get(3673123), GV.gv.IMA_MainDBName)); if(MainDbRef4.BasePackage.Result!=0){ima
.FileUtils.WriteInLogIMA(StringTable.Get(3673194)+MainDbRef4.BasePackage.LogMessage     ); return;}}catch{}}
/// <summary>
/// No dataset field is kept and BasePackage.Result is not checked; only the first row's two columns
/// are copied into SettingA1 and SettingA2. With zero rows, or if an exception is swallowed (for
/// example, a missing table or column), both settings keep their previous values, initially "".
/// </summary>
public static void LoadSettingPairA(){try{Utils.Definitions.TDataSetStruct ds=DatabaseUtils.DBUtils.GetDataSet(StringTable.Get(777713)); if(ds.dataSet.Tables[0].Rows.Count>0){SettingA1=ds.dataSet.Tables[0].Rows[0][StringTable.Get(668301)].ToString(); SettingA2=ds.dataSet.Tables[0].Rows[0][StringTable.Get(668392)].ToString();}}catch{}}
/// <summary>
/// Same scheme as LoadSettingPairA, with its own query and columns, filling SettingB1 and
/// SettingB2.
/// </summary>
public static void LoadSettingPairB(){try{Utils.Definitions.TDataSetStruct ds=DatabaseUtils.DBUtils.GetDataSet(StringTable.Get(1676847)); if(ds.dataSet.Tables[0].Rows.Count>0){SettingB1=ds.dataSet.Tables[0].Rows[0][StringTable.Get(1676908)].ToString(); SettingB2=ds.dataSet.Tables[0].Rows[0][StringTable.Get(1676943)].ToString();}}catch{}}

/// <summary>
/// On success, scans the rows for the first one whose key column, as a string, equals a fixed
/// StringTable value. That row's ID column becomes KeyedRefID, with -1 if it cannot be read as an
/// int. If no row matches, KeyedRefID keeps its previous value.
/// </summary>
public static void LoadKeyedRef(){string query=StringTable.Get(1538845); KeyedRef=DatabaseUtils.DBUtils.GetDataSet(query); if(KeyedRef.BasePackage.Result!=0){ima.FileUtils.WriteInLogIMA(StringTable.Get(3673231)+KeyedRef.BasePackage.LogMessage);} else{
// The == comparison on ToString() results is an ordinal, case-sensitive string match, and break
// makes the first matching row win.
foreach(System.Data.DataRow row in KeyedRef.dataSet.Tables[0].Rows){if(row[StringTable.Get(1262746)].ToString()==StringTable.Get(1031912)){KeyedRefID=ima.FinFunc.GetObjValInt(row[StringTable.Get(1262725)],-1); break;}}}}
/// <summary>
/// After a successful load, one column in every row is decrypted in place with GV.gv.EncodePwd, so
/// anything reading Credentials sees decrypted values. Each call re-queries the database, so the
/// values are never decrypted twice.
/// </summary>
public static void LoadCredentials(){string query=StringTable.Get(3673272); Credentials=DatabaseUtils.DBUtils.GetDataSet(query); if(Credentials.BasePackage.Result!=0){ima.FileUtils.WriteInLogIMA(StringTable.Get(3674892)+Credentials.BasePackage.LogMessage);} else{
foreach(System.Data.DataRow row in Credentials.dataSet.Tables[0].Rows){row[StringTable.Get(501541)]=Utils.EncodeDecode.DecryptNew(row[StringTable.Get(501541)].ToString(),GV.gv.EncodePwd);}}}
/// <summary>
/// The field is assigned before the result check, so after a failure it still holds the failed
/// result; readers should check BasePackage.Result before using dataSet.
/// </summary>
public static void LoadRef2(){string query=StringTable.Get(3674933); Ref2=DatabaseUtils.DBUtils.GetDataSet(query); if(Ref2.BasePackage.Result!=0){ima.FileUtils.WriteInLogIMA(StringTable.Get(3675161)+Ref2.BasePackage.LogMessage);}}
/// <summary>
/// Both IDs come from the same ID column but are chosen by two different boolean columns. There is
/// no break, so the last flagged row wins: rows (id 3, flagged) then (id 5, flagged) leave
/// FirstFlagID = 5.
/// </summary>
public static void LoadDefaultFlags(){string query=StringTable.Get(3675204); FlagRefs=DatabaseUtils.DBUtils.GetDataSet(query); if(FlagRefs.BasePackage.Result!=0){ima.FileUtils.WriteInLogIMA(StringTable.Get(3675522)+FlagRefs.BasePackage.LogMessage);} else{
foreach(System.Data.DataRow row in FlagRefs.dataSet.Tables[0].Rows){if(Utils.gf.GetBoolVal(row[StringTable.Get(1735398)])){FirstFlagID=ima.FinFunc.GetObjValInt(row[StringTable.Get(1486614)],-1);}if(Utils.gf.GetBoolVal(row[StringTable.Get(3675569)])){SecondFlagID=ima.FinFunc.GetObjValInt(row[StringTable.Get(1486614)],-1);}}}}
public static void LoadRef4(){string query=StringTable.Get(2249151); Ref4=DatabaseUtils.DBUtils.GetDataSet(query); if(Ref4.BasePackage.Result!=0){ima.FileUtils.WriteInLogIMA(StringTable.Get(3675622)+Ref4.BasePackage.LogMessage);}}
/// <summary>
/// Unlike LoadDefaultFlags, this breaks on the first row whose flag column is true and writes its
/// ID into the global GV.gv.CPG_Default. If no row is flagged, CPG_Default is left unchanged.
/// </summary>
public static void LoadCpg(){string query=StringTable.Get(3675657); CpgList=DatabaseUtils.DBUtils.GetDataSet(query); if(CpgList.BasePackage.Result!=0){ima.FileUtils.WriteInLogIMA(StringTable.Get(3676107)+CpgList.BasePackage.LogMessage);} else{
foreach(System.Data.DataRow row in CpgList.dataSet.Tables[0].Rows){if(Utils.gf.GetBoolVal(row[StringTable.Get(3676166)])){GV.gv.CPG_Default=ima.FinFunc.GetObjValInt(row[StringTable.Get(1246145)],-1); break;}}}}
/// <summary>
/// Same first-flagged-row rule as LoadCpg, setting GV.gv.VPG_Default.
/// </summary>
public static void LoadVpg(){string query=StringTable.Get(3676189); VpgList=DatabaseUtils.DBUtils.GetDataSet(query); if(VpgList.BasePackage.Result!=0){ima.FileUtils.WriteInLogIMA(StringTable.Get(3676647)+VpgList.BasePackage.LogMessage);} else{
foreach(System.Data.DataRow row in VpgList.dataSet.Tables[0].Rows){if(Utils.gf.GetBoolVal(row[StringTable.Get(3676702)])){GV.gv.VPG_Default=ima.FinFunc.GetObjValInt(row[StringTable.Get(1246212)],-1); break;}}}}
public static void LoadRef7(){string query=StringTable.Get(3676725); Ref7=DatabaseUtils.DBUtils.GetDataSet(query); if(Ref7.BasePackage.Result!=0){ima.FileUtils.WriteInLogIMA(StringTable.Get(3676957)+Ref7.BasePackage.LogMessage);}}
public static void LoadRef8(){string query=StringTable.Get(2522151); Ref8=DatabaseUtils.DBUtils.GetDataSet(query); if(Ref8.BasePackage.Result!=0){ima.FileUtils.WriteInLogIMA(StringTable.Get(3676996)+Ref8.BasePackage.LogMessage);}}
public static void LoadRef9(){string query=StringTable.Get(3677039); Ref9=DatabaseUtils.DBUtils.GetDataSet(query); if(Ref9.BasePackage.Result!=0){ima.FileUtils.WriteInLogIMA(StringTable.Get(3677419)+Ref9.BasePackage.LogMessage);}}
/// <summary>
/// The query is formatted with the current user's LanguageID, so the result reflects whichever user
/// data is loaded when this runs.
/// </summary>
public static void LoadLanguageRef(){string query=string.Format(StringTable.Get(3677444),GV.gv.UserData.LanguageID); LanguageRef=DatabaseUtils.DBUtils.GetDataSet(query); if(LanguageRef.BasePackage.Result!=0){ima.FileUtils.WriteInLogIMA(StringTable.Get(3678406)+LanguageRef.BasePackage.LogMessage);}}
public static void LoadRef11(){string query=StringTable.Get(3678451); Ref11=DatabaseUtils.DBUtils.GetDataSet(query); if(Ref11.BasePackage.Result!=0){ima.FileUtils.WriteInLogIMA(StringTable.Get(3678689)+Ref11.BasePackage.LogMessage);}}
public static void LoadRef12(){string query=StringTable.Get(175771); Ref12=DatabaseUtils.DBUtils.GetDataSet(query); if(Ref12.BasePackage.Result!=0){ima.FileUtils.WriteInLogIMA(StringTable.Get(3678720)+Ref12.BasePackage.LogMessage);}}
/// <summary>
/// Runs in stages: the detail query runs only if the first succeeds, and both failures log with the
/// same prefix. The two ID lookups run only when both datasets load.
/// </summary>
public static void LoadPairedRefs(){string query=StringTable.Get(3678759); Ref13=DatabaseUtils.DBUtils.GetDataSet(query); if(Ref13.BasePackage.Result!=0){ima.FileUtils.WriteInLogIMA(StringTable.Get(3678983)+Ref13.BasePackage.LogMessage);} else{query=StringTable.Get(3679034);
Ref13Detail=DatabaseUtils.DBUtils.GetDataSet(query); if(Ref13Detail.BasePackage.Result!=0){ima.FileUtils.WriteInLogIMA(StringTable.Get(3678983)+Ref13Detail.BasePackage.LogMessage);} else{Utils.Definitions.TDataSetStruct QI;
// Each lookup reads one column of row 0, and its Result is not checked. An empty result or missing
// column throws inside the try and is swallowed, leaving that ID at its previous value, initially
// -1.
QI=DatabaseUtils.DBUtils.GetDataSet(StringTable.Get(3679258)); try{ Ref13FirstID=ima.FinFunc.GetObjValInt(QI.dataSet.Tables[0].Rows[0][StringTable.Get(1421466)],-1);} catch{}
QI=DatabaseUtils.DBUtils.GetDataSet(StringTable.Get(3679414)); try{ Ref13SecondID=ima.FinFunc.GetObjValInt(QI.dataSet.Tables[0].Rows[0][StringTable.Get(1421466)],-1);} catch{}}}}
/// <summary>
/// Both queries are formatted with the main DB name. The second runs only if the first succeeds,
/// and both failures share one log prefix.
/// </summary>
public static void LoadMainDbRefs(){string query=string.Format(StringTable.Get(3679570),GV.gv.IMA_MainDBName); MainDbRef1=DatabaseUtils.DBUtils.GetDataSet(query); if(MainDbRef1.BasePackage.Result!=0){ima.FileUtils.WriteInLogIMA(StringTable.Get(3679702)+MainDbRef1.BasePackage.LogMessage);} else{query=string.Format(StringTable.Get(3679729),GV.gv.IMA_MainDBName);
MainDbRef2=DatabaseUtils.DBUtils.GetDataSet(query); if(MainDbRef2.BasePackage.Result!=0){ima.FileUtils.WriteInLogIMA(StringTable.Get(3679702)+MainDbRef2.BasePackage.LogMessage);}}}
/// <summary>
/// Two format arguments are supplied in this order: the current data catalog, then the main DB
/// name.
/// </summary>
public static void LoadCatalogRef(){string query=string.Format(StringTable.Get(3679913),GV.gv.DataCatalog_Current,GV.gv.IMA_MainDBName); CatalogRef=DatabaseUtils.DBUtils.GetDataSet(query); if(CatalogRef.BasePackage.Result!=0){ima.FileUtils.WriteInLogIMA(StringTable.Get(3680363)+CatalogRef.BasePackage.LogMessage);}}
/// <summary>
/// Formatted with the main DB name only, and loaded without inspecting any rows.
/// </summary>
public static void LoadMainDbRef3(){string query=string.Format(StringTable.Get(3680392),GV.gv.IMA_MainDBName); MainDbRef3=DatabaseUtils.DBUtils.GetDataSet(query); if(MainDbRef3.BasePackage.Result!=0){ima.FileUtils.WriteInLogIMA(StringTable.Get(3680517)+MainDbRef3.BasePackage.LogMessage);}}
/// <summary>
/// A plain load-and-log loader with no row processing. LoadAll calls it just before LoadMainDbRef4.
/// </summary>
public static void LoadRef20(){string query=StringTable.Get(3680562); Ref20=DatabaseUtils.DBUtils.GetDataSet(query); if(Ref20.BasePackage.Result!=0){ima.FileUtils.WriteInLogIMA(StringTable.Get(3680748)+Ref20.BasePackage.LogMessage);}}}}
