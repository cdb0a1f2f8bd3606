/*
 * Fills the shared sql_main list with an ordered batch of MySQL statements for the Upd0122156
 * update. The statements create lookup tables, alter existing ones and load their reference rows.
 * BuildSQL_main only builds text: it opens no connection and runs nothing, so whatever reads
 * sql_main decides how and when the batch runs. List order is the contract. Tables are created
 * before rows go into them, columns are added before inserts name them, and rows that find other
 * rows through subqueries come after the rows they look for. Clearing the list first means a
 * second call rebuilds the same batch instead of appending to it.
 */
using MySql.Data.MySqlClient;

namespace VeltaRia.Upd1
{
    partial class Upd0122156
    {
        /// <summary>
        /// Static and parameterless, so its only output is the state of sql_main. Each Add appends
        /// exactly one SQL statement; some strings span several lines or carry a multi-row VALUES
        /// list, but none packs two statements together, so one list entry is one statement to
        /// execute. The CREATE TABLE statements have no IF NOT EXISTS, so they would fail on a
        /// database that already has the table. Tables that get no delete before their inserts
        /// would receive a second copy of their rows if the batch ran twice.
        /// </summary>
        public static void BuildSQL_main()
        {
            // Emptied first because sql_main is class state shared across calls, not a local.
            // Without this, a second call would append every statement again after the first set,
            // and the resulting batch would try to create each table twice and insert each lookup
            // row twice.
            sql_main.Clear();



            // pensiontypes is not created here, so it must already exist when the batch runs.
            // Deleting every row first replaces its content instead of merging with it, so
            // afterwards the table holds only the ten codes inserted next. DELETE does not reset
            // an InnoDB auto-increment counter, so any generated key the table has keeps counting
            // from where it was, and the new rows can get different keys than the rows removed.
            sql_main.Add("delete from pensiontypes");
            // PensT_Code is written as a quoted string, '0' through '9' across these ten inserts,
            // one row per statement. A lookup should therefore compare the code as text.
            // PensT_Name holds the Hungarian display text, and no other statement in this batch
            // refers to these rows.
            sql_main.Add("insert into pensiontypes (PensT_Name, PensT_Code) values ('nem részesül nyugellátásban', '0');");
            sql_main.Add("insert into pensiontypes (PensT_Name, PensT_Code) values ('korhatár előtti ellátásban részesül', '1');");
            sql_main.Add("insert into pensiontypes (PensT_Name, PensT_Code) values ('szolgálati járandóságban részesül', '2');");
            sql_main.Add("insert into pensiontypes (PensT_Name, PensT_Code) values ('rehabilitációs járadékban részesül a 2011. dec. 31-én hatályos jogszabály alapján', '3');");
            sql_main.Add("insert into pensiontypes (PensT_Name, PensT_Code) values ('rehabilitációs ellátásban részesül', '4');");
            sql_main.Add("insert into pensiontypes (PensT_Name, PensT_Code) values ('rokkantsági ellátásban részesül', '5');");
            sql_main.Add("insert into pensiontypes (PensT_Name, PensT_Code) values ('bányászok egészségkárosodási járadékában részesülő személy', '6');");
            sql_main.Add("insert into pensiontypes (PensT_Name, PensT_Code) values ('a nők kedvezményes öregségi nyugdíjában részesülő személy', '7');");
            sql_main.Add("insert into pensiontypes (PensT_Name, PensT_Code) values ('öregségi nyugdíjkorhatár fölötti öregségi nyugdíjas', '8');");
            sql_main.Add("insert into pensiontypes (PensT_Name, PensT_Code) values ('átmeneti bányászjáradékban részesül', '9');");

            // New table with an auto-increment key and one nullable name column and no separate
            // code column, so ms_id is the only key these rows carry. The utf8_general_ci
            // collation lets the accented Hungarian names store correctly and compare without
            // regard to case. Because the table is created right here and starts empty, the insert
            // below needs no preceding delete.
            sql_main.Add(@"CREATE TABLE `marital_status` (
	                `ms_id` INT NOT NULL AUTO_INCREMENT,
	                `ms_name` VARCHAR(255) NULL,
	                PRIMARY KEY (`ms_id`)
                )
                COLLATE='utf8_general_ci'
                ENGINE=InnoDB;");

            // One multi-row insert. With no other inserts running at the same time, the six names
            // get consecutive IDs in list order in the fresh table, 1 for the first name through 6
            // for the last. A stored ms_id of 4 therefore refers to the fourth name listed, so
            // reordering this list would change which name every stored ID points to.
            sql_main.Add("insert into marital_status (ms_name) values ('nőtlen'), ('nős'), ('hajadon'), ('férjezett'), ('elvált'), ('özvegy');");

            // Lookup for child support categories, with a code and a name that are both nullable
            // VARCHAR. Unlike marital_status, this CREATE names no collation, so the table takes
            // the database default. Comparisons on its accented names may therefore follow
            // different rules from tables that set utf8_general_ci explicitly.
            sql_main.Add(@"CREATE TABLE `empl_childsupport` (
	                `EmplChildSupport_ID` INT(11) NOT NULL AUTO_INCREMENT,
	                `EmplChildSupport_Code` VARCHAR(255) NULL DEFAULT NULL,
	                `EmplChildSupport_Name` VARCHAR(255) NULL DEFAULT NULL,
	                PRIMARY KEY (`EmplChildSupport_ID`)
                )
                ENGINE=InnoDB;");
            sql_main.Add("INSERT INTO `empl_childsupport` (`EmplChildSupport_Code`, `EmplChildSupport_Name`) VALUES ('1', 'Kedvezményezett eltartott');");
            sql_main.Add("INSERT INTO `empl_childsupport` (`EmplChildSupport_Code`, `EmplChildSupport_Name`) VALUES ('2', 'Eltartott');");
            sql_main.Add("INSERT INTO `empl_childsupport` (`EmplChildSupport_Code`, `EmplChildSupport_Name`) VALUES ('3', 'Felváltva gondozott gyermek');");
            sql_main.Add("INSERT INTO `empl_childsupport` (`EmplChildSupport_Code`, `EmplChildSupport_Name`) VALUES ('4', 'Kedvezménybe nem számítható');");


            // Same shape as empl_childsupport: an auto-increment ID, a VARCHAR code and a VARCHAR
            // name, no explicit collation. It is created empty, so the four inserts below need no
            // delete first. The language keys EmplChildRightTitle_Code and
            // EmplChildRightTitle_Name at the end of this method again match its column names.
            sql_main.Add(@"CREATE TABLE `empl_childrighttitle` (
	                    `EmplChildRightTitle_ID` INT(11) NOT NULL AUTO_INCREMENT,
	                    `EmplChildRightTitle_Code` VARCHAR(255) NULL DEFAULT NULL,
	                    `EmplChildRightTitle_Name` VARCHAR(255) NULL DEFAULT NULL,
	                    PRIMARY KEY (`EmplChildRightTitle_ID`)
                    )
                    ENGINE=InnoDB;");
            // Codes start at '4', not '1'. In the fresh table the row with code '4' gets
            // EmplChildRightTitle_ID 1, code '5' gets 2, code '6' gets 3 and code '7' gets 4. ID
            // and code differ by three on every row here, so a lookup must use the column it
            // means; treating one as the other selects the wrong title.
            sql_main.Add("INSERT INTO `empl_childrighttitle` (`EmplChildRightTitle_Code`, `EmplChildRightTitle_Name`) VALUES ('4', 'Gyermek után családi pótlékra jogosult, vagy ilyen jogosulttal közös háztartásban élő házastárs, de családi pótlékra nem jogosult');");
            sql_main.Add("INSERT INTO `empl_childrighttitle` (`EmplChildRightTitle_Code`, `EmplChildRightTitle_Name`) VALUES ('5', 'Családi pótlékra saját jogán jogosult, vagy ilyen jogosulttal közös háztartásban élő hozzátartozó');");
            sql_main.Add("INSERT INTO `empl_childrighttitle` (`EmplChildRightTitle_Code`, `EmplChildRightTitle_Name`) VALUES ('6', 'Rokkantsági járadékban részesül, vagy ilyen személlyel közös háztartásban élő hozzátartozó');");
            // Last of the four right-title rows. Each name is stored exactly as written, long text
            // included; VARCHAR(255) holds names of that length. Whatever shows these titles gets
            // the whole Hungarian sentence, not a short label.
            sql_main.Add("INSERT INTO `empl_childrighttitle` (`EmplChildRightTitle_Code`, `EmplChildRightTitle_Name`) VALUES ('7', 'Várandós, vagy várandós nő közös háztartásban élő házastársa');");


            // StatClass_IsSum is TINYINT(1) NOT NULL with default 0, so a row inserted without the
            // flag counts as an ordinary line; only rows written with 1 below are marked as sums.
            // Codes are VARCHAR because they hold dotted values such as '1.10', which an integer
            // column could not store.
            sql_main.Add(@"CREATE TABLE `statistical_classification` (
	                    `StatClass_ID` INT(11) NOT NULL AUTO_INCREMENT,
	                    `StatClass_Code` VARCHAR(255) NULL DEFAULT NULL,
	                    `StatClass_Name` VARCHAR(255) NULL DEFAULT NULL,
	                    `StatClass_IsSum` TINYINT(1) NOT NULL DEFAULT '0',
	                    PRIMARY KEY (`StatClass_ID`)
                    )
                    COLLATE='utf8_general_ci'
                    ENGINE=InnoDB;");

            // Code '0' is the only code here without a dot. It comes first both as text and by
            // insert order, so in the fresh table it gets StatClass_ID 1.
            sql_main.Add("INSERT INTO `statistical_classification` (`StatClass_Code`, `StatClass_Name`, `StatClass_IsSum`) VALUES ('0', 'Állományba nem tartozó', 0);");
            sql_main.Add("INSERT INTO `statistical_classification` (`StatClass_Code`, `StatClass_Name`, `StatClass_IsSum`) VALUES ('1.1', 'Teljes munkaidőben alkalmazásban álló fizikai foglalkozásúak', 0);");
            sql_main.Add("INSERT INTO `statistical_classification` (`StatClass_Code`, `StatClass_Name`, `StatClass_IsSum`) VALUES ('1.2', 'Teljes munkaidőben alkalmazásban álló szellemi foglalkozásúak', 0);");
            sql_main.Add("INSERT INTO `statistical_classification` (`StatClass_Code`, `StatClass_Name`, `StatClass_IsSum`) VALUES ('1.3', 'Nem teljes munkaidőben alkalmazásban álló (havi átlagban legalább 60 munkaóra teljesítés) fizikai foglalkozásúak', 0);");
            sql_main.Add("INSERT INTO `statistical_classification` (`StatClass_Code`, `StatClass_Name`, `StatClass_IsSum`) VALUES ('1.4', 'Nem teljes munkaidőben alkalmazásban álló (havi átlagban legalább 60 munkaóra teljesítés) szellemi foglalkozásúak', 0);");
            sql_main.Add("INSERT INTO `statistical_classification` (`StatClass_Code`, `StatClass_Name`, `StatClass_IsSum`) VALUES ('1.5', 'Munkaszerződés szerint havi átlagban 60 munkaóránál rövidebb munkaidőben foglalkoztatottak (egyszeri, eseti megbízással munkát végzők nélkül)', 0);");
            sql_main.Add("INSERT INTO `statistical_classification` (`StatClass_Code`, `StatClass_Name`, `StatClass_IsSum`) VALUES ('1.6', 'Egyéb, állományba nem tartozó munkavállalók', 0);");
            sql_main.Add("INSERT INTO `statistical_classification` (`StatClass_Code`, `StatClass_Name`, `StatClass_IsSum`) VALUES ('1.7', 'Egyéb foglalkoztatottak (útmutatóban leírtak szerint)', 0);");
            // IsSum is 1 here and on three more rows, '1.17', '2.5' and '2.8'; every other row
            // carries 0. The flag marks a row whose figure gathers other rows. A plain sum over
            // all rows, flagged ones included, would add those totals on top of the rows they
            // gather.
            sql_main.Add("INSERT INTO `statistical_classification` (`StatClass_Code`, `StatClass_Name`, `StatClass_IsSum`) VALUES ('1.8', 'A szervezet tevékenységében résztvevők száma összesen (1.1-1.7)', 1);");
            sql_main.Add("INSERT INTO `statistical_classification` (`StatClass_Code`, `StatClass_Name`, `StatClass_IsSum`) VALUES ('1.9', 'Ebből (1.1 1.4 ből): 25 év alatti és 55 év feletti munkavállalók', 0);");
            // Codes are text, so ordering by StatClass_Code puts '1.10' to '1.17' between '1.1'
            // and '1.2': after '1.1' the next character is compared, and '1' sorts below '2'. The
            // inserts run in numeric order, so in the fresh table ordering by StatClass_ID gives
            // '1.9' then '1.10'. Use the ID when the listed order is needed.
            sql_main.Add("INSERT INTO `statistical_classification` (`StatClass_Code`, `StatClass_Name`, `StatClass_IsSum`) VALUES ('1.10', 'Ebből (1.8-ból): Közfoglalkoztatott teljes munkaidős fizikai foglalkoztatásúak', 0);");
            sql_main.Add("INSERT INTO `statistical_classification` (`StatClass_Code`, `StatClass_Name`, `StatClass_IsSum`) VALUES ('1.11', 'Ebből (1.8-ból): Közfoglalkoztatott teljes munkaidős szellemi foglalkoztatásúak', 0);");
            sql_main.Add("INSERT INTO `statistical_classification` (`StatClass_Code`, `StatClass_Name`, `StatClass_IsSum`) VALUES ('1.12', 'Ebből (1.8-ból): Közfoglalkoztatott nem teljes munkaidős fizikai foglalkoztatásúak', 0);");
            sql_main.Add("INSERT INTO `statistical_classification` (`StatClass_Code`, `StatClass_Name`, `StatClass_IsSum`) VALUES ('1.13', 'Ebből (1.8-ból): Közfoglalkoztatott nem teljes munkaidős szellemi foglalkoztatásúak', 0);");
            sql_main.Add("INSERT INTO `statistical_classification` (`StatClass_Code`, `StatClass_Name`, `StatClass_IsSum`) VALUES ('1.14', 'Ebből (1.8-ból): Közfoglalkoztatott munkaszerződés szerinti havi átlagban 60 munkaóránál rövidebb munkaidőben foglalkoztatottak', 0);");
            sql_main.Add("INSERT INTO `statistical_classification` (`StatClass_Code`, `StatClass_Name`, `StatClass_IsSum`) VALUES ('1.15', 'Ebből (1.8 ból): Külföldi (nem magyar állampolgárságú) munkavállalók', 0);");
            sql_main.Add("INSERT INTO `statistical_classification` (`StatClass_Code`, `StatClass_Name`, `StatClass_IsSum`) VALUES ('1.16', 'Munkaerő kölcsönző ügynökségtől kölcsönvett munka vállalók átlagos létszáma (nem jelentendők az 1.1 1.8 sorok adataiban)', 0);");
            // Closes the '1.x' block. In the fresh table this block takes IDs 2 to 18, one per
            // code '1.1' to '1.17', following the row for code '0'.
            sql_main.Add("INSERT INTO `statistical_classification` (`StatClass_Code`, `StatClass_Name`, `StatClass_IsSum`) VALUES ('1.17', 'Technikai összesen (1.1-től 1.16-ig)', 1);");
            // The '2.x' rows follow the '1.x' block, so their IDs continue where it stopped. In
            // the fresh table '2.1' gets StatClass_ID 19.
            sql_main.Add("INSERT INTO `statistical_classification` (`StatClass_Code`, `StatClass_Name`, `StatClass_IsSum`) VALUES ('2.1', 'Teljes munkaidőben foglalkoztatott fizikaiak teljesített munkaórái (beleértve a túlórákat is)', 0);");
            sql_main.Add("INSERT INTO `statistical_classification` (`StatClass_Code`, `StatClass_Name`, `StatClass_IsSum`) VALUES ('2.2', 'Teljes munkaidőben foglalkoztatott szellemiek teljesített munkaórái (beleértve a túlórákat is)', 0);");
            sql_main.Add("INSERT INTO `statistical_classification` (`StatClass_Code`, `StatClass_Name`, `StatClass_IsSum`) VALUES ('2.3', 'Nem teljes munkaidőben, de munkaszerződés szerint legalább 60 munkaóra teljesítésére kötelezettek teljesített munkaórái (beleértve a túlórákat is)', 0);");
            sql_main.Add("INSERT INTO `statistical_classification` (`StatClass_Code`, `StatClass_Name`, `StatClass_IsSum`) VALUES ('2.4', 'Munkaszerződés szerint havi átlagban 60 munkaóránál rövidebb munkaidőben foglalkoztatottak teljesített munkaórái (beleértve a túlórákat is)', 0);");
            // Flagged as a sum like '1.8'. The name text mentions the rows it relates to, but
            // nothing in the table links them; any such relation exists only in the name.
            sql_main.Add("INSERT INTO `statistical_classification` (`StatClass_Code`, `StatClass_Name`, `StatClass_IsSum`) VALUES ('2.5', 'Ebből (2.1-2.4-ből): Teljesített túlórák száma összesen', 1);");
            sql_main.Add("INSERT INTO `statistical_classification` (`StatClass_Code`, `StatClass_Name`, `StatClass_IsSum`) VALUES ('2.6', 'Ebből (2.1-2.4-ből): Közfoglalkoztatottak által teljesített munkaórák száma (beleértve a túlórákat is)', 0);");
            sql_main.Add("INSERT INTO `statistical_classification` (`StatClass_Code`, `StatClass_Name`, `StatClass_IsSum`) VALUES ('2.7', 'Munkaerő kölcsönző ügynökségtől kölcsönvett munkavállalók által teljesített munkaórák száma (nem része a 2.1 2.5 sorokban jelentett adatnak)', 0);");
            // Last classification row. Adding 1 row for '0', 17 for '1.x' and 8 for '2.x' gives 26
            // rows, IDs 1 to 26 in the fresh table, and four of them carry IsSum 1.
            sql_main.Add("INSERT INTO `statistical_classification` (`StatClass_Code`, `StatClass_Name`, `StatClass_IsSum`) VALUES ('2.8', 'Technikai összesen (2.1-től 2.7-ig)', 1);");

            // Registers a form in Structure_Forms under the code 'invoice_mon_invagingreport',
            // with parent code 'invoice_mon' and index 400. StructF_FormName and
            // StructF_FormNameStarted hold the same string. The menu insert right after finds this
            // row by its form code, so this statement must run first and the code text must stay
            // the same in both statements.
            sql_main.Add("insert into Structure_Forms (StructF_DisplayName, StructF_FormCode, StructF_FormName, StructF_FormNameStarted, StructF_Index, StructF_ParentCode) " +
                "values ('InvoiceAgingReport', 'invoice_mon_invagingreport', 'frmInvoiceAgingReport', 'frmInvoiceAgingReport', 400, 'invoice_mon');");
            sql_main.Add("insert into Structure_Menus (StructMenu_DisplayName, StructMenu_FormID, StructMenu_GUID, StructMenu_Index, StructMenu_ParentID) values " +
                "('InvoiceAgingReport', (select StructF_ID from Structure_Forms where StructF_FormCode='invoice_mon_invagingreport'), 'F5CAE2C9-8792-4A00-BA3D-184A6FF4696C', " +
                "400, (select sm.StructMenu_ID from Structure_Menus sm where sm.StructMenu_GUID='724d9849-9b77-4862-873c-1be63a6bcbfa'));");

            #region NAV 2.1 changes
            #region competences
            // competence_code is INT, unlike the VARCHAR code columns of the other lookup tables
            // built in this batch, so comparisons and ordering on it are numeric. The table is new
            // and empty, so its inserts need no delete first.
            sql_main.Add(@"CREATE TABLE `competences` (
	                `competence_id` INT NOT NULL AUTO_INCREMENT,
	                `competence_code` INT NULL,
	                `competence_name` VARCHAR(255) NULL,
	                PRIMARY KEY (`competence_id`)
                )
                COLLATE='utf8_general_ci'
                ENGINE=InnoDB;");

            // The codes are written as quoted strings even though the column is INT. MySQL
            // converts '0' to 0 on insert, so the stored values are the integers 0 to 9. A later
            // lookup written with a string such as '3' is converted the same way and still
            // matches.
            sql_main.Add(@"insert into competences (competence_code, competence_name) values ('0', 'Általános iskola 0-7. osztály');");
            sql_main.Add(@"insert into competences (competence_code, competence_name) values ('1', 'Általános iskola');");
            sql_main.Add(@"insert into competences (competence_code, competence_name) values ('2', 'Szakmunkás képző iskola');");
            sql_main.Add(@"insert into competences (competence_code, competence_name) values ('3', 'Szakiskola');");
            sql_main.Add(@"insert into competences (competence_code, competence_name) values ('4', 'Szakközépiskola');");
            sql_main.Add(@"insert into competences (competence_code, competence_name) values ('5', 'Technikum');");
            sql_main.Add(@"insert into competences (competence_code, competence_name) values ('6', 'Gimnázium');");
            sql_main.Add(@"insert into competences (competence_code, competence_name) values ('7', 'Középiskolát meghaladó szakképzettség');");
            sql_main.Add(@"insert into competences (competence_code, competence_name) values ('8', 'Főiskola');");
            // Last competence row. In the fresh table each row's ID is its code plus one: code 0
            // gets competence_id 1 and code 9 gets 10. The two columns differ on every row here
            // and cannot be swapped.
            sql_main.Add(@"insert into competences (competence_code, competence_name) values ('9', 'Egyetem');");

            #endregion

            #region feor
            // Adds the flag before the insert below names it; without this ALTER that INSERT would
            // fail with an unknown column. AFTER Feor_Name only sets the column's position, which
            // matters to code that reads columns by index. NOT NULL with default 0 means any feor
            // row inserted without the flag counts as not set.
            sql_main.Add(@"ALTER TABLE `feor` ADD COLUMN `Feor_IsIntellectual` TINYINT(1) NOT NULL DEFAULT '0' AFTER `Feor_Name`;");
            // Empties feor so the explicit IDs below cannot clash with existing primary keys. If
            // an old row kept any ID from 483 to 967, the multi-row insert would stop on the
            // duplicate key, and since it is one statement, none of its rows would go in.
            sql_main.Add(@"delete from feor");
            // One statement inserts 485 rows with explicit Feor_ID values 483 to 967, and codes
            // fall numerically as IDs rise. Fixing the IDs ties each code to the same Feor_ID on
            // every database that runs this batch. Codes are text, mostly four digits, ending with
            // '310', '210' and '110'; as text, '110' sorts before '1110'. The last value on each
            // row is the new Feor_IsIntellectual flag, 1 or 0.
            sql_main.Add(@"INSERT INTO `feor` (`Feor_ID`, `Feor_Code`, `Feor_Name`, `Feor_IsIntellectual`) VALUES
	                (483, '9332', 'Egyszerű erdészeti, vadászati és halászati foglalkozású', 0),
	                (484, '9331', 'Egyszerű mezőgazdasági foglalkozású', 0),
	                (485, '9329', 'Egyéb egyszerű építőipari foglalkozású', 0),
	                (486, '9321', 'Kubikos', 0),
	                (487, '9310', 'Egyszerű ipari foglalkozású', 0),
	                (488, '9239', 'Egyéb, máshova nem sorolható egyszerű szolgáltatási és szállítási foglalkozású', 0),
	                (489, '9238', 'Parkolóőr', 0),
	                (490, '9237', 'Háztartási alkalmazott', 0),
	                (491, '9236', 'Konyhai kisegítő', 0),
	                (492, '9235', 'Gyorséttermi eladó', 0),
	                (493, '9234', 'Hordár, csomagkihordó', 0),
	                (494, '9233', 'Hivatalsegéd, kézbesítő', 0),
	                (495, '9232', 'Mérőóra-leolvasó és hasonló egyszerű foglalkozású', 0),
	                (496, '9231', 'Portás, telepőr, egyszerű őr', 0),
	                (497, '9225', 'Kézi csomagoló', 0),
	                (498, '9224', 'Pultfeltöltő, árufeltöltő', 0),
	                (499, '9223', 'Rakodómunkás', 0),
	                (500, '9222', 'Állati erővel vont jármű hajtója', 0),
	                (501, '9221', 'Pedálos vagy kézi hajtású gépek vezetője', 0),
	                (502, '9212', 'Hulladékosztályozó', 0),
	                (503, '9211', 'Szemétgyűjtő, utcaseprő', 0),
	                (504, '9119', 'Egyéb takarító és kisegítő', 0),
	                (505, '9115', 'Ablaktisztító', 0),
	                (506, '9114', 'Járműtakarító', 0),
	                (507, '9113', 'Kézi mosó, vasaló', 0),
	                (508, '9112', 'Intézményi takarító és kisegítő ', 0),
	                (509, '9111', 'Háztartási takarító és kisegítő', 0),
	                (510, '8430', 'Hajószemélyzet, kormányos, matróz', 0),
	                (511, '8425', 'Targoncavezető', 0),
	                (512, '8424', 'Daru, felvonó és hasonló anyagmozgató gép kezelője', 0),
	                (513, '8423', 'Köztisztasági, településtisztasági gép kezelője', 0),
	                (514, '8422', 'Földmunkagép és hasonló könnyű- és nehézgép kezelője', 0),
	                (515, '8421', 'Mezőgazdasági, erdőgazdasági, növényvédő gépkezelő', 0),
	                (516, '8419', 'Egyéb járművezető és kapcsolódó foglalkozású', 0),
	                (517, '8418', 'Autóbuszvezető', 0),
	                (518, '8417', 'Tehergépkocsi-vezető, kamionsofőr', 0),
	                (519, '8416', 'Személygépkocsi-vezető', 0),
	                (520, '8415', 'Trolibuszvezető', 0),
	                (521, '8414', 'Metróvezető', 0),
	                (522, '8413', 'Villamosvezető', 0),
	                (523, '8412', 'Vasútijármű-vezetéshez kapcsolódó foglalkozású', 0),
	                (524, '8411', 'Mozdonyvezető', 0),
	                (525, '8329', 'Egyéb, máshova nem sorolható, helyhez kötött gép kezelője', 0),
	                (526, '8327', 'Mosodai gép kezelője', 0),
	                (527, '8326', 'Mozigépész, vetítőgépész', 0),
	                (528, '8325', 'Csomagoló-, palackozó- és címkézőgép kezelője', 0),
	                (529, '8324', 'Sugármentesítő gép, berendezés kezelője', 0),
	                (530, '8323', 'Kazángépkezelő', 0),
	                (531, '8322', 'Vízgazdálkodási gépkezelő', 0),
	                (532, '8321', 'Energetikai gép kezelője', 0),
	                (533, '8312', 'Kútfúró, mélyfúró gép kezelője (kőolaj, földgáz, víz)', 0),
	                (534, '8311', 'Szilárdásvány-kitermelő gép kezelője (szén, kő)', 0),
	                (535, '8219', 'Egyéb termék-összeszerelő', 0),
	                (536, '8212', 'Villamosberendezés-összeszerelő', 0),
	                (537, '8211', 'Mechanikaigép-összeszerelő', 0),
	                (538, '8190', 'Egyéb, máshova nem sorolható feldolgozóipari gép kezelője', 0),
	                (539, '8152', 'Fémmegmunkáló, felületkezelő gép kezelője', 0),
	                (540, '8151', 'Fémfeldolgozó gép kezelője', 0),
	                (541, '8144', 'Papíripari alapanyagot gyártó gép kezelője', 0),
	                (542, '8143', 'Cement-, kő- és egyéb ásványianyag-feldolgozó gép kezelője', 0),
	                (543, '8142', 'Üveget és üvegterméket gyártó gép kezelője', 0),
	                (544, '8141', 'Kerámiaipari terméket gyártó gép kezelője', 0),
	                (545, '8137', 'Fotó- és mozgófilmlaboráns', 0),
	                (546, '8136', 'Gumitermékgyártó gép kezelője', 0),
	                (547, '8135', 'Műanyagtermék-gyártó gép kezelője', 0),
	                (548, '8134', 'Műtrágya- és növényvédőszer-gyártó gép kezelője', 0),
	                (549, '8133', 'Gyógyszergyártó gép kezelője', 0),
	                (550, '8132', 'Vegyi alapanyagot és terméket gyártó gép kezelője', 0),
	                (551, '8131', 'Kőolaj- és földgázfeldolgozó gép kezelője', 0),
	                (552, '8126', 'Papír- és cellulóztermék-gyártó gép kezelője és gyártósor mellett dolgozó', 0),
	                (553, '8125', 'Fafeldolgozó gép kezelője és gyártósor mellett dolgozó', 0),
	                (554, '8124', 'Cipőgyártó gép kezelője és gyártósor mellett dolgozó', 0),
	                (555, '8123', 'Bőrkikészítő- és -feldolgozó gépkezelő és gyártósor mellett dolgozó', 0),
	                (556, '8122', 'Ruházati gép kezelője és gyártósor mellett dolgozó', 0),
	                (557, '8121', 'Textilipari gép kezelője és gyártósor mellett dolgozó ', 0),
	                (558, '8112', 'Dohánygyártó gép kezelője', 0),
	                (559, '8111', 'Élelmiszer-, italgyártó gép kezelője', 0),
	                (560, '7919', 'Egyéb, máshova nem sorolható ipari és építőipari foglalkozású', 0),
	                (561, '7915', 'Kéményseprő, épületszerkezet-tisztító', 0),
	                (562, '7914', 'Kártevőirtó, gyomírtó', 0),
	                (563, '7913', 'Robbantómester', 0),
	                (564, '7912', 'Ipari alpinista', 0),
	                (565, '7911', 'Ipari búvár', 0),
	                (566, '7539', 'Egyéb építési szakipari foglalkozású', 0),
	                (567, '7538', 'Üvegező', 0),
	                (568, '7537', 'Kályha- és kandallóépítő', 0),
	                (569, '7536', 'Kőfaragó, műköves', 0),
	                (570, '7535', 'Festő és mázoló', 0),
	                (571, '7534', 'Burkoló', 0),
	                (572, '7533', 'Épület-, építménybádogos', 0),
	                (573, '7532', 'Tetőfedő', 0),
	                (574, '7531', 'Szigetelő', 0),
	                (575, '7529', 'Egyéb építési, szerelési foglalkozású', 0),
	                (576, '7524', 'Épületvillamossági szerelő, villanyszerelő', 0),
	                (577, '7523', 'Felvonószerelő', 0),
	                (578, '7522', 'Szellőző-, hűtő- és klimatizálóberendezés-szerelő', 0),
	                (579, '7521', 'Vezeték- és csőhálózat-szerelő (víz, gáz, fűtés)', 0),
	                (580, '7519', 'Egyéb építőmesteri foglalkozású', 0),
	                (581, '7515', 'Építményszerkezet-szerelő', 0),
	                (582, '7514', 'Épületasztalos', 0),
	                (583, '7513', 'Ács', 0),
	                (584, '7512', 'Gipszkartonozó, stukkózó', 0),
	                (585, '7511', 'Kőműves', 0),
	                (586, '7420', 'Finommechanikai műszerész', 0),
	                (587, '7419', 'Egyéb kézműipari foglalkozású', 0),
	                (588, '7418', 'Textilműves, hímző, csipkeverő', 0),
	                (589, '7417', 'Nád- és fűzfeldolgozó, seprű-, kefegyártó', 0),
	                (590, '7416', 'Szőr- és tollfeldolgozó', 0),
	                (591, '7415', 'Hangszerkészítő', 0),
	                (592, '7414', 'Üveggyártó', 0),
	                (593, '7413', 'Keramikus', 0),
	                (594, '7412', 'Ékszerkészítő, ötvös, drágakőcsiszoló', 0),
	                (595, '7411', 'Címfestő', 0),
	                (596, '7343', 'Elektromoshálózat-szerelő, -javító ', 0),
	                (597, '7342', 'Informatikai és telekommunikációs berendezések műszerésze, javítója', 0),
	                (598, '7341', 'Villamos gépek és készülékek műszerésze, javítója', 0),
	                (599, '7335', 'Kerékpár-karbantartó, -javító', 0),
	                (600, '7334', 'Mechanikaigép-karbantartó, -javító (műszerész)', 0),
	                (601, '7333', 'Mezőgazdasági és ipari gép (motor) karbantartója, javítója', 0),
	                (602, '7332', 'Repülőgépmotor-karbantartó, -javító', 0),
	                (603, '7331', 'Gépjármű- és motorkarbantartó, -javító', 0),
	                (604, '7328', 'Fém- és egyéb tartószerkezet-szerelő', 0),
	                (605, '7327', 'Festékszóró, fényező', 0),
	                (606, '7326', 'Kovács', 0),
	                (607, '7325', 'Hegesztő, lángvágó', 0),
	                (608, '7324', 'Fémcsiszoló, köszörűs, szerszámköszörűs', 0),
	                (609, '7323', 'Forgácsoló', 0),
	                (610, '7322', 'Szerszámkészítő', 0),
	                (611, '7321', 'Lakatos', 0),
	                (612, '7310', 'Fémöntőminta-készítő', 0),
	                (613, '7233', 'Könyvkötő', 0),
	                (614, '7232', 'Nyomdász, nyomdai gépmester', 0),
	                (615, '7231', 'Nyomdai előkészítő', 0),
	                (616, '7225', 'Kádár, bognár', 0),
	                (617, '7224', 'Kárpitos', 0),
	                (618, '7223', 'Bútorasztalos', 0),
	                (619, '7222', 'Faesztergályos', 0),
	                (620, '7221', 'Famegmunkáló', 0),
	                (621, '7217', 'Cipész, cipőkészítő, -javító', 0),
	                (622, '7216', 'Bőrdíszműves, bőröndös, bőrtermékkészítő, -javító', 0),
	                (623, '7215', 'Tímár', 0),
	                (624, '7214', 'Szűcs, szőrmefestő', 0),
	                (625, '7213', 'Kalapos, kesztyűs', 0),
	                (626, '7212', 'Szabó, varró', 0),
	                (627, '7211', 'Szabásminta-készítő', 0),
	                (628, '7115', 'Borász és egyéb szeszesital-gyártó, szikvízkészítő', 0),
	                (629, '7114', 'Pék, édesiparitermék-gyártó', 0),
	                (630, '7113', 'Tejfeldolgozó, tejtermékgyártó', 0),
	                (631, '7112', 'Gyümölcs- és zöldségfeldolgozó, -tartósító', 0),
	                (632, '7111', 'Húsfeldolgozó', 0),
	                (633, '6230', 'Halászati foglalkozású', 0),
	                (634, '6220', 'Vadgazdálkodási foglalkozású', 0),
	                (635, '6212', 'Fakitermelő (favágó)', 0),
	                (636, '6211', 'Erdészeti foglalkozású', 0),
	                (637, '6130', 'Vegyes profilú gazdálkodó', 0),
	                (638, '6124', 'Kisállattartó és -tenyésztő', 0),
	                (639, '6123', 'Méhész', 0),
	                (640, '6122', 'Baromfitartó és -tenyésztő', 0),
	                (641, '6121', 'Szarvasmarha-, ló-, sertés-, juhtartó és -tenyésztő ', 0),
	                (642, '6119', 'Egyéb növénytermesztési foglalkozású', 0),
	                (643, '6116', 'Gyógynövénytermesztő', 0),
	                (644, '6115', 'Dísznövény-, virág- és faiskolai kertész, csemetenevelő', 0),
	                (645, '6114', 'Szőlő-, gyümölcstermesztő', 0),
	                (646, '6113', 'Zöldségtermesztő', 0),
	                (647, '6112', 'Bionövény-termesztő', 0),
	                (648, '6111', 'Szántóföldinövény-termesztő', 0),
	                (649, '5299', 'Egyéb, máshova nem sorolható szolgáltatási foglalkozású', 0),
	                (650, '5293', 'Temetkezési foglalkozású', 0),
	                (651, '5292', 'Hobbiállat-gondozó, -kozmetikus', 0),
	                (652, '5291', 'Járművezető-oktató', 1),
	                (653, '5259', 'Egyéb személy- és vagyonvédelmi foglalkozású', 0),
	                (654, '5256', 'Közterület-felügyelő', 0),
	                (655, '5255', 'Természetvédelmi őr', 0),
	                (656, '5254', 'Vagyonőr, testőr', 0),
	                (657, '5253', 'Büntetés-végrehajtási őr', 0),
	                (658, '5252', 'Tűzoltó', 0),
	                (659, '5251', 'Rendőr', 0),
	                (660, '5243', 'Épületgondnok', 0),
	                (661, '5242', 'Házvezető', 0),
	                (662, '5241', 'Vezető takarító', 0),
	                (663, '5233', 'Idegenvezető', 1),
	                (664, '5232', 'Utaskísérő (repülőn, hajón)', 0),
	                (665, '5231', 'Kalauz, menetjegyellenőr', 0),
	                (666, '5229', 'Egyéb személygondozási foglalkozású', 0),
	                (667, '5223', 'Házi gondozó', 0),
	                (668, '5222', 'Segédápoló, műtőssegéd', 0),
	                (669, '5221', 'Gyermekfelügyelő, dajka', 0),
	                (670, '5219', 'Egyéb személyi szolgáltatási foglalkozású', 0),
	                (671, '5213', 'Manikűrös, pedikűrös', 0),
	                (672, '5212', 'Kozmetikus', 0),
	                (673, '5211', 'Fodrász', 0),
	                (674, '5135', 'Cukrász', 0),
	                (675, '5134', 'Szakács', 0),
	                (676, '5133', 'Pultos', 0),
	                (677, '5132', 'Pincér', 0),
	                (678, '5131', 'Vendéglős', 0),
	                (679, '5129', 'Egyéb, máshova nem sorolható kereskedelmi foglalkozású', 0),
	                (680, '5123', 'Telefonos (multimédiás) értékesítési ügynök', 0),
	                (681, '5122', 'Áru- és divatbemutató', 0),
	                (682, '5121', 'Üzemanyagtöltő állomás kezelője', 0),
	                (683, '5117', 'Bolti pénztáros, jegypénztáros', 1),
	                (684, '5116', 'Piaci, utcai étel- és italárus', 0),
	                (685, '5115', 'Piaci, utcai árus', 0),
	                (686, '5114', 'Kölcsönző', 0),
	                (687, '5113', 'Bolti eladó', 0),
	                (688, '5112', 'Vezető eladó', 1),
	                (689, '5111', 'Kereskedő', 0),
	                (690, '4229', 'Egyéb ügyfélkapcsolati foglalkozású', 1),
	                (691, '4227', 'Postai ügyfélkapcsolati foglalkozású', 1),
	                (692, '4226', 'Lakossági kérdező, összeíró', 1),
	                (693, '4225', 'Ügyfélszolgálati központ tájékoztatója', 1),
	                (694, '4224', 'Ügyfél- (vevő)tájékoztató', 1),
	                (695, '4223', 'Szállodai recepciós', 1),
	                (696, '4222', 'Recepciós', 1),
	                (697, '4221', 'Utazásszervező, tanácsadó', 1),
	                (698, '4213', 'Zálogházi ügyintéző és pénzkölcsönző', 1),
	                (699, '4212', 'Szerencsejáték-szervező', 0),
	                (700, '4211', 'Banki pénztáros', 1),
	                (701, '4190', 'Egyéb, máshova nem sorolható irodai, ügyviteli foglalkozású', 1),
	                (702, '4136', 'Iratkezelő, irattáros', 1),
	                (703, '4135', 'Postai szolgáltató (kézbesítő, válogató)', 0),
	                (704, '4134', 'Humánpolitikai adminisztrátor', 1),
	                (705, '4133', 'Könyvtári, levéltári nyilvántartó', 1),
	                (706, '4132', 'Szállítási, szállítmányozási nyilvántartó', 1),
	                (707, '4131', 'Készlet- és anyagnyilvántartó', 1),
	                (708, '4129', 'Egyéb számviteli foglalkozású', 1),
	                (709, '4123', 'Pénzügyi, statisztikai, biztosítási adminisztrátor ', 1),
	                (710, '4122', 'Bérelszámoló', 1),
	                (711, '4121', 'Könyvelő (analitikus)', 1),
	                (712, '4114', 'Adatrögzítő, kódoló', 1),
	                (713, '4113', 'Gépíró, szövegszerkesztő', 1),
	                (714, '4112', 'Általános irodai adminisztrátor', 1),
	                (715, '4111', 'Titkár(nő)', 1),
	                (716, '3910', 'Egyéb ügyintéző', 1),
	                (717, '3730', 'Egyéb vallási foglalkozású', 1),
	                (718, '3722', 'Fitnesz- és rekreációs program irányítója', 0),
	                (719, '3721', 'Sportoló', 1),
	                (720, '3719', 'Egyéb művészeti és kulturális foglalkozású', 1),
	                (721, '3717', 'Kulturálisintézményi szaktechnikus', 1),
	                (722, '3716', 'Lakberendező, dekoratőr', 1),
	                (723, '3715', 'Kiegészítő filmgyártási és színházi foglalkozású', 0),
	                (724, '3714', 'Díszletező, díszítő', 0),
	                (725, '3713', 'Fényképész', 0),
	                (726, '3712', 'Segédrendező', 1),
	                (727, '3711', 'Segédszínész, statiszta', 1),
	                (728, '3659', 'Egyéb hatósági ügyintéző', 1),
	                (729, '3656', 'Végrehajtó, adósságbehajtó', 1),
	                (730, '3655', 'Nyomozó', 1),
	                (731, '3654', 'Hatósági engedélyek kiadásával foglalkozó ügyintéző', 1),
	                (732, '3653', 'Társadalombiztosítási és segélyezési hatósági ügyintéző', 1),
	                (733, '3652', 'Adó- és illetékhivatali ügyintéző', 1),
	                (734, '3651', 'Vám-  és pénzügyőr', 1),
	                (735, '3649', 'Egyéb igazgatási és jogi asszisztens', 1),
	                (736, '3642', 'Jogi asszisztens', 1),
	                (737, '3641', 'Személyi asszisztens', 1),
	                (738, '3639', 'Egyéb, máshova nem sorolható üzleti jellegű szolgáltatás ügyintézője', 1),
	                (739, '3633', 'Ingatlanügynök, ingatlanforgalmazási ügyintéző', 1),
	                (740, '3632', 'Marketing- és PR-ügyintéző', 1),
	                (741, '3631', 'Konferencia- és rendezvényszervező', 1),
	                (742, '3624', 'Ügynök (a biztosítási ügynök kivételével)', 1),
	                (743, '3623', 'Anyaggazdálkodó, felvásárló', 1),
	                (744, '3622', 'Kereskedelmi ügyintéző', 1),
	                (745, '3621', 'Biztosítási ügynök, ügyintéző', 1),
	                (746, '3616', 'Értékbecslő, kárbecslő, kárszakértő', 1),
	                (747, '3615', 'Statisztikai ügyintéző', 1),
	                (748, '3614', 'Számviteli ügyintéző', 1),
	                (749, '3613', 'Tőzsde- és pénzügyi ügynök, bróker', 1),
	                (750, '3612', 'Pénzintézeti ügyintéző', 1),
	                (751, '3611', 'Pénzügyi ügyintéző (a pénzintézeti ügyintéző kivételével)', 1),
	                (752, '3520', 'Munkaerő-piaci szolgáltatási ügyintéző', 1),
	                (753, '3515', 'Ifjúságsegítő', 1),
	                (754, '3514', 'Jelnyelvi tolmács', 1),
	                (755, '3513', 'Szociális gondozó, szakgondozó', 1),
	                (756, '3512', 'Hivatásos nevelőszülő, főállású anya', 1),
	                (757, '3511', 'Szociális segítő', 1),
	                (758, '3410', 'Oktatási asszisztens', 1),
	                (759, '3342', 'Növényorvosi (növényvédelmi) asszisztens', 1),
	                (760, '3341', 'Állatorvosi asszisztens', 1),
	                (761, '3339', 'Egyéb, humánegészségügyhöz kapcsolódó foglalkozású', 1),
	                (762, '3335', 'Látszerész', 0),
	                (763, '3334', 'Ortopédiai eszközkészítő', 0),
	                (764, '3333', 'Fogtechnikus', 1),
	                (765, '3332', 'Fizioterápiás asszisztens, masszőr', 1),
	                (766, '3331', 'Környezet- és foglalkozás-egészségügyi kiegészítő foglalkozású', 1),
	                (767, '3327', 'Alternatív gyógymódok alkalmazásának segítője', 1),
	                (768, '3326', 'Gyógyszertári és gyógyszerellátási asszisztens', 1),
	                (769, '3325', 'Fogászati asszisztens', 1),
	                (770, '3324', 'Orvosi laboratóriumi asszisztens', 1),
	                (771, '3323', 'Orvosi képalkotó diagnosztikai és terápiás berendezések kezelője', 1),
	                (772, '3322', 'Egészségügyi dokumentátor ', 1),
	                (773, '3321', 'Általános egészségügyi asszisztens', 1),
	                (774, '3312', 'Szülész(nő)i tevékenység segítője', 1),
	                (775, '3311', 'Ápoló, szakápoló', 1),
	                (776, '3222', 'Konyhafőnök, séf', 0),
	                (777, '3221', 'Irodai szakmai irányító, felügyelő', 1),
	                (778, '3213', 'Építőipari szakmai irányító, felügyelő', 1),
	                (779, '3212', 'Feldolgozóipari szakmai irányító, felügyelő', 1),
	                (780, '3211', 'Bányászati szakmai irányító, felügyelő', 1),
	                (781, '3190', 'Egyéb műszaki foglalkozású', 1),
	                (782, '3174', 'Légiforgalmi irányítástechnikai berendezések üzemeltetője', 1),
	                (783, '3173', 'Légiforgalmi irányító', 1),
	                (784, '3172', 'Légijármű-vezető, hajózómérnök', 1),
	                (785, '3171', 'Tengeri és belvízi hajóparancsnok, fedélzeti tiszt', 1),
	                (786, '3163', 'Munkavédelmi és üzembiztonsági foglalkozású', 1),
	                (787, '3162', 'Energetikus', 1),
	                (788, '3161', 'Munka- és termelésszervező ', 1),
	                (789, '3159', 'Egyéb folyamatirányító berendezés vezérlője ', 0),
	                (790, '3155', 'Fémgyártási berendezés vezérlője', 0),
	                (791, '3154', 'Kőolaj- és földgázfinomító berendezés vezérlője', 0),
	                (792, '3153', 'Vegyipari alapanyag-feldolgozó berendezés vezérlője', 0),
	                (793, '3152', 'Égető-, víz- és csatornaművi berendezés vezérlője', 0),
	                (794, '3151', 'Energetikai (erőművi) berendezés vezérlője', 0),
	                (795, '3146', 'Telekommunikációs technikus', 1),
	                (796, '3145', 'Műsorszóró és audiovizuális technikus', 1),
	                (797, '3144', 'Webrendszer- (hálózati) technikus', 1),
	                (798, '3143', 'Számítógéphálózat- és rendszertechnikus', 1),
	                (799, '3142', 'Informatikai és kommunikációs rendszerek felhasználóit támogató technikus', 1),
	                (800, '3141', 'Informatikai és kommunikációs rendszereket kezelő technikus', 1),
	                (801, '3139', 'Egyéb, máshova nem sorolható technikus', 1),
	                (802, '3136', 'Műszaki rajzoló, szerkesztő', 1),
	                (803, '3135', 'Minőségbiztosítási technikus', 1),
	                (804, '3134', 'Környezetvédelmi technikus', 1),
	                (805, '3133', 'Földmérő és térinformatikai technikus ', 1),
	                (806, '3132', 'Erdő- és természetvédelmi technikus', 1),
	                (807, '3131', 'Mezőgazdasági technikus', 1),
	                (808, '3122', 'Villamosipari technikus (elektronikai technikus)', 1),
	                (809, '3121', 'Villamosipari technikus (energetikai technikus)', 1),
	                (810, '3117', 'Építő- és építésztechnikus', 1),
	                (811, '3116', 'Gépésztechnikus', 1),
	                (812, '3115', 'Vegyésztechnikus', 1),
	                (813, '3114', 'Fa- és könnyűipari technikus', 1),
	                (814, '3113', 'Élelmiszer-ipari technikus', 1),
	                (815, '3112', 'Kohó- és anyagtechnikus', 1),
	                (816, '3111', 'Bányászati technikus', 1),
	                (817, '2910', 'Egyéb, magasan képzett ügyintéző', 1),
	                (818, '2730', 'Pap (lelkész), egyházi foglalkozású', 1),
	                (819, '2729', 'Egyéb alkotó- és előadó-művészi foglalkozású (felsőfokú képzettséghez kapcsolódó)', 1),
	                (820, '2728', 'Cirkuszi és hasonló előadóművész', 1),
	                (821, '2727', 'Táncművész, koreográfus', 1),
	                (822, '2726', 'Színész,  bábművész', 1),
	                (823, '2725', 'Rendező, operatőr', 1),
	                (824, '2724', 'Zeneszerző, zenész, énekes', 1),
	                (825, '2723', 'Iparművész, gyártmány- és ruhatervező', 1),
	                (826, '2722', 'Képzőművész', 1),
	                (827, '2721', 'Író (újságíró nélkül)', 1),
	                (828, '2719', 'Egyéb kulturális és sportfoglalkozású (felsőfokú képzettséghez kapcsolódó)', 1),
	                (829, '2717', 'Szakképzett edző, sportszervező, -irányító', 1),
	                (830, '2716', 'Újságíró, rádióműsor-, televízióműsor-szerkesztő', 1),
	                (831, '2715', 'Könyv- és lapkiadó szerkesztője', 1),
	                (832, '2714', 'Kulturális szervező', 1),
	                (833, '2713', 'Muzeológus, múzeumi gyűjteménygondnok', 1),
	                (834, '2712', 'Levéltáros', 1),
	                (835, '2711', 'Könyvtáros, informatikus könyvtáros', 1),
	                (836, '2629', 'Egyéb társadalomtudományi foglalkozású', 1),
	                (837, '2628', 'Pszichológus', 1),
	                (838, '2627', 'Nyelvész, fordító, tolmács', 1),
	                (839, '2626', 'Szociológus, demográfus', 1),
	                (840, '2625', 'Statisztikus', 1),
	                (841, '2624', 'Elemző közgazdász', 1),
	                (842, '2623', 'Néprajzkutató', 1),
	                (843, '2622', 'Történész, régész', 1),
	                (844, '2621', 'Filozófus, politológus', 1),
	                (845, '2619', 'Egyéb jogi foglalkozású', 1),
	                (846, '2615', 'Ügyvéd', 1),
	                (847, '2614', 'Közjegyző', 1),
	                (848, '2613', 'Bíró', 1),
	                (849, '2612', 'Ügyész', 1),
	                (850, '2611', 'Jogász, jogtanácsos', 1),
	                (851, '2534', 'Informatikai és telekommunikációs technológiai termékek értékesítését tervező, szervező', 1),
	                (852, '2533', 'Kereskedelmi tervező, szervező ', 1),
	                (853, '2532', 'PR-tevékenységet tervező, szervező', 1),
	                (854, '2531', 'Piackutató, reklám- és marketingtevékenységet tervező, szervező', 1),
	                (855, '2524', 'Képzési és személyzetfejlesztési szakértő', 1),
	                (856, '2523', 'Személyzeti és pályaválasztási szakértő', 1),
	                (857, '2522', 'Üzletpolitikai elemző, szervező', 1),
	                (858, '2521', 'Szervezetirányítási elemző, szervező ', 1),
	                (859, '2514', 'Kontroller', 1),
	                (860, '2513', 'Könyvvizsgáló, könyvelő, könyvszakértő', 1),
	                (861, '2512', 'Adótanácsadó, adószakértő', 1),
	                (862, '2511', 'Pénzügyi elemző és befektetési tanácsadó', 1),
	                (863, '2499', 'Egyéb szakképzett oktató, nevelő', 1),
	                (864, '2495', 'Informatikatanár (iskolarendszeren kívül)', 1),
	                (865, '2494', 'Egyéb művészetek tanára (iskolarendszeren kívül)', 1),
	                (866, '2493', 'Zenetanár (iskolarendszeren kívül)', 1),
	                (867, '2492', 'Nyelvtanár (iskolarendszeren kívül)', 1),
	                (868, '2491', 'Pedagógiai szakértő, szaktanácsadó', 1),
	                (869, '2442', 'Konduktor', 1),
	                (870, '2441', 'Gyógypedagógus', 1),
	                (871, '2432', 'Csecsemő- és kisgyermeknevelő, óvodapedagógus', 1),
	                (872, '2431', 'Általános iskolai tanár, tanító', 1),
	                (873, '2422', 'Középfokú nevelési-oktatási intézményi szakoktató, gyakorlati oktató', 1),
	                (874, '2421', 'Középiskolai tanár', 1),
	                (875, '2410', 'Egyetemi, főiskolai oktató, tanár', 1),
	                (876, '2312', 'Szociális munkás és tanácsadó', 1),
	                (877, '2311', 'Szociálpolitikus', 1),
	                (878, '2242', 'Növényorvos (növényvédelmi szakértő)', 1),
	                (879, '2241', 'Állatorvos', 1),
	                (880, '2232', 'Szülész(nő) (felsőfokú képzettséghez kapcsolódó) ', 1),
	                (881, '2231', 'Ápoló (felsőfokú képzettséghez kapcsolódó) ', 1),
	                (882, '2229', 'Egyéb humán-egészségügyi (társ)foglalkozású', 1),
	                (883, '2228', 'Alternatív gyógymódot alkalmazó', 1),
	                (884, '2227', 'Hallás- és beszédterapeuta', 1),
	                (885, '2226', 'Mentőtiszt', 1),
	                (886, '2225', 'Védőnő', 1),
	                (887, '2224', 'Gyógytornász', 1),
	                (888, '2223', 'Dietetikus és táplálkozási tanácsadó', 1),
	                (889, '2222', 'Optometrista', 1),
	                (890, '2221', 'Környezet- és foglalkozás-egészségügyi foglalkozású', 1),
	                (891, '2214', 'Gyógyszerész, szakgyógyszerész', 1),
	                (892, '2213', 'Fogorvos, fogszakorvos', 1),
	                (893, '2212', 'Szakorvos', 1),
	                (894, '2211', 'Általános orvos', 1),
	                (895, '2169', 'Egyéb természettudományi foglalkozású', 1),
	                (896, '2168', 'Környezetfelmérő, -tanácsadó', 1),
	                (897, '2167', 'Biológus, botanikus, zoológus és rokon foglalkozású', 1),
	                (898, '2166', 'Matematikus', 1),
	                (899, '2165', 'Geológus', 1),
	                (900, '2164', 'Kémikus', 1),
	                (901, '2163', 'Meteorológus', 1),
	                (902, '2162', 'Csillagász', 1),
	                (903, '2161', 'Fizikus', 1),
	                (904, '2159', 'Egyéb adatbázis- és hálózati elemző, üzemeltető ', 1),
	                (905, '2153', 'Számítógép-hálózati elemző, üzemeltető', 1),
	                (906, '2152', 'Rendszergazda', 1),
	                (907, '2151', 'Adatbázis-tervező és -üzemeltető', 1),
	                (908, '2149', 'Egyéb szoftver- és alkalmazásfejlesztő, -elemző', 1),
	                (909, '2144', 'Alkalmazásprogramozó', 1),
	                (910, '2143', 'Hálózat- és multimédia-fejlesztő', 1),
	                (911, '2142', 'Szoftverfejlesztő', 1),
	                (912, '2141', 'Rendszerelemző (informatikai)', 1),
	                (913, '2139', 'Egyéb, máshova nem sorolható mérnök', 1),
	                (914, '2137', 'Minőségbiztosítási mérnök', 1),
	                (915, '2136', 'Grafikus és multimédia-tervező ', 1),
	                (916, '2135', 'Földmérő és térinformatikus', 1),
	                (917, '2134', 'Település- és közlekedéstervező mérnök', 1),
	                (918, '2133', 'Táj- és kertépítészmérnök', 1),
	                (919, '2132', 'Erdő- és természetvédelmi mérnök', 1),
	                (920, '2131', 'Mezőgazdasági mérnök', 1),
	                (921, '2123', 'Telekommunikációs mérnök', 1),
	                (922, '2122', 'Villamosmérnök (elektronikai mérnök)', 1),
	                (923, '2121', 'Villamosmérnök (energetikai mérnök)', 1),
	                (924, '2118', 'Gépészmérnök', 1),
	                (925, '2117', 'Vegyészmérnök', 1),
	                (926, '2116', 'Építőmérnök', 1),
	                (927, '2115', 'Építészmérnök', 1),
	                (928, '2114', 'Fa- és könnyűipari mérnök', 1),
	                (929, '2113', 'Élelmiszer-ipari mérnök', 1),
	                (930, '2112', 'Kohó- és anyagmérnök', 1),
	                (931, '2111', 'Bányamérnök', 1),
	                (932, '1419', 'Egyéb gazdasági tevékenységet segítő egység vezetője', 1),
	                (933, '1416', 'Reklám-, PR- és egyéb kommunikációs tevékenységet folytató egység vezetője', 1),
	                (934, '1415', 'Értékesítési és marketingtevékenységet folytató egység vezetője', 1),
	                (935, '1414', 'Vállalati stratégiatervezési egység vezetője', 1),
	                (936, '1413', 'Kutatási és fejlesztési tevékenységet folytató egység vezetője', 1),
	                (937, '1412', 'Személyzeti vezető, humánpolitikai egység vezetője', 1),
	                (938, '1411', 'Számviteli és pénzügyi tevékenységet folytató egység vezetője', 1),
	                (939, '1339', 'Egyéb kereskedelmi, vendéglátó és hasonló szolgáltatási tevékenységet folytató egység vezetője', 1),
	                (940, '1336', 'Sport- és rekreációs tevékenységet folytató egység vezetője', 1),
	                (941, '1335', 'Kulturális tevékenységet folytató egység vezetője', 1),
	                (942, '1334', 'Üzleti szolgáltatási tevékenységet folytató egység vezetője ', 1),
	                (943, '1333', 'Kereskedelmi tevékenységet folytató egység vezetője', 1),
	                (944, '1332', 'Vendéglátó tevékenységet folytató egység vezetője', 1),
	                (945, '1331', 'Szálláshely-szolgáltatási tevékenységet folytató egység vezetője', 1),
	                (946, '1329', 'Egyéb szolgáltatást nyújtó egység vezetője', 1),
	                (947, '1328', 'Oktatási-nevelési tevékenységet folytató egység vezetője', 1),
	                (948, '1327', 'Egészségügyi tevékenységet folytató egység vezetője', 1),
	                (949, '1326', 'Idősgondozási tevékenységet folytató egység vezetője', 1),
	                (950, '1325', 'Gyermekgondozási tevékenységet folytató egység vezetője', 1),
	                (951, '1324', 'Szociális tevékenységet folytató egység vezetője', 1),
	                (952, '1323', 'Pénzintézeti tevékenységet folytató egység vezetője', 1),
	                (953, '1322', 'Informatikai és telekommunikációs tevékenységet folytató egység vezetője', 1),
	                (954, '1321', 'Szállítási, logisztikai és raktározási tevékenységet folytató egység vezetője', 1),
	                (955, '1313', 'Építőipari tevékenységet folytató egység vezetője', 1),
	                (956, '1312', 'Ipari tevékenységet folytató egység vezetője', 1),
	                (957, '1311', 'Mezőgazdasági, erdészeti, halászati és vadászati tevékenységet folytató egység vezetője', 1),
	                (958, '1210', 'Gazdasági, költségvetési szervezet vezetője (igazgató, elnök, ügyvezető igazgató)', 1),
	                (959, '1132', 'Egyházi vezető', 1),
	                (960, '1131', 'Társadalmi (érdek-képviseleti) és egyéb szervezet vezetője', 1),
	                (961, '1123', 'Helyi önkormányzat kinevezett vezetője', 1),
	                (962, '1122', 'Helyi önkormányzat választott vezetője', 1),
	                (963, '1121', 'Országos és területi közigazgatás, igazságszolgáltatás vezetője', 1),
	                (964, '1110', 'Törvényhozó, miniszter, államtitkár', 1),
	                (965, '310', 'Fegyveres szervek középfokú képesítést nem igénylő foglalkozásai', 0),
	                (966, '210', 'Fegyveres szervek középfokú képesítést igénylő foglalkozásai', 0),
	                (967, '110', 'Fegyveres szervek felsőfokú képesítést igénylő foglalkozásai', 0);
                ");
            #endregion

            #region oep
            // oep_code and oep_name are NOT NULL with default '0', so an insert that leaves either
            // out stores the text '0' instead of failing. oep_valid_until is a nullable INT. Rows
            // inserted without it get NULL, and that is what separates the first group of inserts
            // below from the second, where every row sets an integer.
            sql_main.Add(@"
                CREATE TABLE `oep` (
	                `oep_id` INT(11) NOT NULL AUTO_INCREMENT,
	                `oep_code` VARCHAR(255) NOT NULL DEFAULT '0',
	                `oep_name` VARCHAR(255) NOT NULL DEFAULT '0',
	                `oep_valid_until` INT(11) NULL DEFAULT NULL,
	                PRIMARY KEY (`oep_id`)
                )
                ENGINE=InnoDB;
            ");
            #region új adatok
            // First group: 32 codes with no oep_valid_until, so the column stays NULL on these
            // rows. The codes are not listed in order, for example '1112' comes before '1101', so
            // in the fresh table oep_id follows this listing rather than the code. Every code is
            // four digits, so ordering by oep_code as text gives numeric order.
            sql_main.Add("insert into oep (oep_code,oep_name) values ('1112','Több munkáltató által létesített munkaviszony (Mt. 195. § szerinti)*');");
            sql_main.Add("insert into oep (oep_code,oep_name) values ('1101','Munkaviszony* (2015-től polgármester és alpolgármester is)');");
            sql_main.Add("insert into oep (oep_code,oep_name) values ('1102','Közalkalmazotti jogviszony*');");
            sql_main.Add("insert into oep (oep_code,oep_name) values ('1103','Közszolgálati jogviszony (köztisztviselői, kormánytisztviselői, szakmai vezetői, ügykezelői, kormányzati ügykezelői jogviszony, kormányzati szolgálati viszony)*');");
            sql_main.Add("insert into oep (oep_code,oep_name) values ('1104','Bírósági-, ügyészségi- és igazságügyi alkalmazotti szolgálati viszony*');");
            sql_main.Add("insert into oep (oep_code,oep_name) values ('1105','Fegyveres szolgálati viszony*');");
            sql_main.Add("insert into oep (oep_code,oep_name) values ('1107','Önkéntes tartalékos katonai szolgálat');");
            sql_main.Add("insert into oep (oep_code,oep_name) values ('1109','Közfoglalkoztatási jogviszony* (kizárólag 2011. szeptember 1-jétől)');");
            sql_main.Add("insert into oep (oep_code,oep_name) values ('1110','Személyesen közreműködő szövetkezeti tag');");
            // Names here keep their exact characters, including trailing '*' or '**' and trailing
            // spaces on some rows. A lookup by exact name must match those characters too.
            // oep_code is the simpler key.
            sql_main.Add("insert into oep (oep_code,oep_name) values ('1113','Köztársasági elnök saját jogú nyugdíjasnak nem minősülő és nem biztosított házastársa');");
            sql_main.Add("insert into oep (oep_code,oep_name) values ('1125','Nevelőszülői foglalkoztatási jogviszony (2014 előtt hivatásos nevelőszülő volt)');");
            sql_main.Add("insert into oep (oep_code,oep_name) values ('1130','Tanulószerződéssel szakképző iskolai tanuló');");
            sql_main.Add("insert into oep (oep_code,oep_name) values ('1140','Ösztöndíjas foglalkoztatási jogviszony*');");
            sql_main.Add("insert into oep (oep_code,oep_name) values ('1141','Prémium évek programban résztvevő személy ');");
            sql_main.Add("insert into oep (oep_code,oep_name) values ('1142','Különleges foglalkoztatási állományban lévő személy*');");
            sql_main.Add("insert into oep (oep_code,oep_name) values ('1150','Munkaviszony a közép- vagy felsőfokú nappali tagozaton folytatott tanulmányok mellett*');");
            sql_main.Add("insert into oep (oep_code,oep_name) values ('1202','Megbízási jogviszony ');");
            sql_main.Add("insert into oep (oep_code,oep_name) values ('1203','Felhasználási szerződés**');");
            sql_main.Add("insert into oep (oep_code,oep_name) values ('1204','Vállalkozási jellegű jogviszony ');");
            sql_main.Add("insert into oep (oep_code,oep_name) values ('1210','Választott tisztségviselő');");
            sql_main.Add("insert into oep (oep_code,oep_name) values ('1230','Társadalmi megbízatású polgármester ');");
            sql_main.Add("insert into oep (oep_code,oep_name) values ('1301','Egyházi személy, szerzetesrend tagja**');");
            sql_main.Add("insert into oep (oep_code,oep_name) values ('1341','Főfoglalkozású egyéni vállalkozó**');");
            sql_main.Add("insert into oep (oep_code,oep_name) values ('1342','Egyéni vállalkozó munkaviszony mellett**');");
            sql_main.Add("insert into oep (oep_code,oep_name) values ('1344','Egyéni vállalkozó közép- v. felsőfokú nappali tagozatos tanulmányok folytatása mellett**');");
            sql_main.Add("insert into oep (oep_code,oep_name) values ('1451','Társas vállalkozó ');");
            sql_main.Add("insert into oep (oep_code,oep_name) values ('1452','Társas vállalkozó heti 36 órás munkaviszony mellett ');");
            sql_main.Add("insert into oep (oep_code,oep_name) values ('1454','Társas vállalkozó közép- vagy felsőfokú nappali tagozaton folytatott tanulmányok mellett');");
            sql_main.Add("insert into oep (oep_code,oep_name) values ('1460','Biztosított őstermelő**');");
            // The name holds typographic quote marks inside the SQL single-quoted literal. MySQL
            // treats them as ordinary characters, so they need no escaping the way a straight
            // single quote would.
            sql_main.Add("insert into oep (oep_code,oep_name) values ('1511','Álláskeresők támogatása (korábban „Álláskeresési támogatásban részesülő személy” volt)');");
            sql_main.Add("insert into oep (oep_code,oep_name) values ('3110','Munkaviszonyban álló nyugdíjas ');");
            sql_main.Add("insert into oep (oep_code,oep_name) values ('3210','Nyugdíjas egyéb munkavégzésre irányuló jogviszonya ');");
            #endregion

            #region érvényességi idővel
            // Second group, 16 rows: same table, but each insert lists oep_valid_until and sets it
            // to an eight-digit integer. No code in this group repeats a code from the first
            // group, so oep_code is distinct across all 48 rows inserted into oep.
            sql_main.Add("insert into oep (oep_code,oep_name,oep_valid_until) values ('1106','Fegyveres erőknél és testületeknél nem fegyveres szolgálatot teljesítő biztosított',20161231);");
            sql_main.Add("insert into oep (oep_code,oep_name,oep_valid_until) values ('1108','Önkormányzati tűzoltóság hivatásos szolgálati viszonyban álló tagja',20161231);");
            sql_main.Add("insert into oep (oep_code,oep_name,oep_valid_until) values ('1111','Szátv. hatálya alá tartozó foglalkoztatott',20161231);");
            sql_main.Add("insert into oep (oep_code,oep_name,oep_valid_until) values ('1521','Munkanélküli járadék',20161231);");
            sql_main.Add("insert into oep (oep_code,oep_name,oep_valid_until) values ('1531','Nyugdíj előtti munkanélküli segély',20161231);");
            sql_main.Add("insert into oep (oep_code,oep_name,oep_valid_until) values ('1541','Vállalkozói járadék',20161231);");
            sql_main.Add("insert into oep (oep_code,oep_name,oep_valid_until) values ('1561','Álláskeresést ösztönző juttatásban részesülő',20161231);");
            sql_main.Add("insert into oep (oep_code,oep_name,oep_valid_until) values ('1562','Álláskeresési járadék',20161231);");
            sql_main.Add("insert into oep (oep_code,oep_name,oep_valid_until) values ('1563','Álláskeresési segély',20161231);");
            sql_main.Add("insert into oep (oep_code,oep_name,oep_valid_until) values ('1343','Kiegészítő tevékenységet folytató egyéni vállalkozó',20161231);");
            sql_main.Add("insert into oep (oep_code,oep_name,oep_valid_until) values ('1453','Kiegészítő tevékenységet folytató társas vállalkozó',20161231);");
            // Codes '1453' and '3451' carry the same name, so a lookup by oep_name alone returns
            // two rows here, while a lookup by oep_code returns one.
            sql_main.Add("insert into oep (oep_code,oep_name,oep_valid_until) values ('3451','Kiegészítő tevékenységet folytató társas vállalkozó',20161231);");
            // This row and the next three use two other valid-until values than the twelve rows
            // above. The column holds each row's own value, so rows in this group do not share a
            // single cutoff.
            sql_main.Add("insert into oep (oep_code,oep_name,oep_valid_until) values ('3130','GYES melletti munkavégzés',20101231);");
            sql_main.Add("insert into oep (oep_code,oep_name,oep_valid_until) values ('3140','GYED melletti munkavégzés',20101231);");
            sql_main.Add("insert into oep (oep_code,oep_name,oep_valid_until) values ('1205','Segítő családtag',20111231);");
            sql_main.Add("insert into oep (oep_code,oep_name,oep_valid_until) values ('1201','Bedolgozói jogviszony',20111231);");

            #endregion
            #endregion

            #region foglalkozasi_viszonyok
            // One row per employment relation type. Each row holds several VARCHAR labels
            // (fv_name, fv_nyeni, fv_oep, fv_bizt_jogv_tipus, fv_vallalati_adozas), a
            // DECIMAL(10,2) fv_tax, and seven TINYINT(1) flags that are NOT NULL with default 0.
            // fv_valid_until is a nullable INT that only the updates after the inserts fill in. No
            // column references the oep table; fv_oep holds free text, not an oep_code, and no
            // constraint links the two tables.
            sql_main.Add(
                @"CREATE TABLE `foglalkozasi_viszonyok` (
	                `fv_id` INT NOT NULL AUTO_INCREMENT,
	                `fv_code` VARCHAR(255) NULL,
	                `fv_name` VARCHAR(255) NULL,
	                `fv_nyeni` VARCHAR(255) NULL,
	                `fv_oep` VARCHAR(255) NULL,
	                `fv_szja` TINYINT(1) NOT NULL DEFAULT '0',
	                `fv_tax` DECIMAL(10,2) NULL,
	                `fv_bizt_jogv_tipus` VARCHAR(255) NULL,
	                `fv_tovabbi_jogviszony` TINYINT(1) NOT NULL DEFAULT '0',
	                `fv_vallalati_adozas` VARCHAR(255) NULL,
	                `fv_main_activity` TINYINT(1) NOT NULL DEFAULT '0',
	                `fv_nyugdijas_jogviszony` TINYINT(1) NOT NULL DEFAULT '0',
	                `fv_bizt_kot_ala_tartozo` TINYINT(1) NOT NULL DEFAULT '0',
	                `fv_tagi_jogv` TINYINT(1) NOT NULL DEFAULT '0',
	                `fv_tavmunka` TINYINT(1) NOT NULL DEFAULT '0',
	                `fv_valid_until` INT NULL,
	                PRIMARY KEY (`fv_id`)
                )
                COLLATE='utf8_general_ci'
                ENGINE=InnoDB;
                ");

            #region foglalkozasi viszonyok content insert

            // Every insert below names the same fourteen columns in the same order, so the values
            // are read by position. For code '108' that gives: the name, two label texts, fv_szja
            // 1, fv_tax 15, the type text, fv_tovabbi_jogviszony 0, an empty fv_vallalati_adozas,
            // then fv_main_activity 1, fv_nyugdijas_jogviszony 0, fv_bizt_kot_ala_tartozo 1,
            // fv_tagi_jogv 0 and fv_tavmunka 0. Every row inserted here has fv_tax 15.
            sql_main.Add("insert into foglalkozasi_viszonyok (fv_code, fv_name, fv_nyeni, fv_oep, fv_szja, fv_tax, fv_bizt_jogv_tipus, fv_tovabbi_jogviszony, fv_vallalati_adozas, fv_main_activity, fv_nyugdijas_jogviszony, fv_bizt_kot_ala_tartozo, fv_tagi_jogv, fv_tavmunka) values ('108','Egyházi személy munkaviszony teljes munkaidős','egyházi személy, szerzetes rend tagja ','egyházi személy, szerzetes rend tagja',1,15,'munkaviszonyban álló',0,'',1,0,1,0,0);");
            // Codes run downward from '108'. In the fresh table fv_id rises as the code falls:
            // '108' gets ID 1, and '1', the last insert, gets ID 98. Codes are VARCHAR with gaps
            // (no '76' to '79', '41', '26' to '29' or '15'), so neither code nor ID can be worked
            // out from the other.
            sql_main.Add("insert into foglalkozasi_viszonyok (fv_code, fv_name, fv_nyeni, fv_oep, fv_szja, fv_tax, fv_bizt_jogv_tipus, fv_tovabbi_jogviszony, fv_vallalati_adozas, fv_main_activity, fv_nyugdijas_jogviszony, fv_bizt_kot_ala_tartozo, fv_tagi_jogv, fv_tavmunka) values ('107','Egyházi személy nyugdíjas munkaviszony telj. munk.','egyházi személy, szerzetes rend tagja ','egyházi személy, szerzetes rend tagja',1,15,'foglalkoztatott nyugdíjas',0,'',1,1,1,0,0);");
            sql_main.Add("insert into foglalkozasi_viszonyok (fv_code, fv_name, fv_nyeni, fv_oep, fv_szja, fv_tax, fv_bizt_jogv_tipus, fv_tovabbi_jogviszony, fv_vallalati_adozas, fv_main_activity, fv_nyugdijas_jogviszony, fv_bizt_kot_ala_tartozo, fv_tagi_jogv, fv_tavmunka) values ('106','Mezőgazdasági őstermelő ','mezőgazdasági őstermelő','őstermelő',1,15,'mezőgazdasági őstermelő',0,'',1,0,1,0,0);");
            // The name ends with ');' inside the quoted literal. MySQL reads those characters as
            // part of the text and stores them. Several other names and fv_bizt_jogv_tipus values
            // end the same way.
            sql_main.Add("insert into foglalkozasi_viszonyok (fv_code, fv_name, fv_nyeni, fv_oep, fv_szja, fv_tax, fv_bizt_jogv_tipus, fv_tovabbi_jogviszony, fv_vallalati_adozas, fv_main_activity, fv_nyugdijas_jogviszony, fv_bizt_kot_ala_tartozo, fv_tagi_jogv, fv_tavmunka) values ('105','Mezőgazdasági őstermelő (előző évi bev. 20% után);','mezőgazdasági őstermelő','őstermelő',1,15,'mezőgazdasági őstermelő',0,'',1,0,1,0,0);");
            sql_main.Add("insert into foglalkozasi_viszonyok (fv_code, fv_name, fv_nyeni, fv_oep, fv_szja, fv_tax, fv_bizt_jogv_tipus, fv_tovabbi_jogviszony, fv_vallalati_adozas, fv_main_activity, fv_nyugdijas_jogviszony, fv_bizt_kot_ala_tartozo, fv_tagi_jogv, fv_tavmunka) values ('104','Teljes munkaidős munkaviszony GYED mellett','munkaviszony ','munkaviszony',1,15,'GYED mellett munkavállaló',0,'',1,0,1,0,0);");
            sql_main.Add("insert into foglalkozasi_viszonyok (fv_code, fv_name, fv_nyeni, fv_oep, fv_szja, fv_tax, fv_bizt_jogv_tipus, fv_tovabbi_jogviszony, fv_vallalati_adozas, fv_main_activity, fv_nyugdijas_jogviszony, fv_bizt_kot_ala_tartozo, fv_tagi_jogv, fv_tavmunka) values ('103','Részmunkaidős munkaviszony GYED mellett','munkaviszony ','munkaviszony',1,15,'GYED mellett munkavállaló',0,'',1,0,1,0,0);");
            sql_main.Add("insert into foglalkozasi_viszonyok (fv_code, fv_name, fv_nyeni, fv_oep, fv_szja, fv_tax, fv_bizt_jogv_tipus, fv_tovabbi_jogviszony, fv_vallalati_adozas, fv_main_activity, fv_nyugdijas_jogviszony, fv_bizt_kot_ala_tartozo, fv_tagi_jogv, fv_tavmunka) values ('102','Társas váll.kieg.tevékenys.(heti 36 ó.mv. mellett);','kiegészítő tevékenységet folytató társas vállalkozó ','társas vállalkozó',1,15,'társas vállalkozó',0,'',0,1,1,0,0);");
            // This is the only row inserted here with fv_tavmunka set to 1; all other rows leave
            // it 0.
            sql_main.Add("insert into foglalkozasi_viszonyok (fv_code, fv_name, fv_nyeni, fv_oep, fv_szja, fv_tax, fv_bizt_jogv_tipus, fv_tovabbi_jogviszony, fv_vallalati_adozas, fv_main_activity, fv_nyugdijas_jogviszony, fv_bizt_kot_ala_tartozo, fv_tagi_jogv, fv_tavmunka) values ('101','Teljes munkaidős munkaviszony (távm.végz.irányuló);','munkaviszony ','munkaviszony',1,15,'munkaviszonyban álló',0,'',1,0,1,0,1);");
            // One of the rows with fv_tagi_jogv set to 1. Others include '97', '89', '81', '68'
            // and '20'. Each flag is its own literal on each row, not derived from the name, so
            // changing a name leaves the flags as they are.
            sql_main.Add("insert into foglalkozasi_viszonyok (fv_code, fv_name, fv_nyeni, fv_oep, fv_szja, fv_tax, fv_bizt_jogv_tipus, fv_tovabbi_jogviszony, fv_vallalati_adozas, fv_main_activity, fv_nyugdijas_jogviszony, fv_bizt_kot_ala_tartozo, fv_tagi_jogv, fv_tavmunka) values ('100','Szociális Szövetkezeti Tag','Szociális szövetkezet tagi munkavégzésre irányuló jogviszonyban álló tagja','személyesen közreműködő szövetkezeti tag',1,15,'Szociális Szövetkezeti Tag',0,'',1,0,1,1,0);");
            sql_main.Add("insert into foglalkozasi_viszonyok (fv_code, fv_name, fv_nyeni, fv_oep, fv_szja, fv_tax, fv_bizt_jogv_tipus, fv_tovabbi_jogviszony, fv_vallalati_adozas, fv_main_activity, fv_nyugdijas_jogviszony, fv_bizt_kot_ala_tartozo, fv_tagi_jogv, fv_tavmunka) values ('99','Hivatásos nevelőszülő','hivatásos nevelőszülői jogviszony','hivatásos nevelőszülő',1,15,'munkaviszonyban álló',0,'',1,0,1,0,0);");
            sql_main.Add("insert into foglalkozasi_viszonyok (fv_code, fv_name, fv_nyeni, fv_oep, fv_szja, fv_tax, fv_bizt_jogv_tipus, fv_tovabbi_jogviszony, fv_vallalati_adozas, fv_main_activity, fv_nyugdijas_jogviszony, fv_bizt_kot_ala_tartozo, fv_tagi_jogv, fv_tavmunka) values ('98','Egyéni váll.kieg.tevékenys.(heti 36 ó.mv. mellett);','kiegészítő tevékenységet folytató egyéni vállalkozó','egyéni vállalkozó kiegészítő tevékenységként',1,15,'egyéni vállalkozó (0 tev. kezdő);',0,'',0,1,1,0,0);");
            // fv_vallalati_adozas holds a short tag on some rows and an empty string on the rest,
            // never NULL in these inserts, so a test for "no tag" has to check for ''. Across
            // these inserts, every row tagged 'KATA' or 'EVA' has fv_szja 0, and every row tagged
            // 'KIVA' has 1.
            sql_main.Add("insert into foglalkozasi_viszonyok (fv_code, fv_name, fv_nyeni, fv_oep, fv_szja, fv_tax, fv_bizt_jogv_tipus, fv_tovabbi_jogviszony, fv_vallalati_adozas, fv_main_activity, fv_nyugdijas_jogviszony, fv_bizt_kot_ala_tartozo, fv_tagi_jogv, fv_tavmunka) values ('97','KATA-s társas váll. heti 36 órás m.v. mellett','társas vállalkozó (munkaviszony mellett); ','társas vállalkozó heti 36 órás munkaviszony mellett',0,15,'társas vállalkozó',1,'KATA',0,0,1,1,0);");
            sql_main.Add("insert into foglalkozasi_viszonyok (fv_code, fv_name, fv_nyeni, fv_oep, fv_szja, fv_tax, fv_bizt_jogv_tipus, fv_tovabbi_jogviszony, fv_vallalati_adozas, fv_main_activity, fv_nyugdijas_jogviszony, fv_bizt_kot_ala_tartozo, fv_tagi_jogv, fv_tavmunka) values ('96','KATA-s társas váll. főfoglalkozású','kiegészítő tevékenységet folytatónak 0 minősülő társas vállalkozó ','társas vállalkozó',0,15,'társas vállalkozó',0,'KATA',1,0,1,0,0);");
            sql_main.Add("insert into foglalkozasi_viszonyok (fv_code, fv_name, fv_nyeni, fv_oep, fv_szja, fv_tax, fv_bizt_jogv_tipus, fv_tovabbi_jogviszony, fv_vallalati_adozas, fv_main_activity, fv_nyugdijas_jogviszony, fv_bizt_kot_ala_tartozo, fv_tagi_jogv, fv_tavmunka) values ('95','KATA-s társas váll. kiegészítő tevékenységű','kiegészítő tevékenységet folytató társas vállalkozó ','társas vállalkozó',0,15,'társas vállalkozó',0,'KATA',0,1,0,0,0);");
            sql_main.Add("insert into foglalkozasi_viszonyok (fv_code, fv_name, fv_nyeni, fv_oep, fv_szja, fv_tax, fv_bizt_jogv_tipus, fv_tovabbi_jogviszony, fv_vallalati_adozas, fv_main_activity, fv_nyugdijas_jogviszony, fv_bizt_kot_ala_tartozo, fv_tagi_jogv, fv_tavmunka) values ('94','KATA-s társas váll. nappali tag. tan. mellett','társas vállalkozó (közép-vagy felsőfokú oktatási intézmény nappali tagozatán tanulmányokat folytató); ','társas vállalkozó közép- vagy felsőfokú nappali tagozaton folytatott tanulmányok mell.',0,15,'társas vállalkozó',1,'KATA',0,0,0,1,0);");
            sql_main.Add("insert into foglalkozasi_viszonyok (fv_code, fv_name, fv_nyeni, fv_oep, fv_szja, fv_tax, fv_bizt_jogv_tipus, fv_tovabbi_jogviszony, fv_vallalati_adozas, fv_main_activity, fv_nyugdijas_jogviszony, fv_bizt_kot_ala_tartozo, fv_tagi_jogv, fv_tavmunka) values ('93','Egyszerűsített fogl. - Filmipari Statiszta','egyszerűsített foglalkoztatási jogviszony','Filmipari statiszta',0,15,'alkalmi munkavállaló',0,'',1,0,1,0,0);");
            sql_main.Add("insert into foglalkozasi_viszonyok (fv_code, fv_name, fv_nyeni, fv_oep, fv_szja, fv_tax, fv_bizt_jogv_tipus, fv_tovabbi_jogviszony, fv_vallalati_adozas, fv_main_activity, fv_nyugdijas_jogviszony, fv_bizt_kot_ala_tartozo, fv_tagi_jogv, fv_tavmunka) values ('92','KIVA-s egyéni váll. nappali tag. tan. mellett','Közép v.ff. akt. int. nappali tag- án tanulmányokat folytató egyéni vállalkozó','egyéni vállalkozó kiegészítő tevékenységként',1,15,'egyéni vállalkozó (0 tev. kezdő);',0,'KIVA',0,0,1,1,0);");
            sql_main.Add("insert into foglalkozasi_viszonyok (fv_code, fv_name, fv_nyeni, fv_oep, fv_szja, fv_tax, fv_bizt_jogv_tipus, fv_tovabbi_jogviszony, fv_vallalati_adozas, fv_main_activity, fv_nyugdijas_jogviszony, fv_bizt_kot_ala_tartozo, fv_tagi_jogv, fv_tavmunka) values ('91','KIVA-s egyéni váll. kiegészítő tevékenységű','kiegészítő tevékenységet folytató egyéni vállalkozó','egyéni vállalkozó kiegészítő tevékenységként',1,15,'egyéni vállalkozó (0 tev. kezdő);',0,'KIVA',0,1,1,0,0);");
            sql_main.Add("insert into foglalkozasi_viszonyok (fv_code, fv_name, fv_nyeni, fv_oep, fv_szja, fv_tax, fv_bizt_jogv_tipus, fv_tovabbi_jogviszony, fv_vallalati_adozas, fv_main_activity, fv_nyugdijas_jogviszony, fv_bizt_kot_ala_tartozo, fv_tagi_jogv, fv_tavmunka) values ('90','KIVA-s egyéni váll. heti 36 órás m.v. mellett','heti 36 órát elérő munkaviszony mellett egyéni vállalkozó','egyéni vállalkozó heti 36 órás munkaviszony mellett',1,15,'egyéni vállalkozó (0 tev. kezdő);',0,'KIVA',0,0,1,0,0);");
            sql_main.Add("insert into foglalkozasi_viszonyok (fv_code, fv_name, fv_nyeni, fv_oep, fv_szja, fv_tax, fv_bizt_jogv_tipus, fv_tovabbi_jogviszony, fv_vallalati_adozas, fv_main_activity, fv_nyugdijas_jogviszony, fv_bizt_kot_ala_tartozo, fv_tagi_jogv, fv_tavmunka) values ('89','KIVA-s egyéni váll.főfoglalkozású','bizt. (főfogl.); egyéni váll.','főfoglalkozású egyéni vállalkozó',1,15,'egyéni vállalkozó (0 tev. kezdő);',0,'KIVA',1,0,1,1,0);");
            sql_main.Add("insert into foglalkozasi_viszonyok (fv_code, fv_name, fv_nyeni, fv_oep, fv_szja, fv_tax, fv_bizt_jogv_tipus, fv_tovabbi_jogviszony, fv_vallalati_adozas, fv_main_activity, fv_nyugdijas_jogviszony, fv_bizt_kot_ala_tartozo, fv_tagi_jogv, fv_tavmunka) values ('88','KATA-s egyéni váll. főfoglalkozású','bizt. (főfogl.); egyéni váll.','főfoglalkozású egyéni vállalkozó',0,15,'egyéni vállalkozó (0 tev. kezdő);',0,'KATA',1,0,1,0,0);");
            sql_main.Add("insert into foglalkozasi_viszonyok (fv_code, fv_name, fv_nyeni, fv_oep, fv_szja, fv_tax, fv_bizt_jogv_tipus, fv_tovabbi_jogviszony, fv_vallalati_adozas, fv_main_activity, fv_nyugdijas_jogviszony, fv_bizt_kot_ala_tartozo, fv_tagi_jogv, fv_tavmunka) values ('87','KATA-s egyéni váll.kieg.tevékenységű','NYENYI-be 0 kerülő jogviszony','egyéni vállalkozó kiegészítő tevékenységként',0,15,'egyéni vállalkozó (0 tev. kezdő);',0,'KATA',0,1,0,0,0);");
            sql_main.Add("insert into foglalkozasi_viszonyok (fv_code, fv_name, fv_nyeni, fv_oep, fv_szja, fv_tax, fv_bizt_jogv_tipus, fv_tovabbi_jogviszony, fv_vallalati_adozas, fv_main_activity, fv_nyugdijas_jogviszony, fv_bizt_kot_ala_tartozo, fv_tagi_jogv, fv_tavmunka) values ('86','KATA-s egyéni váll.heti 36 órás m.v.mellett','heti 36 órát elérő munkaviszony mellett egyéni vállalkozó','egyéni vállalkozó heti 36 órás munkaviszony mellett',0,15,'egyéni vállalkozó (0 tev. kezdő);',1,'KATA',0,0,0,0,0);");
            sql_main.Add("insert into foglalkozasi_viszonyok (fv_code, fv_name, fv_nyeni, fv_oep, fv_szja, fv_tax, fv_bizt_jogv_tipus, fv_tovabbi_jogviszony, fv_vallalati_adozas, fv_main_activity, fv_nyugdijas_jogviszony, fv_bizt_kot_ala_tartozo, fv_tagi_jogv, fv_tavmunka) values ('85','KATA-s egyéni váll nappali tag.k.f.,v. f.f. tan.me','Közép v.ff. akt. int. nappali tag-án tanulmányokat folytató egyéni vállalkozó','egyéni vállalkozó közép- vagy felsőfokú nappali tagozaton folytatott tanulmányok mell.',0,15,'egyéni vállalkozó (0 tev. kezdő);',1,'KATA',0,0,1,0,0);");
            sql_main.Add("insert into foglalkozasi_viszonyok (fv_code, fv_name, fv_nyeni, fv_oep, fv_szja, fv_tax, fv_bizt_jogv_tipus, fv_tovabbi_jogviszony, fv_vallalati_adozas, fv_main_activity, fv_nyugdijas_jogviszony, fv_bizt_kot_ala_tartozo, fv_tagi_jogv, fv_tavmunka) values ('84','EKHO-s jogviszony (nyugdíjas);','munkavégzésre irányuló egyéb jogviszony','megbízási jogviszony',1,15,'önálló tevékenység',1,'',0,1,1,0,0);");
            sql_main.Add("insert into foglalkozasi_viszonyok (fv_code, fv_name, fv_nyeni, fv_oep, fv_szja, fv_tax, fv_bizt_jogv_tipus, fv_tovabbi_jogviszony, fv_vallalati_adozas, fv_main_activity, fv_nyugdijas_jogviszony, fv_bizt_kot_ala_tartozo, fv_tagi_jogv, fv_tavmunka) values ('83','KIVA-s társas váll. nappali tag. tan. mellett','társas vállalkozó (közép-vagy felsőfokú oktatási intézmény nappali tagozatán tanulmányokat folytató); ','társas vállalkozó közép- vagy felsőfokú nappali tagozaton folytatott tanulmányok mell.',1,15,'társas vállalkozó',1,'KIVA',0,0,1,1,0);");
            sql_main.Add("insert into foglalkozasi_viszonyok (fv_code, fv_name, fv_nyeni, fv_oep, fv_szja, fv_tax, fv_bizt_jogv_tipus, fv_tovabbi_jogviszony, fv_vallalati_adozas, fv_main_activity, fv_nyugdijas_jogviszony, fv_bizt_kot_ala_tartozo, fv_tagi_jogv, fv_tavmunka) values ('82','KIVA-s társas váll. kiegészítő tevékenységű','kiegészítő tevékenységet folytató társas vállalkozó ','társas vállalkozó',1,15,'társas vállalkozó',0,'KIVA',0,1,1,0,0);");
            sql_main.Add("insert into foglalkozasi_viszonyok (fv_code, fv_name, fv_nyeni, fv_oep, fv_szja, fv_tax, fv_bizt_jogv_tipus, fv_tovabbi_jogviszony, fv_vallalati_adozas, fv_main_activity, fv_nyugdijas_jogviszony, fv_bizt_kot_ala_tartozo, fv_tagi_jogv, fv_tavmunka) values ('81','KIVA-s társas váll. heti 36 órás m.v. mellett','társas vállalkozó (munkaviszony mellett); ','társas vállalkozó heti 36 órás munkaviszony mellett',1,15,'társas vállalkozó',1,'KIVA',0,0,1,1,0);");
            sql_main.Add("insert into foglalkozasi_viszonyok (fv_code, fv_name, fv_nyeni, fv_oep, fv_szja, fv_tax, fv_bizt_jogv_tipus, fv_tovabbi_jogviszony, fv_vallalati_adozas, fv_main_activity, fv_nyugdijas_jogviszony, fv_bizt_kot_ala_tartozo, fv_tagi_jogv, fv_tavmunka) values ('80','KIVA-s társas váll. főfoglalkozású','kiegészítő tevékenységet folytatónak 0 minősülő társas vállalkozó ','társas vállalkozó',1,15,'társas vállalkozó',0,'KIVA',1,0,1,1,0);");
            sql_main.Add("insert into foglalkozasi_viszonyok (fv_code, fv_name, fv_nyeni, fv_oep, fv_szja, fv_tax, fv_bizt_jogv_tipus, fv_tovabbi_jogviszony, fv_vallalati_adozas, fv_main_activity, fv_nyugdijas_jogviszony, fv_bizt_kot_ala_tartozo, fv_tagi_jogv, fv_tavmunka) values ('75','Részmunkaidős munkaviszony (közalkalmazott);','munkaviszony ','munkaviszony',1,15,'közalkalmazott',0,'',1,0,1,0,0);");
            sql_main.Add("insert into foglalkozasi_viszonyok (fv_code, fv_name, fv_nyeni, fv_oep, fv_szja, fv_tax, fv_bizt_jogv_tipus, fv_tovabbi_jogviszony, fv_vallalati_adozas, fv_main_activity, fv_nyugdijas_jogviszony, fv_bizt_kot_ala_tartozo, fv_tagi_jogv, fv_tavmunka) values ('74','Teljes munkaidős munkaviszony (közalkalmazott);','munkaviszony ','munkaviszony',1,15,'közalkalmazott',0,'',1,0,1,0,0);");
            sql_main.Add("insert into foglalkozasi_viszonyok (fv_code, fv_name, fv_nyeni, fv_oep, fv_szja, fv_tax, fv_bizt_jogv_tipus, fv_tovabbi_jogviszony, fv_vallalati_adozas, fv_main_activity, fv_nyugdijas_jogviszony, fv_bizt_kot_ala_tartozo, fv_tagi_jogv, fv_tavmunka) values ('73','Közalkalmazotti jogviszony (részmunkaidős);','közalkalmazotti jogviszony ','közalkalmazotti jogviszony',1,15,'közalkalmazott',0,'',1,0,1,0,0);");
            sql_main.Add("insert into foglalkozasi_viszonyok (fv_code, fv_name, fv_nyeni, fv_oep, fv_szja, fv_tax, fv_bizt_jogv_tipus, fv_tovabbi_jogviszony, fv_vallalati_adozas, fv_main_activity, fv_nyugdijas_jogviszony, fv_bizt_kot_ala_tartozo, fv_tagi_jogv, fv_tavmunka) values ('72','Közalkalmazotti jogviszony (teljes munkaidős);','közalkalmazotti jogviszony ','közalkalmazotti jogviszony',1,15,'közalkalmazott',0,'',1,0,1,0,0);");
            // Codes '71', '70' and '69' are the only rows here with all seven flags 0: fv_szja,
            // fv_tovabbi_jogviszony, fv_main_activity, fv_nyugdijas_jogviszony,
            // fv_bizt_kot_ala_tartozo, fv_tagi_jogv and fv_tavmunka.
            sql_main.Add("insert into foglalkozasi_viszonyok (fv_code, fv_name, fv_nyeni, fv_oep, fv_szja, fv_tax, fv_bizt_jogv_tipus, fv_tovabbi_jogviszony, fv_vallalati_adozas, fv_main_activity, fv_nyugdijas_jogviszony, fv_bizt_kot_ala_tartozo, fv_tagi_jogv, fv_tavmunka) values ('71','Iskolaszövetkezeti tag (megbízás);','szövetkezeti tag, munkaviszony ','munkaviszony',0,15,'munkaviszonyban álló',0,'',0,0,0,0,0);");
            sql_main.Add("insert into foglalkozasi_viszonyok (fv_code, fv_name, fv_nyeni, fv_oep, fv_szja, fv_tax, fv_bizt_jogv_tipus, fv_tovabbi_jogviszony, fv_vallalati_adozas, fv_main_activity, fv_nyugdijas_jogviszony, fv_bizt_kot_ala_tartozo, fv_tagi_jogv, fv_tavmunka) values ('70','Iskolaszöv. tag (munkaviszony); részmunkaidős','szövetkezeti tag, munkaviszony ','munkaviszony',0,15,'munkaviszonyban álló',0,'',0,0,0,0,0);");
            sql_main.Add("insert into foglalkozasi_viszonyok (fv_code, fv_name, fv_nyeni, fv_oep, fv_szja, fv_tax, fv_bizt_jogv_tipus, fv_tovabbi_jogviszony, fv_vallalati_adozas, fv_main_activity, fv_nyugdijas_jogviszony, fv_bizt_kot_ala_tartozo, fv_tagi_jogv, fv_tavmunka) values ('69','Iskolaszöv. tag (munkaviszony); teljes munkaidős','szövetkezeti tag, munkaviszony ','munkaviszony',0,15,'munkaviszonyban álló',0,'',0,0,0,0,0);");
            sql_main.Add("insert into foglalkozasi_viszonyok (fv_code, fv_name, fv_nyeni, fv_oep, fv_szja, fv_tax, fv_bizt_jogv_tipus, fv_tovabbi_jogviszony, fv_vallalati_adozas, fv_main_activity, fv_nyugdijas_jogviszony, fv_bizt_kot_ala_tartozo, fv_tagi_jogv, fv_tavmunka) values ('68','Társ.váll.(főfogl.egyéni váll.is); főfogl.jár.fiz.','társas vállalkozó (egyéni vállalkozás mellett); ','társas vállalkozó',1,15,'társas vállalkozó',0,'',1,0,1,1,0);");
            sql_main.Add("insert into foglalkozasi_viszonyok (fv_code, fv_name, fv_nyeni, fv_oep, fv_szja, fv_tax, fv_bizt_jogv_tipus, fv_tovabbi_jogviszony, fv_vallalati_adozas, fv_main_activity, fv_nyugdijas_jogviszony, fv_bizt_kot_ala_tartozo, fv_tagi_jogv, fv_tavmunka) values ('67','Egyéni váll.(főfogl.társ.váll.is);','egyéni vállalkozó (társas vállalk. tagság mellett);','főfoglalkozású egyéni vállalkozó',1,15,'egyéni vállalkozó (0 tev. kezdő);',1,'',0,0,1,0,0);");
            sql_main.Add("insert into foglalkozasi_viszonyok (fv_code, fv_name, fv_nyeni, fv_oep, fv_szja, fv_tax, fv_bizt_jogv_tipus, fv_tovabbi_jogviszony, fv_vallalati_adozas, fv_main_activity, fv_nyugdijas_jogviszony, fv_bizt_kot_ala_tartozo, fv_tagi_jogv, fv_tavmunka) values ('66','Másik társ.váll.főfogl.tagja','társas vállalkozó (társas vállalkozás mellett); ','társas vállalkozó',1,15,'társas vállalkozó',1,'',0,0,1,1,0);");
            sql_main.Add("insert into foglalkozasi_viszonyok (fv_code, fv_name, fv_nyeni, fv_oep, fv_szja, fv_tax, fv_bizt_jogv_tipus, fv_tovabbi_jogviszony, fv_vallalati_adozas, fv_main_activity, fv_nyugdijas_jogviszony, fv_bizt_kot_ala_tartozo, fv_tagi_jogv, fv_tavmunka) values ('65','Társ.váll.(főfogl.egyéni váll.is);','társas vállalkozó (egyéni vállalkozás mellett); ','társas vállalkozó',1,15,'társas vállalkozó',1,'',0,0,1,1,0);");
            sql_main.Add("insert into foglalkozasi_viszonyok (fv_code, fv_name, fv_nyeni, fv_oep, fv_szja, fv_tax, fv_bizt_jogv_tipus, fv_tovabbi_jogviszony, fv_vallalati_adozas, fv_main_activity, fv_nyugdijas_jogviszony, fv_bizt_kot_ala_tartozo, fv_tagi_jogv, fv_tavmunka) values ('64','Egyéni váll.heti 36 órát el 0 érő m.v.mellett','bizt.főfogl.egyéni váll., aki egyidejűleg heti 36 órát el 0 érő foglalkoztatással járó munkaviszonnyal is rendelkezik','főfoglalkozású egyéni vállalkozó',1,15,'egyéni vállalkozó (0 tev. kezdő);',0,'',1,0,1,0,0);");
            sql_main.Add("insert into foglalkozasi_viszonyok (fv_code, fv_name, fv_nyeni, fv_oep, fv_szja, fv_tax, fv_bizt_jogv_tipus, fv_tovabbi_jogviszony, fv_vallalati_adozas, fv_main_activity, fv_nyugdijas_jogviszony, fv_bizt_kot_ala_tartozo, fv_tagi_jogv, fv_tavmunka) values ('63','Közfoglalkoztatási jogviszony (részmunkaidős);','közfoglalkoztatási jogviszony','közfoglalkoztatási jogviszony',1,15,'munkaviszonyban álló',0,'',1,0,1,0,0);");
            sql_main.Add("insert into foglalkozasi_viszonyok (fv_code, fv_name, fv_nyeni, fv_oep, fv_szja, fv_tax, fv_bizt_jogv_tipus, fv_tovabbi_jogviszony, fv_vallalati_adozas, fv_main_activity, fv_nyugdijas_jogviszony, fv_bizt_kot_ala_tartozo, fv_tagi_jogv, fv_tavmunka) values ('62','Közfoglalkoztatási jogviszony (teljes munkaidős);','közfoglalkoztatási jogviszony','közfoglalkoztatási jogviszony',1,15,'munkaviszonyban álló',0,'',1,0,1,0,0);");
            sql_main.Add("insert into foglalkozasi_viszonyok (fv_code, fv_name, fv_nyeni, fv_oep, fv_szja, fv_tax, fv_bizt_jogv_tipus, fv_tovabbi_jogviszony, fv_vallalati_adozas, fv_main_activity, fv_nyugdijas_jogviszony, fv_bizt_kot_ala_tartozo, fv_tagi_jogv, fv_tavmunka) values ('61','Részmunkaidős munkaviszony GYET mellett','munkaviszony ','munkaviszony',1,15,'GYET mellett munkavállaló',1,'',0,0,1,0,0);");
            sql_main.Add("insert into foglalkozasi_viszonyok (fv_code, fv_name, fv_nyeni, fv_oep, fv_szja, fv_tax, fv_bizt_jogv_tipus, fv_tovabbi_jogviszony, fv_vallalati_adozas, fv_main_activity, fv_nyugdijas_jogviszony, fv_bizt_kot_ala_tartozo, fv_tagi_jogv, fv_tavmunka) values ('60','Teljes munkaidős munkaviszony GYET mellett','munkaviszony ','munkaviszony',1,15,'GYET mellett munkavállaló',0,'',1,0,1,0,0);");
            sql_main.Add("insert into foglalkozasi_viszonyok (fv_code, fv_name, fv_nyeni, fv_oep, fv_szja, fv_tax, fv_bizt_jogv_tipus, fv_tovabbi_jogviszony, fv_vallalati_adozas, fv_main_activity, fv_nyugdijas_jogviszony, fv_bizt_kot_ala_tartozo, fv_tagi_jogv, fv_tavmunka) values ('59','Hallgatói munkaviszony (szakmai gyakorlatos);','munkaviszony ','munkaviszony',1,15,'hallgatói munkaviszonyban álló',0,'',1,0,0,0,0);");
            // fv_oep here is a sentence of text, not an oep code. The same text appears on several
            // other rows, so it cannot serve as a key.
            sql_main.Add("insert into foglalkozasi_viszonyok (fv_code, fv_name, fv_nyeni, fv_oep, fv_szja, fv_tax, fv_bizt_jogv_tipus, fv_tovabbi_jogviszony, fv_vallalati_adozas, fv_main_activity, fv_nyugdijas_jogviszony, fv_bizt_kot_ala_tartozo, fv_tagi_jogv, fv_tavmunka) values ('58','Munka-rehabilitációs foglalkoztatás','Munkarehabilitációs díjban részesülő személy','OEP-be 0 kerülő jogviszony',0,15,'egyéb jogviszonyban álló',0,'',0,0,1,0,0);");
            sql_main.Add("insert into foglalkozasi_viszonyok (fv_code, fv_name, fv_nyeni, fv_oep, fv_szja, fv_tax, fv_bizt_jogv_tipus, fv_tovabbi_jogviszony, fv_vallalati_adozas, fv_main_activity, fv_nyugdijas_jogviszony, fv_bizt_kot_ala_tartozo, fv_tagi_jogv, fv_tavmunka) values ('57','Egyszerűsített fogl. - Alkalmi munka','egyszerűsített foglalkoztatási jogviszony','Alkalmi munka',0,15,'alkalmi munkavállaló',0,'',1,0,1,0,0);");
            sql_main.Add("insert into foglalkozasi_viszonyok (fv_code, fv_name, fv_nyeni, fv_oep, fv_szja, fv_tax, fv_bizt_jogv_tipus, fv_tovabbi_jogviszony, fv_vallalati_adozas, fv_main_activity, fv_nyugdijas_jogviszony, fv_bizt_kot_ala_tartozo, fv_tagi_jogv, fv_tavmunka) values ('56','Egyszerűsített fogl. - Turisztikai idénymunka','egyszerűsített foglalkoztatási jogviszony','Turisztikai idénymunka',0,15,'alkalmi munkavállaló',0,'',1,0,0,0,0);");
            sql_main.Add("insert into foglalkozasi_viszonyok (fv_code, fv_name, fv_nyeni, fv_oep, fv_szja, fv_tax, fv_bizt_jogv_tipus, fv_tovabbi_jogviszony, fv_vallalati_adozas, fv_main_activity, fv_nyugdijas_jogviszony, fv_bizt_kot_ala_tartozo, fv_tagi_jogv, fv_tavmunka) values ('55','Egyszerűsített fogl. - Növényterm.idénymunka','egyszerűsített foglalkoztatási jogviszony','Növénytermesztési idénymunka',0,15,'alkalmi munkavállaló',0,'',1,0,0,0,0);");
            sql_main.Add("insert into foglalkozasi_viszonyok (fv_code, fv_name, fv_nyeni, fv_oep, fv_szja, fv_tax, fv_bizt_jogv_tipus, fv_tovabbi_jogviszony, fv_vallalati_adozas, fv_main_activity, fv_nyugdijas_jogviszony, fv_bizt_kot_ala_tartozo, fv_tagi_jogv, fv_tavmunka) values ('54','Egyszerűsített fogl. - Mezőgazd.idénymunka','egyszerűsített foglalkoztatási jogviszony','Mezőgazdasági idénymunka',0,15,'alkalmi munkavállaló',0,'',1,0,0,0,0);");
            sql_main.Add("insert into foglalkozasi_viszonyok (fv_code, fv_name, fv_nyeni, fv_oep, fv_szja, fv_tax, fv_bizt_jogv_tipus, fv_tovabbi_jogviszony, fv_vallalati_adozas, fv_main_activity, fv_nyugdijas_jogviszony, fv_bizt_kot_ala_tartozo, fv_tagi_jogv, fv_tavmunka) values ('53','Egyszerűsített fogl. - kiem.közhasznú szerv fogl.','egyszerűsített foglalkoztatási jogviszony','Kiemelkedően közhasznú szervezetnek minősülő munkáltató által történő foglalkoztatás',1,15,'alkalmi munkavállaló',0,'',1,0,1,0,0);");
            sql_main.Add("insert into foglalkozasi_viszonyok (fv_code, fv_name, fv_nyeni, fv_oep, fv_szja, fv_tax, fv_bizt_jogv_tipus, fv_tovabbi_jogviszony, fv_vallalati_adozas, fv_main_activity, fv_nyugdijas_jogviszony, fv_bizt_kot_ala_tartozo, fv_tagi_jogv, fv_tavmunka) values ('52','Egyszerűsített fogl. - Háztartási munka','egyszerűsített foglalkoztatási jogviszony','Magánszemély munkáltató háztartásában végzett munka',1,15,'alkalmi munkavállaló',0,'',1,0,0,0,0);");
            sql_main.Add("insert into foglalkozasi_viszonyok (fv_code, fv_name, fv_nyeni, fv_oep, fv_szja, fv_tax, fv_bizt_jogv_tipus, fv_tovabbi_jogviszony, fv_vallalati_adozas, fv_main_activity, fv_nyugdijas_jogviszony, fv_bizt_kot_ala_tartozo, fv_tagi_jogv, fv_tavmunka) values ('51','Főfogl.társas váll.mellett egyéni váll.','egyéni vállalkozó (társas vállalk. tagság mellett);','OEP-be 0 kerülő jogviszony',1,15,'egyéni vállalkozó (0 tev. kezdő);',1,'',0,0,1,0,0);");
            sql_main.Add("insert into foglalkozasi_viszonyok (fv_code, fv_name, fv_nyeni, fv_oep, fv_szja, fv_tax, fv_bizt_jogv_tipus, fv_tovabbi_jogviszony, fv_vallalati_adozas, fv_main_activity, fv_nyugdijas_jogviszony, fv_bizt_kot_ala_tartozo, fv_tagi_jogv, fv_tavmunka) values ('50','Főfogl.társas váll.melletti többes társ.váll.','társas vállalkozó (társas vállalkozás mellett); ','OEP-be 0 kerülő jogviszony',1,15,'társas vállalkozó',1,'',0,0,1,1,0);");
            // Codes '49' and '48' share fv_nyeni, fv_oep, fv_bizt_jogv_tipus and every flag, and
            // differ only in code and name. Logic that reads only the flags treats them alike.
            sql_main.Add("insert into foglalkozasi_viszonyok (fv_code, fv_name, fv_nyeni, fv_oep, fv_szja, fv_tax, fv_bizt_jogv_tipus, fv_tovabbi_jogviszony, fv_vallalati_adozas, fv_main_activity, fv_nyugdijas_jogviszony, fv_bizt_kot_ala_tartozo, fv_tagi_jogv, fv_tavmunka) values ('49','Ingatlan bérl.szerz.1 M Ft alatt (magánszem.);önáll','0 az EHO Tv.6.§.(3);bek.szerint fennálló jogviszony alapján fizetett tételes egészségügyi hozzájárulás  (2010.01.01-ét megelőző bizt.időszak esetén használható);','OEP-be 0 kerülő jogviszony',1,15,'önálló tevékenység',1,'',0,0,0,0,0);");
            sql_main.Add("insert into foglalkozasi_viszonyok (fv_code, fv_name, fv_nyeni, fv_oep, fv_szja, fv_tax, fv_bizt_jogv_tipus, fv_tovabbi_jogviszony, fv_vallalati_adozas, fv_main_activity, fv_nyugdijas_jogviszony, fv_bizt_kot_ala_tartozo, fv_tagi_jogv, fv_tavmunka) values ('48','Ingatlan bérl.szerz. 1 M Ft felett (magánszem.);öná','0 az EHO Tv.6.§.(3);bek.szerint fennálló jogviszony alapján fizetett tételes egészségügyi hozzájárulás  (2010.01.01-ét megelőző bizt.időszak esetén használható);','OEP-be 0 kerülő jogviszony',1,15,'önálló tevékenység',1,'',0,0,0,0,0);");
            sql_main.Add("insert into foglalkozasi_viszonyok (fv_code, fv_name, fv_nyeni, fv_oep, fv_szja, fv_tax, fv_bizt_jogv_tipus, fv_tovabbi_jogviszony, fv_vallalati_adozas, fv_main_activity, fv_nyugdijas_jogviszony, fv_bizt_kot_ala_tartozo, fv_tagi_jogv, fv_tavmunka) values ('47','Részmunkaidős munkaviszony GYES mellett','munkaviszony ','munkaviszony',1,15,'GYES mellett munkavállaló',1,'',0,0,1,0,0);");
            sql_main.Add("insert into foglalkozasi_viszonyok (fv_code, fv_name, fv_nyeni, fv_oep, fv_szja, fv_tax, fv_bizt_jogv_tipus, fv_tovabbi_jogviszony, fv_vallalati_adozas, fv_main_activity, fv_nyugdijas_jogviszony, fv_bizt_kot_ala_tartozo, fv_tagi_jogv, fv_tavmunka) values ('46','Teljes munkaidős munkaviszony GYES mellett','munkaviszony ','munkaviszony',1,15,'GYES mellett munkavállaló',0,'',1,0,1,0,0);");
            sql_main.Add("insert into foglalkozasi_viszonyok (fv_code, fv_name, fv_nyeni, fv_oep, fv_szja, fv_tax, fv_bizt_jogv_tipus, fv_tovabbi_jogviszony, fv_vallalati_adozas, fv_main_activity, fv_nyugdijas_jogviszony, fv_bizt_kot_ala_tartozo, fv_tagi_jogv, fv_tavmunka) values ('45','Részm.idős többes m.viszony (heti 36 órás mellett);','munkaviszony ','munkaviszony',1,15,'munkaviszonyban álló',1,'',0,0,1,0,0);");
            sql_main.Add("insert into foglalkozasi_viszonyok (fv_code, fv_name, fv_nyeni, fv_oep, fv_szja, fv_tax, fv_bizt_jogv_tipus, fv_tovabbi_jogviszony, fv_vallalati_adozas, fv_main_activity, fv_nyugdijas_jogviszony, fv_bizt_kot_ala_tartozo, fv_tagi_jogv, fv_tavmunka) values ('44','EVA egyéni váll. főfogl. tev.0 kezd, váll.jár.kt','bizt. (főfogl.); egyéni váll.','főfoglalkozású egyéni vállalkozó',0,15,'egyéni vállalkozó (0 tev. kezdő);',0,'EVA',1,0,1,0,0);");
            sql_main.Add("insert into foglalkozasi_viszonyok (fv_code, fv_name, fv_nyeni, fv_oep, fv_szja, fv_tax, fv_bizt_jogv_tipus, fv_tovabbi_jogviszony, fv_vallalati_adozas, fv_main_activity, fv_nyugdijas_jogviszony, fv_bizt_kot_ala_tartozo, fv_tagi_jogv, fv_tavmunka) values ('43','Egyéni váll. főfogl.( tev.kezdő, váll.jár.-a ktg.);','bizt. (főfogl.); egyéni váll.','főfoglalkozású egyéni vállalkozó',1,15,'egyéni vállalkozó (tev. kezdő);',0,'',1,0,1,0,0);");
            sql_main.Add("insert into foglalkozasi_viszonyok (fv_code, fv_name, fv_nyeni, fv_oep, fv_szja, fv_tax, fv_bizt_jogv_tipus, fv_tovabbi_jogviszony, fv_vallalati_adozas, fv_main_activity, fv_nyugdijas_jogviszony, fv_bizt_kot_ala_tartozo, fv_tagi_jogv, fv_tavmunka) values ('42','EVA egyéni váll. főfogl. tev.kezdő, váll.jár.ktg.','bizt. (főfogl.); egyéni váll.','főfoglalkozású egyéni vállalkozó',0,15,'egyéni vállalkozó (tev. kezdő);',0,'EVA',1,0,1,0,0);");
            sql_main.Add("insert into foglalkozasi_viszonyok (fv_code, fv_name, fv_nyeni, fv_oep, fv_szja, fv_tax, fv_bizt_jogv_tipus, fv_tovabbi_jogviszony, fv_vallalati_adozas, fv_main_activity, fv_nyugdijas_jogviszony, fv_bizt_kot_ala_tartozo, fv_tagi_jogv, fv_tavmunka) values ('40','Egyéni váll. főfogl.(0 tev.kezdő, váll.jár.ktg.);','bizt. (főfogl.); egyéni váll.','főfoglalkozású egyéni vállalkozó',1,15,'egyéni vállalkozó (0 tev. kezdő);',0,'',1,0,1,0,0);");
            sql_main.Add("insert into foglalkozasi_viszonyok (fv_code, fv_name, fv_nyeni, fv_oep, fv_szja, fv_tax, fv_bizt_jogv_tipus, fv_tovabbi_jogviszony, fv_vallalati_adozas, fv_main_activity, fv_nyugdijas_jogviszony, fv_bizt_kot_ala_tartozo, fv_tagi_jogv, fv_tavmunka) values ('39','EVA-s egyéni váll nappali tag.k.f.,v. f.f. tan.mel','Közép v.ff. akt. int. nappali tag-án tanulmányokat folytató egyéni vállalkozó','egyéni vállalkozó közép- vagy felsőfokú nappali tagozaton folytatott tanulmányok mell.',0,15,'egyéni vállalkozó (0 tev. kezdő);',1,'EVA',0,0,1,0,0);");
            sql_main.Add("insert into foglalkozasi_viszonyok (fv_code, fv_name, fv_nyeni, fv_oep, fv_szja, fv_tax, fv_bizt_jogv_tipus, fv_tovabbi_jogviszony, fv_vallalati_adozas, fv_main_activity, fv_nyugdijas_jogviszony, fv_bizt_kot_ala_tartozo, fv_tagi_jogv, fv_tavmunka) values ('38','EVA-s egyéni váll.heti 36 órás m.v.mellett','heti 36 órát elérő munkaviszony mellett egyéni vállalkozó','egyéni vállalkozó heti 36 órás munkaviszony mellett',0,15,'egyéni vállalkozó (0 tev. kezdő);',1,'EVA',0,0,1,0,0);");
            sql_main.Add("insert into foglalkozasi_viszonyok (fv_code, fv_name, fv_nyeni, fv_oep, fv_szja, fv_tax, fv_bizt_jogv_tipus, fv_tovabbi_jogviszony, fv_vallalati_adozas, fv_main_activity, fv_nyugdijas_jogviszony, fv_bizt_kot_ala_tartozo, fv_tagi_jogv, fv_tavmunka) values ('37','EVA-s egyéni váll.kieg.tevékenységű','NYENYI-be 0 kerülő jogviszony','egyéni vállalkozó kiegészítő tevékenységként',0,15,'egyéni vállalkozó (0 tev. kezdő);',0,'EVA',0,1,1,0,0);");
            sql_main.Add("insert into foglalkozasi_viszonyok (fv_code, fv_name, fv_nyeni, fv_oep, fv_szja, fv_tax, fv_bizt_jogv_tipus, fv_tovabbi_jogviszony, fv_vallalati_adozas, fv_main_activity, fv_nyugdijas_jogviszony, fv_bizt_kot_ala_tartozo, fv_tagi_jogv, fv_tavmunka) values ('36','EVA-s egyéni váll.főfoglalkozású (tev.kezdő);','bizt. (főfogl.); egyéni váll.','főfoglalkozású egyéni vállalkozó',0,15,'egyéni vállalkozó (tev. kezdő);',0,'EVA',1,0,1,0,0);");
            sql_main.Add("insert into foglalkozasi_viszonyok (fv_code, fv_name, fv_nyeni, fv_oep, fv_szja, fv_tax, fv_bizt_jogv_tipus, fv_tovabbi_jogviszony, fv_vallalati_adozas, fv_main_activity, fv_nyugdijas_jogviszony, fv_bizt_kot_ala_tartozo, fv_tagi_jogv, fv_tavmunka) values ('35','EVA-s egyéni váll. főfogl.(tev.0 kezdő);','bizt. (főfogl.); egyéni váll.','főfoglalkozású egyéni vállalkozó',0,15,'egyéni vállalkozó (0 tev. kezdő);',0,'EVA',1,0,1,0,0);");
            sql_main.Add("insert into foglalkozasi_viszonyok (fv_code, fv_name, fv_nyeni, fv_oep, fv_szja, fv_tax, fv_bizt_jogv_tipus, fv_tovabbi_jogviszony, fv_vallalati_adozas, fv_main_activity, fv_nyugdijas_jogviszony, fv_bizt_kot_ala_tartozo, fv_tagi_jogv, fv_tavmunka) values ('34','Munkaviszony nyugdíjas részmunkaidős (többes jogvi','munkaviszony ','munkaviszonyban álló nyugdíjas',1,15,'foglalkoztatott nyugdíjas',1,'',0,1,1,0,0);");
            sql_main.Add("insert into foglalkozasi_viszonyok (fv_code, fv_name, fv_nyeni, fv_oep, fv_szja, fv_tax, fv_bizt_jogv_tipus, fv_tovabbi_jogviszony, fv_vallalati_adozas, fv_main_activity, fv_nyugdijas_jogviszony, fv_bizt_kot_ala_tartozo, fv_tagi_jogv, fv_tavmunka) values ('33','Részmunkaidős munkaviszony (többes jogviszony);','munkaviszony ','munkaviszony',1,15,'munkaviszonyban álló',1,'',0,0,1,0,0);");
            sql_main.Add("insert into foglalkozasi_viszonyok (fv_code, fv_name, fv_nyeni, fv_oep, fv_szja, fv_tax, fv_bizt_jogv_tipus, fv_tovabbi_jogviszony, fv_vallalati_adozas, fv_main_activity, fv_nyugdijas_jogviszony, fv_bizt_kot_ala_tartozo, fv_tagi_jogv, fv_tavmunka) values ('32','Tanulószerződés alapján foglalkoztatott','tanulószerződés alapján szakképző iskolai tanulmányokat folytató tanuló ','tanulószerződéssel szakképző iskolai tanuló',1,15,'tanulószerződéses tanuló',0,'',0,0,1,0,0);");
            sql_main.Add("insert into foglalkozasi_viszonyok (fv_code, fv_name, fv_nyeni, fv_oep, fv_szja, fv_tax, fv_bizt_jogv_tipus, fv_tovabbi_jogviszony, fv_vallalati_adozas, fv_main_activity, fv_nyugdijas_jogviszony, fv_bizt_kot_ala_tartozo, fv_tagi_jogv, fv_tavmunka) values ('31','EKHO-s  jogviszony','munkavégzésre irányuló egyéb jogviszony','megbízási jogviszony',1,15,'önálló tevékenység',1,'',0,0,1,0,0);");
            sql_main.Add("insert into foglalkozasi_viszonyok (fv_code, fv_name, fv_nyeni, fv_oep, fv_szja, fv_tax, fv_bizt_jogv_tipus, fv_tovabbi_jogviszony, fv_vallalati_adozas, fv_main_activity, fv_nyugdijas_jogviszony, fv_bizt_kot_ala_tartozo, fv_tagi_jogv, fv_tavmunka) values ('30','Egyéni váll.főfoglalkozású (tev.kezdő);','bizt. (főfogl.); egyéni váll.','főfoglalkozású egyéni vállalkozó',1,15,'egyéni vállalkozó (tev. kezdő);',0,'',1,0,1,0,0);");
            sql_main.Add("insert into foglalkozasi_viszonyok (fv_code, fv_name, fv_nyeni, fv_oep, fv_szja, fv_tax, fv_bizt_jogv_tipus, fv_tovabbi_jogviszony, fv_vallalati_adozas, fv_main_activity, fv_nyugdijas_jogviszony, fv_bizt_kot_ala_tartozo, fv_tagi_jogv, fv_tavmunka) values ('25','Választott tisztségviselő','munkavégzésre irányuló egyéb jogviszony','választott tisztségviselő',1,15,'egyéb jogviszonyban álló',1,'',0,0,1,0,0);");
            // Sets fv_bizt_kot_ala_tartozo to 0, as a handful of other rows such as '14' and '9'
            // do, while most rows here set 1.
            sql_main.Add("insert into foglalkozasi_viszonyok (fv_code, fv_name, fv_nyeni, fv_oep, fv_szja, fv_tax, fv_bizt_jogv_tipus, fv_tovabbi_jogviszony, fv_vallalati_adozas, fv_main_activity, fv_nyugdijas_jogviszony, fv_bizt_kot_ala_tartozo, fv_tagi_jogv, fv_tavmunka) values ('24','Külföldi (0 biztosított);','0 az EHO Tv.6.§.(3);bek.szerint fennálló jogviszony alapján fizetett tételes egészségügyi hozzájárulás  (2010.01.01-ét megelőző bizt.időszak esetén használható);','OEP-be 0 kerülő jogviszony',1,15,'egyéb jogviszonyban álló',0,'',0,0,0,0,0);");
            sql_main.Add("insert into foglalkozasi_viszonyok (fv_code, fv_name, fv_nyeni, fv_oep, fv_szja, fv_tax, fv_bizt_jogv_tipus, fv_tovabbi_jogviszony, fv_vallalati_adozas, fv_main_activity, fv_nyugdijas_jogviszony, fv_bizt_kot_ala_tartozo, fv_tagi_jogv, fv_tavmunka) values ('23','Társas váll.kieg.tevékenységű','kiegészítő tevékenységet folytató társas vállalkozó ','társas vállalkozó',1,15,'társas vállalkozó',0,'',0,1,1,0,0);");
            sql_main.Add("insert into foglalkozasi_viszonyok (fv_code, fv_name, fv_nyeni, fv_oep, fv_szja, fv_tax, fv_bizt_jogv_tipus, fv_tovabbi_jogviszony, fv_vallalati_adozas, fv_main_activity, fv_nyugdijas_jogviszony, fv_bizt_kot_ala_tartozo, fv_tagi_jogv, fv_tavmunka) values ('22','Társas váll.nappali tag.k.f.,v.f.f. tan.mellett','társas vállalkozó (közép-vagy felsőfokú oktatási intézmény nappali tagozatán tanulmányokat folytató); ','társas vállalkozó közép- vagy felsőfokú nappali tagozaton folytatott tanulmányok mell.',1,15,'társas vállalkozó',1,'',0,0,1,1,0);");
            sql_main.Add("insert into foglalkozasi_viszonyok (fv_code, fv_name, fv_nyeni, fv_oep, fv_szja, fv_tax, fv_bizt_jogv_tipus, fv_tovabbi_jogviszony, fv_vallalati_adozas, fv_main_activity, fv_nyugdijas_jogviszony, fv_bizt_kot_ala_tartozo, fv_tagi_jogv, fv_tavmunka) values ('21','Társas váll.heti 36 órás m.v.mellett','társas vállalkozó (munkaviszony mellett); ','társas vállalkozó heti 36 órás munkaviszony mellett',1,15,'társas vállalkozó',1,'',0,0,1,1,0);");
            sql_main.Add("insert into foglalkozasi_viszonyok (fv_code, fv_name, fv_nyeni, fv_oep, fv_szja, fv_tax, fv_bizt_jogv_tipus, fv_tovabbi_jogviszony, fv_vallalati_adozas, fv_main_activity, fv_nyugdijas_jogviszony, fv_bizt_kot_ala_tartozo, fv_tagi_jogv, fv_tavmunka) values ('20','Társas váll.főfoglalkozású','kiegészítő tevékenységet folytatónak 0 minősülő társas vállalkozó ','társas vállalkozó',1,15,'társas vállalkozó',0,'',1,0,1,1,0);");
            sql_main.Add("insert into foglalkozasi_viszonyok (fv_code, fv_name, fv_nyeni, fv_oep, fv_szja, fv_tax, fv_bizt_jogv_tipus, fv_tovabbi_jogviszony, fv_vallalati_adozas, fv_main_activity, fv_nyugdijas_jogviszony, fv_bizt_kot_ala_tartozo, fv_tagi_jogv, fv_tavmunka) values ('19','Egyéni váll.kieg.tevékenységű','kiegészítő tevékenységet folytató egyéni vállalkozó','egyéni vállalkozó kiegészítő tevékenységként',1,15,'egyéni vállalkozó (0 tev. kezdő);',0,'',0,1,1,0,0);");
            sql_main.Add("insert into foglalkozasi_viszonyok (fv_code, fv_name, fv_nyeni, fv_oep, fv_szja, fv_tax, fv_bizt_jogv_tipus, fv_tovabbi_jogviszony, fv_vallalati_adozas, fv_main_activity, fv_nyugdijas_jogviszony, fv_bizt_kot_ala_tartozo, fv_tagi_jogv, fv_tavmunka) values ('18','Egyéni váll nappali tag.k.f.,v. f.f. tan.mellett','Közép v.ff. akt. int. nappali tag-án tanulmányokat folytató egyéni vállalkozó','egyéni vállalkozó közép- vagy felsőfokú nappali tagozaton folytatott tanulmányok mell.',1,15,'egyéni vállalkozó (0 tev. kezdő);',0,'',0,0,1,0,0);");
            sql_main.Add("insert into foglalkozasi_viszonyok (fv_code, fv_name, fv_nyeni, fv_oep, fv_szja, fv_tax, fv_bizt_jogv_tipus, fv_tovabbi_jogviszony, fv_vallalati_adozas, fv_main_activity, fv_nyugdijas_jogviszony, fv_bizt_kot_ala_tartozo, fv_tagi_jogv, fv_tavmunka) values ('17','Egyéni váll.heti 36 órás m.v.mellett','heti 36 órát elérő munkaviszony mellett egyéni vállalkozó','egyéni vállalkozó heti 36 órás munkaviszony mellett',1,15,'egyéni vállalkozó (0 tev. kezdő);',1,'',0,0,1,0,0);");
            sql_main.Add("insert into foglalkozasi_viszonyok (fv_code, fv_name, fv_nyeni, fv_oep, fv_szja, fv_tax, fv_bizt_jogv_tipus, fv_tovabbi_jogviszony, fv_vallalati_adozas, fv_main_activity, fv_nyugdijas_jogviszony, fv_bizt_kot_ala_tartozo, fv_tagi_jogv, fv_tavmunka) values ('16','Egyéni váll. főfoglalkozású (0 tev.kezdő);','bizt. (főfogl.); egyéni váll.','főfoglalkozású egyéni vállalkozó',1,15,'egyéni vállalkozó (0 tev. kezdő);',0,'',1,0,1,0,0);");
            sql_main.Add("insert into foglalkozasi_viszonyok (fv_code, fv_name, fv_nyeni, fv_oep, fv_szja, fv_tax, fv_bizt_jogv_tipus, fv_tovabbi_jogviszony, fv_vallalati_adozas, fv_main_activity, fv_nyugdijas_jogviszony, fv_bizt_kot_ala_tartozo, fv_tagi_jogv, fv_tavmunka) values ('14','Vállalk.jellegű bizt.köt.alá 0 tartozó','munkavégzésre irányuló egyéb jogviszony','OEP-be 0 kerülő jogviszony',1,15,'önálló tevékenység',0,'',0,0,0,0,0);");
            sql_main.Add("insert into foglalkozasi_viszonyok (fv_code, fv_name, fv_nyeni, fv_oep, fv_szja, fv_tax, fv_bizt_jogv_tipus, fv_tovabbi_jogviszony, fv_vallalati_adozas, fv_main_activity, fv_nyugdijas_jogviszony, fv_bizt_kot_ala_tartozo, fv_tagi_jogv, fv_tavmunka) values ('13','Vállalk.jell.nyugdíjas jv.','munkavégzésre irányuló egyéb jogviszony','nyugdíjas egyéb munkavégzésre irányuló jogviszonya',1,15,'önálló tevékenység',0,'',1,1,1,0,0);");
            sql_main.Add("insert into foglalkozasi_viszonyok (fv_code, fv_name, fv_nyeni, fv_oep, fv_szja, fv_tax, fv_bizt_jogv_tipus, fv_tovabbi_jogviszony, fv_vallalati_adozas, fv_main_activity, fv_nyugdijas_jogviszony, fv_bizt_kot_ala_tartozo, fv_tagi_jogv, fv_tavmunka) values ('12','Vállalkozási jellegű jogviszony 14%','munkavégzésre irányuló egyéb jogviszony','vállalkozási jellegű jogviszony',1,15,'önálló tevékenység',1,'',0,0,1,0,0);");
            sql_main.Add("insert into foglalkozasi_viszonyok (fv_code, fv_name, fv_nyeni, fv_oep, fv_szja, fv_tax, fv_bizt_jogv_tipus, fv_tovabbi_jogviszony, fv_vallalati_adozas, fv_main_activity, fv_nyugdijas_jogviszony, fv_bizt_kot_ala_tartozo, fv_tagi_jogv, fv_tavmunka) values ('11','Vállalkozási jellegű jogviszony 7%','munkavégzésre irányuló egyéb jogviszony','vállalkozási jellegű jogviszony',1,15,'önálló tevékenység',0,'',1,0,1,0,0);");
            sql_main.Add("insert into foglalkozasi_viszonyok (fv_code, fv_name, fv_nyeni, fv_oep, fv_szja, fv_tax, fv_bizt_jogv_tipus, fv_tovabbi_jogviszony, fv_vallalati_adozas, fv_main_activity, fv_nyugdijas_jogviszony, fv_bizt_kot_ala_tartozo, fv_tagi_jogv, fv_tavmunka) values ('10','Vállalkozási jellegű jogviszony 17%','munkavégzésre irányuló egyéb jogviszony','vállalkozási jellegű jogviszony',1,15,'önálló tevékenység',0,'',1,0,1,0,0);");
            sql_main.Add("insert into foglalkozasi_viszonyok (fv_code, fv_name, fv_nyeni, fv_oep, fv_szja, fv_tax, fv_bizt_jogv_tipus, fv_tovabbi_jogviszony, fv_vallalati_adozas, fv_main_activity, fv_nyugdijas_jogviszony, fv_bizt_kot_ala_tartozo, fv_tagi_jogv, fv_tavmunka) values ('9','Megbízás bizt.köt.alá 0 tartozó','munkavégzésre irányuló egyéb jogviszony','OEP-be 0 kerülő jogviszony',1,15,'önálló tevékenység',0,'',0,0,0,0,0);");
            sql_main.Add("insert into foglalkozasi_viszonyok (fv_code, fv_name, fv_nyeni, fv_oep, fv_szja, fv_tax, fv_bizt_jogv_tipus, fv_tovabbi_jogviszony, fv_vallalati_adozas, fv_main_activity, fv_nyugdijas_jogviszony, fv_bizt_kot_ala_tartozo, fv_tagi_jogv, fv_tavmunka) values ('8','Megbízás nyugdíjas','munkavégzésre irányuló egyéb jogviszony','nyugdíjas egyéb munkavégzésre irányuló jogviszonya',1,15,'önálló tevékenység',0,'',1,1,1,0,0);");
            sql_main.Add("insert into foglalkozasi_viszonyok (fv_code, fv_name, fv_nyeni, fv_oep, fv_szja, fv_tax, fv_bizt_jogv_tipus, fv_tovabbi_jogviszony, fv_vallalati_adozas, fv_main_activity, fv_nyugdijas_jogviszony, fv_bizt_kot_ala_tartozo, fv_tagi_jogv, fv_tavmunka) values ('7','Megbízás 14%','munkavégzésre irányuló egyéb jogviszony','megbízási jogviszony',1,15,'önálló tevékenység',1,'',0,1,1,0,0);");
            sql_main.Add("insert into foglalkozasi_viszonyok (fv_code, fv_name, fv_nyeni, fv_oep, fv_szja, fv_tax, fv_bizt_jogv_tipus, fv_tovabbi_jogviszony, fv_vallalati_adozas, fv_main_activity, fv_nyugdijas_jogviszony, fv_bizt_kot_ala_tartozo, fv_tagi_jogv, fv_tavmunka) values ('6','Megbízás 7%','munkavégzésre irányuló egyéb jogviszony','megbízási jogviszony',1,15,'önálló tevékenység',0,'',1,0,1,0,0);");
            sql_main.Add("insert into foglalkozasi_viszonyok (fv_code, fv_name, fv_nyeni, fv_oep, fv_szja, fv_tax, fv_bizt_jogv_tipus, fv_tovabbi_jogviszony, fv_vallalati_adozas, fv_main_activity, fv_nyugdijas_jogviszony, fv_bizt_kot_ala_tartozo, fv_tagi_jogv, fv_tavmunka) values ('5','Megbízás 17%','munkavégzésre irányuló egyéb jogviszony','megbízási jogviszony',1,15,'önálló tevékenység',1,'',1,0,1,0,0);");
            sql_main.Add("insert into foglalkozasi_viszonyok (fv_code, fv_name, fv_nyeni, fv_oep, fv_szja, fv_tax, fv_bizt_jogv_tipus, fv_tovabbi_jogviszony, fv_vallalati_adozas, fv_main_activity, fv_nyugdijas_jogviszony, fv_bizt_kot_ala_tartozo, fv_tagi_jogv, fv_tavmunka) values ('4','Munkaviszony nyugdíjas részmunkaidős ','munkaviszony ','munkaviszonyban álló nyugdíjas',1,15,'foglalkoztatott nyugdíjas',0,'',1,1,1,0,0);");
            sql_main.Add("insert into foglalkozasi_viszonyok (fv_code, fv_name, fv_nyeni, fv_oep, fv_szja, fv_tax, fv_bizt_jogv_tipus, fv_tovabbi_jogviszony, fv_vallalati_adozas, fv_main_activity, fv_nyugdijas_jogviszony, fv_bizt_kot_ala_tartozo, fv_tagi_jogv, fv_tavmunka) values ('3','Munkaviszony nyugd.telj.m.idős','munkaviszony ','munkaviszonyban álló nyugdíjas',1,15,'foglalkoztatott nyugdíjas',0,'',1,1,1,0,0);");
            sql_main.Add("insert into foglalkozasi_viszonyok (fv_code, fv_name, fv_nyeni, fv_oep, fv_szja, fv_tax, fv_bizt_jogv_tipus, fv_tovabbi_jogviszony, fv_vallalati_adozas, fv_main_activity, fv_nyugdijas_jogviszony, fv_bizt_kot_ala_tartozo, fv_tagi_jogv, fv_tavmunka) values ('2','Részmunkaidős munkaviszony','munkaviszony ','munkaviszony',1,15,'munkaviszonyban álló',0,'',1,0,1,0,0);");
            // Last insert. In the fresh table code '1' gets fv_id 98, one ID per insert above, and
            // its fv_valid_until stays NULL because no update below names it.
            sql_main.Add("insert into foglalkozasi_viszonyok (fv_code, fv_name, fv_nyeni, fv_oep, fv_szja, fv_tax, fv_bizt_jogv_tipus, fv_tovabbi_jogviszony, fv_vallalati_adozas, fv_main_activity, fv_nyugdijas_jogviszony, fv_bizt_kot_ala_tartozo, fv_tagi_jogv, fv_tavmunka) values ('1','Teljes munkaidős munkaviszony','munkaviszony ','munkaviszony',1,15,'munkaviszonyban álló',0,'',1,0,1,0,0);");
            #endregion

            // Runs after all inserts because an UPDATE that matches no row changes nothing and
            // reports no error; placed before the inserts, it would silently leave fv_valid_until
            // NULL. The WHERE compares fv_code with a quoted string, matching the VARCHAR column
            // exactly. Codes '43', '44', '36' and '30' share one eight-digit value.
            sql_main.Add("update foglalkozasi_viszonyok set fv_valid_until=20111231 where fv_code='43';");
            sql_main.Add("update foglalkozasi_viszonyok set fv_valid_until=20111231 where fv_code='44';");
            sql_main.Add("update foglalkozasi_viszonyok set fv_valid_until=20111231 where fv_code='36';");
            sql_main.Add("update foglalkozasi_viszonyok set fv_valid_until=20111231 where fv_code='30';");

            // Codes '14' to '10' get a second, shared value. With the four above, nine of the 98
            // rows end up with a non-NULL fv_valid_until; the rest keep NULL.
            sql_main.Add("update foglalkozasi_viszonyok set fv_valid_until=20121231 where fv_code='14';");
            sql_main.Add("update foglalkozasi_viszonyok set fv_valid_until=20121231 where fv_code='13';");
            sql_main.Add("update foglalkozasi_viszonyok set fv_valid_until=20121231 where fv_code='12';");
            sql_main.Add("update foglalkozasi_viszonyok set fv_valid_until=20121231 where fv_code='11';");
            sql_main.Add("update foglalkozasi_viszonyok set fv_valid_until=20121231 where fv_code='10';");
            #endregion

            #region salary_preferential_percents
            // One row per year in spp_year, plus four DECIMAL(10,2) percentages. DECIMAL keeps two
            // decimal places exactly, so 19.04 and 32.13 are stored without binary rounding.
            // spp_year has default 0 and no unique index, so nothing stops two rows for the same
            // year; the insert below adds one row for each of five consecutive years.
            sql_main.Add(@"CREATE TABLE `salary_preferential_percents` (
	                `spp_id` INT NOT NULL AUTO_INCREMENT,
	                `spp_year` INT NOT NULL DEFAULT '0',
	                `spp_szja_preferential` DECIMAL(10,2) NULL,
	                `spp_szja_normal` DECIMAL(10,2) NULL,
	                `spp_eho_preferential` DECIMAL(10,2) NULL,
	                `spp_eho_normal` DECIMAL(10,2) NULL,
	                PRIMARY KEY (`spp_id`)
                )
                COLLATE='utf8_general_ci'
                ENGINE=InnoDB;");


            // Both szja columns hold 19.04 on every row, so choosing between them gives the same
            // number in each year; only the eho pair differs, 11.9 or 16.66 against 32.13. Applied
            // as percentages to a base of 10000, they give 1190 or 1666 from the preferential
            // column and 3213 from the normal one. 11.9 appears in the first and last rows, 16.66
            // in the three between.
            sql_main.Add(@"insert into salary_preferential_percents (spp_year, spp_szja_preferential, spp_szja_normal, spp_eho_preferential, spp_eho_normal) values
	            (2012, 19.04, 19.04, 11.9, 32.13),
	            (2013, 19.04, 19.04, 16.66, 32.13),
	            (2014, 19.04, 19.04, 16.66, 32.13),
	            (2015, 19.04, 19.04, 16.66, 32.13),
	            (2016, 19.04, 19.04, 11.9, 32.13)");
            #endregion

            #region salary_employee_benefits
            // seb_type, seb_limit_month and seb_group are nullable INTs. The insert below uses 0
            // or 1 for seb_type; NULL, 1, 12 or 60 for seb_limit_month; and 1 or NULL for
            // seb_group. Yearly amounts live in the child table created next, so each benefit
            // keeps one row while its values change from year to year.
            sql_main.Add(@"CREATE TABLE `salary_employee_benefits` (
	                `seb_id` INT NOT NULL AUTO_INCREMENT,
	                `seb_name` VARCHAR(255) NULL,
	                `seb_type` INT NULL,
	                `seb_limit_month` INT NULL,
	                `seb_group` INT NULL,
	                PRIMARY KEY (`seb_id`)
                )
                COLLATE='utf8_general_ci'
                ENGINE=InnoDB;");

            // Child table with one row per benefit per year. The foreign key makes InnoDB reject a
            // non-NULL seby_sebid with no matching seb_id, and blocks deleting a benefit that
            // still has yearly rows. seby_sebid is nullable, and a NULL value passes the
            // constraint. The parent table must exist before this CREATE, which the list order
            // ensures.
            sql_main.Add(@"
                CREATE TABLE `salary_employee_benefits_year` (
	                `seby_id` INT(11) NOT NULL AUTO_INCREMENT,
	                `seby_sebid` INT(11) NULL DEFAULT NULL,
	                `seby_year` INT(11) NULL DEFAULT NULL,
	                `seby_value` DECIMAL(10,2) NULL DEFAULT NULL,
	                PRIMARY KEY (`seby_id`),
	                INDEX `FK_salary_employee_benefits_year_salary_employee_benefits` (`seby_sebid`),
	                CONSTRAINT `FK_salary_employee_benefits_year_salary_employee_benefits` FOREIGN KEY (`seby_sebid`) REFERENCES `salary_employee_benefits` (`seb_id`)
                )
                ENGINE=InnoDB;");



            // Inserts 25 benefits in one statement. seb_name is what the yearly inserts use to
            // find each row, so every name here is distinct and must stay so. The three rows with
            // seb_group 1 are the three entries whose names begin 'Kockázati biztosítás - '.
            sql_main.Add(@"insert into salary_employee_benefits (seb_name, seb_type, seb_limit_month, seb_group) values 
                ('Számítógép-használat támogatása',0,NULL,NULL),
                ('Kockázati életbiztosítás',0,NULL,NULL),
                ('Baleset- és betegségbiztosítás',0,NULL,NULL),
                ('Lakáscélú támogatás',0,60,NULL),
                ('Végtörlesztés támogatása',0,12,NULL),
                ('Sporteseményre szóló belépő',0,12,NULL),
                ('Melegétkezési támogatás',1,12,NULL),
                ('Szálláshely támogatás',1,12,NULL),
                ('Szabadidő támogatás',1,12,NULL),
                ('Erzsébet utalvány',1,1,NULL),
                ('Melegétkezés üzemi étkezdében',1,1,NULL),
                ('Iskolakezdési támogatás',1,12,NULL),
                ('Iskolarendszerű képzés támogatása',1,12,NULL),
                ('Önkéntes egészségpénztári tagdíj-hozzájárulás',1,1,NULL),
                ('Önkéntes nyugdíjpénztári tagdíj-hozzájárulás',1,1,NULL),
                ('Helyi közlekedési bérlettérítés',1,1,NULL),
                ('Kockázati biztosítás - élet',0,1,1),
                ('Kockázati biztosítás - baleset',0,1,1),
                ('Kockázati biztosítás - betegség- vagy egészségbiztosítás',0,1,1),
                ('SZÉP vendéglátás alszámla',1,12,NULL),
                ('SZÉP szálláshely alszámla',1,12,NULL),
                ('SZÉP szabadidő alszámla',1,12,NULL),
                ('Munkahelyi étkeztetés',1,1,NULL),
                ('Kulturális szolgáltatás',0,12,NULL),
                ('Bölcsődei szolgáltatás',0,NULL,NULL)");

            #region feltoltes

            sql_main.Add("insert into salary_employee_benefits_year  (seby_year, seby_value, seby_sebid) values (2012,-1,(select seb_id from salary_employee_benefits where seb_name='Számítógép-használat támogatása'));");
            sql_main.Add("insert into salary_employee_benefits_year  (seby_year, seby_value, seby_sebid) values (2012,-1,(select seb_id from salary_employee_benefits where seb_name='Kockázati életbiztosítás'));");
            sql_main.Add("insert into salary_employee_benefits_year  (seby_year, seby_value, seby_sebid) values (2012,-1,(select seb_id from salary_employee_benefits where seb_name='Baleset- és betegségbiztosítás'));");
            // Amounts are stored in DECIMAL(10,2), which allows up to eight digits before the
            // decimal point (99999999.99). 5000000 here and 7500000 on the next line both fit.
            sql_main.Add("insert into salary_employee_benefits_year  (seby_year, seby_value, seby_sebid) values (2012,5000000,(select seb_id from salary_employee_benefits where seb_name='Lakáscélú támogatás'));");
            sql_main.Add("insert into salary_employee_benefits_year  (seby_year, seby_value, seby_sebid) values (2012,7500000,(select seb_id from salary_employee_benefits where seb_name='Végtörlesztés támogatása'));");
            sql_main.Add("insert into salary_employee_benefits_year  (seby_year, seby_value, seby_sebid) values (2012,50000,(select seb_id from salary_employee_benefits where seb_name='Sporteseményre szóló belépő'));");
            sql_main.Add("insert into salary_employee_benefits_year  (seby_year, seby_value, seby_sebid) values (2012,150000,(select seb_id from salary_employee_benefits where seb_name='Melegétkezési támogatás'));");
            sql_main.Add("insert into salary_employee_benefits_year  (seby_year, seby_value, seby_sebid) values (2012,225000,(select seb_id from salary_employee_benefits where seb_name='Szálláshely támogatás'));");
            sql_main.Add("insert into salary_employee_benefits_year  (seby_year, seby_value, seby_sebid) values (2012,75000,(select seb_id from salary_employee_benefits where seb_name='Szabadidő támogatás'));");
            // The same benefit gets a new row in each later block with its own literal, 5000 here
            // and 8000 in the later blocks; nothing is carried over or computed from the year
            // before.
            sql_main.Add("insert into salary_employee_benefits_year  (seby_year, seby_value, seby_sebid) values (2012,5000,(select seb_id from salary_employee_benefits where seb_name='Erzsébet utalvány'));");
            sql_main.Add("insert into salary_employee_benefits_year  (seby_year, seby_value, seby_sebid) values (2012,12500,(select seb_id from salary_employee_benefits where seb_name='Melegétkezés üzemi étkezdében'));");
            sql_main.Add("insert into salary_employee_benefits_year  (seby_year, seby_value, seby_sebid) values (2012,27900,(select seb_id from salary_employee_benefits where seb_name='Iskolakezdési támogatás'));");
            sql_main.Add("insert into salary_employee_benefits_year  (seby_year, seby_value, seby_sebid) values (2012,232500,(select seb_id from salary_employee_benefits where seb_name='Iskolarendszerű képzés támogatása'));");
            sql_main.Add("insert into salary_employee_benefits_year  (seby_year, seby_value, seby_sebid) values (2012,27900,(select seb_id from salary_employee_benefits where seb_name='Önkéntes egészségpénztári tagdíj-hozzájárulás'));");
            sql_main.Add("insert into salary_employee_benefits_year  (seby_year, seby_value, seby_sebid) values (2012,46500,(select seb_id from salary_employee_benefits where seb_name='Önkéntes nyugdíjpénztári tagdíj-hozzájárulás'));");
            // This benefit stores -1 instead of an amount here and in every later block; a few
            // other rows do the same. -1 is the only negative value in the table, so code that
            // sums seby_value or compares it as a limit has to tell it apart from real amounts.
            sql_main.Add("insert into salary_employee_benefits_year  (seby_year, seby_value, seby_sebid) values (2012,-1,(select seb_id from salary_employee_benefits where seb_name='Helyi közlekedési bérlettérítés'));");

            // Second year block, 15 rows. A benefit with no row in a block simply has no value for
            // that year, so a lookup by benefit and year comes back empty. For example,
            // 'Számítógép-használat támogatása' has a row only in the first block, and 'Munkahelyi
            // étkeztetés' first appears in this one.
            sql_main.Add("insert into salary_employee_benefits_year  (seby_year, seby_value, seby_sebid) values (2013,5000000,(select seb_id from salary_employee_benefits where seb_name='Lakáscélú támogatás'));");
            sql_main.Add("insert into salary_employee_benefits_year  (seby_year, seby_value, seby_sebid) values (2013,50000,(select seb_id from salary_employee_benefits where seb_name='Sporteseményre szóló belépő'));");
            // Example of how values change across blocks: 'Iskolakezdési támogatás' is 27900 in
            // the first block, 29400 here, then 30450, 31500 and 33300. Each is a separate
            // literal.
            sql_main.Add("insert into salary_employee_benefits_year  (seby_year, seby_value, seby_sebid) values (2013,29400,(select seb_id from salary_employee_benefits where seb_name='Iskolakezdési támogatás'));");
            sql_main.Add("insert into salary_employee_benefits_year  (seby_year, seby_value, seby_sebid) values (2013,245500,(select seb_id from salary_employee_benefits where seb_name='Iskolarendszerű képzés támogatása'));");
            sql_main.Add("insert into salary_employee_benefits_year  (seby_year, seby_value, seby_sebid) values (2013,29400,(select seb_id from salary_employee_benefits where seb_name='Önkéntes egészségpénztári tagdíj-hozzájárulás'));");
            sql_main.Add("insert into salary_employee_benefits_year  (seby_year, seby_value, seby_sebid) values (2013,49000,(select seb_id from salary_employee_benefits where seb_name='Önkéntes nyugdíjpénztári tagdíj-hozzájárulás'));");
            sql_main.Add("insert into salary_employee_benefits_year  (seby_year, seby_value, seby_sebid) values (2013,-1,(select seb_id from salary_employee_benefits where seb_name='Helyi közlekedési bérlettérítés'));");
            // The three risk-insurance benefits share one value per block, 29400 here. The same
            // figure appears for 'Iskolakezdési támogatás' and the health-fund row in this block.
            sql_main.Add("insert into salary_employee_benefits_year  (seby_year, seby_value, seby_sebid) values (2013,29400,(select seb_id from salary_employee_benefits where seb_name='Kockázati biztosítás - élet'));");
            sql_main.Add("insert into salary_employee_benefits_year  (seby_year, seby_value, seby_sebid) values (2013,29400,(select seb_id from salary_employee_benefits where seb_name='Kockázati biztosítás - baleset'));");
            sql_main.Add("insert into salary_employee_benefits_year  (seby_year, seby_value, seby_sebid) values (2013,29400,(select seb_id from salary_employee_benefits where seb_name='Kockázati biztosítás - betegség- vagy egészségbiztosítás'));");
            sql_main.Add("insert into salary_employee_benefits_year  (seby_year, seby_value, seby_sebid) values (2013,150000,(select seb_id from salary_employee_benefits where seb_name='SZÉP vendéglátás alszámla'));");
            sql_main.Add("insert into salary_employee_benefits_year  (seby_year, seby_value, seby_sebid) values (2013,225000,(select seb_id from salary_employee_benefits where seb_name='SZÉP szálláshely alszámla'));");
            sql_main.Add("insert into salary_employee_benefits_year  (seby_year, seby_value, seby_sebid) values (2013,75000,(select seb_id from salary_employee_benefits where seb_name='SZÉP szabadidő alszámla'));");
            sql_main.Add("insert into salary_employee_benefits_year  (seby_year, seby_value, seby_sebid) values (2013,8000,(select seb_id from salary_employee_benefits where seb_name='Erzsébet utalvány'));");
            sql_main.Add("insert into salary_employee_benefits_year  (seby_year, seby_value, seby_sebid) values (2013,12500,(select seb_id from salary_employee_benefits where seb_name='Munkahelyi étkeztetés'));");

            // Third year block, 17 rows. From here on 'Sporteseményre szóló belépő' stores -1,
            // where the first two blocks held 50000.
            sql_main.Add("insert into salary_employee_benefits_year  (seby_year, seby_value, seby_sebid) values (2014,5000000,(select seb_id from salary_employee_benefits where seb_name='Lakáscélú támogatás'));");
            sql_main.Add("insert into salary_employee_benefits_year  (seby_year, seby_value, seby_sebid) values (2014,-1,(select seb_id from salary_employee_benefits where seb_name='Sporteseményre szóló belépő'));");
            sql_main.Add("insert into salary_employee_benefits_year  (seby_year, seby_value, seby_sebid) values (2014,30450,(select seb_id from salary_employee_benefits where seb_name='Iskolakezdési támogatás'));");
            sql_main.Add("insert into salary_employee_benefits_year  (seby_year, seby_value, seby_sebid) values (2014,253750,(select seb_id from salary_employee_benefits where seb_name='Iskolarendszerű képzés támogatása'));");
            sql_main.Add("insert into salary_employee_benefits_year  (seby_year, seby_value, seby_sebid) values (2014,30450,(select seb_id from salary_employee_benefits where seb_name='Önkéntes egészségpénztári tagdíj-hozzájárulás'));");
            sql_main.Add("insert into salary_employee_benefits_year  (seby_year, seby_value, seby_sebid) values (2014,50750,(select seb_id from salary_employee_benefits where seb_name='Önkéntes nyugdíjpénztári tagdíj-hozzájárulás'));");
            sql_main.Add("insert into salary_employee_benefits_year  (seby_year, seby_value, seby_sebid) values (2014,-1,(select seb_id from salary_employee_benefits where seb_name='Helyi közlekedési bérlettérítés'));");
            sql_main.Add("insert into salary_employee_benefits_year  (seby_year, seby_value, seby_sebid) values (2014,30450,(select seb_id from salary_employee_benefits where seb_name='Kockázati biztosítás - élet'));");
            sql_main.Add("insert into salary_employee_benefits_year  (seby_year, seby_value, seby_sebid) values (2014,30450,(select seb_id from salary_employee_benefits where seb_name='Kockázati biztosítás - baleset'));");
            sql_main.Add("insert into salary_employee_benefits_year  (seby_year, seby_value, seby_sebid) values (2014,30450,(select seb_id from salary_employee_benefits where seb_name='Kockázati biztosítás - betegség- vagy egészségbiztosítás'));");
            sql_main.Add("insert into salary_employee_benefits_year  (seby_year, seby_value, seby_sebid) values (2014,150000,(select seb_id from salary_employee_benefits where seb_name='SZÉP vendéglátás alszámla'));");
            sql_main.Add("insert into salary_employee_benefits_year  (seby_year, seby_value, seby_sebid) values (2014,225000,(select seb_id from salary_employee_benefits where seb_name='SZÉP szálláshely alszámla'));");
            sql_main.Add("insert into salary_employee_benefits_year  (seby_year, seby_value, seby_sebid) values (2014,75000,(select seb_id from salary_employee_benefits where seb_name='SZÉP szabadidő alszámla'));");
            sql_main.Add("insert into salary_employee_benefits_year  (seby_year, seby_value, seby_sebid) values (2014,8000,(select seb_id from salary_employee_benefits where seb_name='Erzsébet utalvány'));");
            sql_main.Add("insert into salary_employee_benefits_year  (seby_year, seby_value, seby_sebid) values (2014,12500,(select seb_id from salary_employee_benefits where seb_name='Munkahelyi étkeztetés'));");
            sql_main.Add("insert into salary_employee_benefits_year  (seby_year, seby_value, seby_sebid) values (2014,50000,(select seb_id from salary_employee_benefits where seb_name='Kulturális szolgáltatás'));");
            // 'Kulturális szolgáltatás' and 'Bölcsődei szolgáltatás' first get yearly rows in this
            // block, the second with -1.
            sql_main.Add("insert into salary_employee_benefits_year  (seby_year, seby_value, seby_sebid) values (2014,-1,(select seb_id from salary_employee_benefits where seb_name='Bölcsődei szolgáltatás'));");

            // Fourth year block: the same 17 benefits as the third. Rows that shared 30450 now
            // share 31500.
            sql_main.Add("insert into salary_employee_benefits_year  (seby_year, seby_value, seby_sebid) values (2015,5000000,(select seb_id from salary_employee_benefits where seb_name='Lakáscélú támogatás'));");
            sql_main.Add("insert into salary_employee_benefits_year  (seby_year, seby_value, seby_sebid) values (2015,-1,(select seb_id from salary_employee_benefits where seb_name='Sporteseményre szóló belépő'));");
            sql_main.Add("insert into salary_employee_benefits_year  (seby_year, seby_value, seby_sebid) values (2015,31500,(select seb_id from salary_employee_benefits where seb_name='Iskolakezdési támogatás'));");
            sql_main.Add("insert into salary_employee_benefits_year  (seby_year, seby_value, seby_sebid) values (2015,262500,(select seb_id from salary_employee_benefits where seb_name='Iskolarendszerű képzés támogatása'));");
            sql_main.Add("insert into salary_employee_benefits_year  (seby_year, seby_value, seby_sebid) values (2015,31500,(select seb_id from salary_employee_benefits where seb_name='Önkéntes egészségpénztári tagdíj-hozzájárulás'));");
            sql_main.Add("insert into salary_employee_benefits_year  (seby_year, seby_value, seby_sebid) values (2015,52500,(select seb_id from salary_employee_benefits where seb_name='Önkéntes nyugdíjpénztári tagdíj-hozzájárulás'));");
            sql_main.Add("insert into salary_employee_benefits_year  (seby_year, seby_value, seby_sebid) values (2015,-1,(select seb_id from salary_employee_benefits where seb_name='Helyi közlekedési bérlettérítés'));");
            sql_main.Add("insert into salary_employee_benefits_year  (seby_year, seby_value, seby_sebid) values (2015,31500,(select seb_id from salary_employee_benefits where seb_name='Kockázati biztosítás - élet'));");
            sql_main.Add("insert into salary_employee_benefits_year  (seby_year, seby_value, seby_sebid) values (2015,31500,(select seb_id from salary_employee_benefits where seb_name='Kockázati biztosítás - baleset'));");
            sql_main.Add("insert into salary_employee_benefits_year  (seby_year, seby_value, seby_sebid) values (2015,31500,(select seb_id from salary_employee_benefits where seb_name='Kockázati biztosítás - betegség- vagy egészségbiztosítás'));");
            sql_main.Add("insert into salary_employee_benefits_year  (seby_year, seby_value, seby_sebid) values (2015,150000,(select seb_id from salary_employee_benefits where seb_name='SZÉP vendéglátás alszámla'));");
            sql_main.Add("insert into salary_employee_benefits_year  (seby_year, seby_value, seby_sebid) values (2015,225000,(select seb_id from salary_employee_benefits where seb_name='SZÉP szálláshely alszámla'));");
            sql_main.Add("insert into salary_employee_benefits_year  (seby_year, seby_value, seby_sebid) values (2015,75000,(select seb_id from salary_employee_benefits where seb_name='SZÉP szabadidő alszámla'));");
            sql_main.Add("insert into salary_employee_benefits_year  (seby_year, seby_value, seby_sebid) values (2015,8000,(select seb_id from salary_employee_benefits where seb_name='Erzsébet utalvány'));");
            sql_main.Add("insert into salary_employee_benefits_year  (seby_year, seby_value, seby_sebid) values (2015,12500,(select seb_id from salary_employee_benefits where seb_name='Munkahelyi étkeztetés'));");
            sql_main.Add("insert into salary_employee_benefits_year  (seby_year, seby_value, seby_sebid) values (2015,50000,(select seb_id from salary_employee_benefits where seb_name='Kulturális szolgáltatás'));");
            sql_main.Add("insert into salary_employee_benefits_year  (seby_year, seby_value, seby_sebid) values (2015,-1,(select seb_id from salary_employee_benefits where seb_name='Bölcsődei szolgáltatás'));");

            // Fifth year block: again 17 benefits. The rows that shared one figure in the fourth
            // block now share 33300.
            sql_main.Add("insert into salary_employee_benefits_year  (seby_year, seby_value, seby_sebid) values (2016,5000000,(select seb_id from salary_employee_benefits where seb_name='Lakáscélú támogatás'));");
            sql_main.Add("insert into salary_employee_benefits_year  (seby_year, seby_value, seby_sebid) values (2016,-1,(select seb_id from salary_employee_benefits where seb_name='Sporteseményre szóló belépő'));");
            sql_main.Add("insert into salary_employee_benefits_year  (seby_year, seby_value, seby_sebid) values (2016,33300,(select seb_id from salary_employee_benefits where seb_name='Iskolakezdési támogatás'));");
            sql_main.Add("insert into salary_employee_benefits_year  (seby_year, seby_value, seby_sebid) values (2016,277500,(select seb_id from salary_employee_benefits where seb_name='Iskolarendszerű képzés támogatása'));");
            sql_main.Add("insert into salary_employee_benefits_year  (seby_year, seby_value, seby_sebid) values (2016,33300,(select seb_id from salary_employee_benefits where seb_name='Önkéntes egészségpénztári tagdíj-hozzájárulás'));");
            sql_main.Add("insert into salary_employee_benefits_year  (seby_year, seby_value, seby_sebid) values (2016,55500,(select seb_id from salary_employee_benefits where seb_name='Önkéntes nyugdíjpénztári tagdíj-hozzájárulás'));");
            sql_main.Add("insert into salary_employee_benefits_year  (seby_year, seby_value, seby_sebid) values (2016,-1,(select seb_id from salary_employee_benefits where seb_name='Helyi közlekedési bérlettérítés'));");
            sql_main.Add("insert into salary_employee_benefits_year  (seby_year, seby_value, seby_sebid) values (2016,33300,(select seb_id from salary_employee_benefits where seb_name='Kockázati biztosítás - élet'));");
            sql_main.Add("insert into salary_employee_benefits_year  (seby_year, seby_value, seby_sebid) values (2016,33300,(select seb_id from salary_employee_benefits where seb_name='Kockázati biztosítás - baleset'));");
            sql_main.Add("insert into salary_employee_benefits_year  (seby_year, seby_value, seby_sebid) values (2016,33300,(select seb_id from salary_employee_benefits where seb_name='Kockázati biztosítás - betegség- vagy egészségbiztosítás'));");
            sql_main.Add("insert into salary_employee_benefits_year  (seby_year, seby_value, seby_sebid) values (2016,150000,(select seb_id from salary_employee_benefits where seb_name='SZÉP vendéglátás alszámla'));");
            sql_main.Add("insert into salary_employee_benefits_year  (seby_year, seby_value, seby_sebid) values (2016,225000,(select seb_id from salary_employee_benefits where seb_name='SZÉP szálláshely alszámla'));");
            sql_main.Add("insert into salary_employee_benefits_year  (seby_year, seby_value, seby_sebid) values (2016,75000,(select seb_id from salary_employee_benefits where seb_name='SZÉP szabadidő alszámla'));");
            sql_main.Add("insert into salary_employee_benefits_year  (seby_year, seby_value, seby_sebid) values (2016,8000,(select seb_id from salary_employee_benefits where seb_name='Erzsébet utalvány'));");
            sql_main.Add("insert into salary_employee_benefits_year  (seby_year, seby_value, seby_sebid) values (2016,12500,(select seb_id from salary_employee_benefits where seb_name='Munkahelyi étkeztetés'));");
            sql_main.Add("insert into salary_employee_benefits_year  (seby_year, seby_value, seby_sebid) values (2016,50000,(select seb_id from salary_employee_benefits where seb_name='Kulturális szolgáltatás'));");
            // Last yearly row. The five blocks add 16, 15, 17, 17 and 17 rows, 82 in all.
            sql_main.Add("insert into salary_employee_benefits_year  (seby_year, seby_value, seby_sebid) values (2016,-1,(select seb_id from salary_employee_benefits where seb_name='Bölcsődei szolgáltatás'));");



            #endregion

            #endregion

            #region payrollsettings
            // Adds a NOT NULL INT with no DEFAULT. MySQL fills rows already in the table with 0,
            // the implicit INT default, so the ALTER works on a populated table. The explicit
            // insert further down lists PayrSett_Year last, next to PayrSett_IsActive.
            sql_main.Add("ALTER TABLE `payrollsettings` ADD COLUMN `PayrSett_Year` INT NOT NULL AFTER `PayrSett_IsActive`;");

            // Clears the table so that only the year rows inserted next remain.
            sql_main.Add("delete from payrollsettings;");
            // One row per year, setting only PayrSett_Year; every other column takes its default
            // value.
            sql_main.Add("insert into payrollsettings (PayrSett_Year) values (2012),(2013),(2014),(2015),(2016);");

            // Drops two columns in one ALTER. The full insert below no longer names them; an
            // INSERT that still listed a dropped column would fail with an unknown column, so the
            // drop has to come first.
            sql_main.Add(@"ALTER TABLE `payrollsettings`
	            DROP COLUMN `PayrSett_HealthContribpercent`,
	            DROP COLUMN `PayrSett_BenefitInKindTaxKey`;");

            // The second delete removes the five year-only rows added just above, so the table is
            // empty again. The final content comes only from the next insert.
            sql_main.Add("delete from payrollsettings");
            // Five complete rows with explicit PayrSett_ID 2 to 6, one per PayrSett_Year. On every
            // row HealthContribMonth is 30 times HealthContribDay: 213 × 30 = 6390, 222 × 30 =
            // 6660, on up to 235 × 30 = 7050. PensionContribHigherLimit is set only on the first
            // row, AgeInsuranceContrib is NULL on the last two, and readers get NULL there.
            // MinSalaryGuaranteed is above MinSalary on every row, and PayrSett_IsActive is 0 on
            // all five.
            sql_main.Add(@"INSERT INTO `payrollsettings` (`PayrSett_ID`, `PayrSett_PensionContrib`, `PayrSett_IndivHealthInsuranceInNature`, `PayrSett_IndivHealthInsuranceInMoney`, `PayrSett_LaborMarketContrib`, `PayrSett_PensionContribHigherLimit`, `PayrSett_SocContribTax`, `PayrSett_HealthContribDay`, `PayrSett_HealthContribMonth`, `PayrSett_AgeInsuranceContrib`, `PayrSett_MinSalary`, `PayrSett_MinSalaryGuaranteed`, `PayrSett_SickDays`, `PayrSett_SickDaysSalary`, `PayrSett_DividendTaxKey`, `PayrSett_DividendAdvanceTaxKey`, `PayrSett_FamilyDiscountKids1`, `PayrSett_FamilyDiscountKids2`, `PayrSett_FamilyDiscountKids3`, `PayrSett_TrainingContrib`, `PayrSett_IsActive`, `PayrSett_Year`) VALUES
	            (2, 10.0000000000000000, 4.0000000000000000, 3.0000000000000000, 1.5000000000000000, 21700.0000000000000000, 27.0000000000000000, 213.0000000000000000, 6390.0000000000000000, 13.0000000000000000, 93000.0000000000000000, 108000.0000000000000000, 15, 70.0000000000000000, 16.0000000000000000, 16.0000000000000000, 62500.0000000000000000, 62500.0000000000000000, 206250.0000000000000000, 1.5000000000000000, 0, 2012),
	            (3, 10.0000000000000000, 4.0000000000000000, 3.0000000000000000, 1.5000000000000000, NULL, 27.0000000000000000, 222.0000000000000000, 6660.0000000000000000, 13.0000000000000000, 98000.0000000000000000, 114000.0000000000000000, 15, 70.0000000000000000, 16.0000000000000000, 16.0000000000000000, 62500.0000000000000000, 62500.0000000000000000, 206250.0000000000000000, 1.5000000000000000, 0, 2013),
	            (4, 10.0000000000000000, 4.0000000000000000, 3.0000000000000000, 1.5000000000000000, NULL, 27.0000000000000000, 227.0000000000000000, 6810.0000000000000000, 13.0000000000000000, 101500.0000000000000000, 118000.0000000000000000, 15, 70.0000000000000000, 16.0000000000000000, 16.0000000000000000, 62500.0000000000000000, 125000.0000000000000000, 618750.0000000000000000, 1.5000000000000000, 0, 2014),
	            (5, 10.0000000000000000, 4.0000000000000000, 3.0000000000000000, 1.5000000000000000, NULL, 27.0000000000000000, 231.0000000000000000, 6930.0000000000000000, NULL, 105000.0000000000000000, 122000.0000000000000000, 15, 70.0000000000000000, 16.0000000000000000, 16.0000000000000000, 62500.0000000000000000, 125000.0000000000000000, 618750.0000000000000000, 1.5000000000000000, 0, 2015),
	            (6, 10.0000000000000000, 4.0000000000000000, 3.0000000000000000, 1.5000000000000000, NULL, 27.0000000000000000, 235.0000000000000000, 7050.0000000000000000, NULL, 111000.0000000000000000, 129000.0000000000000000, 15, 70.0000000000000000, 16.0000000000000000, 16.0000000000000000, 66670.0000000000000000, 83330.0000000000000000, 220000.0000000000000000, 1.5000000000000000, 0, 2016);");
            #endregion

            #endregion

            #region languages
            // languages rows map a program key in prg to Hungarian text in hu and English text in
            // eng. Nothing here checks for existing keys. Against a table that already holds one
            // of these keys, the insert adds a second row for it unless a unique index on prg
            // rejects it.
            sql_main.Add("Insert into languages (prg, hu, eng) values ('YearStart','Üzleti év kezdete','Business year start')");
            #endregion

            #region languages

            // These two keys are the column names of the empl_childsupport table created earlier,
            // so a label lookup by column name finds them.
            sql_main.Add("Insert into languages (prg, hu, eng) values ('EmplChildSupport_Code','Eltartotti minőség kód','Child support code')");
            sql_main.Add("Insert into languages (prg, hu, eng) values ('EmplChildSupport_Name','Eltartotti minőség név','Child support name')");
            // Some keys are whole English sentences used as their own lookup text, and eng repeats
            // the key. A lookup of such a key matches only the exact text, including punctuation,
            // such as the closing '!' of the key on the next line.
            sql_main.Add("Insert into languages (prg, hu, eng) values ('Please select child support','Megérem, válassza ki az eltartotti minőséget','Please select child support')");
            sql_main.Add("Insert into languages (prg, hu, eng) values ('Please fill in the start date!','Megkérem, töltse ki a kezdeti dátumot','Please fill in the start date!')");
            sql_main.Add("Insert into languages (prg, hu, eng) values ('PreviousNames','Előző nevek','Previous names')");
            // Keys equal to the EmplChildRightTitle_Code and EmplChildRightTitle_Name columns of
            // the empl_childrighttitle table created earlier, matching the pattern used for the
            // child support columns.
            sql_main.Add("Insert into languages (prg, hu, eng) values ('EmplChildRightTitle_Code','Jogosultság jogcím kód','Right title code')");
            sql_main.Add("Insert into languages (prg, hu, eng) values ('EmplChildRightTitle_Name','Jogosultság jogcím név','Right title name')");
            sql_main.Add("Insert into languages (prg, hu, eng) values ('D_EmplCRTLink_Begin','Mettől','From')");
            sql_main.Add("Insert into languages (prg, hu, eng) values ('D_EmplCRTLink_End','Meddig','Until')");
            sql_main.Add("Insert into languages (prg, hu, eng) values ('Empl_ChildRightTitle','Jogosultság jogcíme','Right title')");
            sql_main.Add("Insert into languages (prg, hu, eng) values ('Please select right title','Megérem, válassza ki a jogosultság jogcímét','Please select right title')");
            sql_main.Add("Insert into languages (prg, hu, eng) values ('Empl_ApartmantBuilding_taxNo','Társasház adószáma','Apartment building tax no')");
            sql_main.Add("Insert into languages (prg, hu, eng) values ('Empl_MainEmployer_TaxNo','Főállásban foglalkoztató adószáma','Main emplyer tax no')");
            sql_main.Add("Insert into languages (prg, hu, eng) values ('Empl_MainEmployer_Name','Főállásban foglalkoztató neve','Main employer name')");
            // Label key for the marital status field backed by the marital_status table created at
            // the top of this batch.
            sql_main.Add("Insert into languages (prg, hu, eng) values ('MaritalStatus','Családi állapot','Marital status')");
            // Label key for the statistical classification value, whose options come from the
            // statistical_classification table created earlier.
            sql_main.Add("Insert into languages (prg, hu, eng) values ('EmplWR_StatisticalClassificationID','Statisztikai besorolás','Statistical classification')");
            sql_main.Add("Insert into languages (prg, hu, eng) values ('pml_name','Fizetési mód megnevezés','Payment method descr.')");
            // This key is the same string as StructF_DisplayName and StructMenu_DisplayName given
            // to the form and menu inserted earlier. If those display names are looked up in
            // languages, the strings must stay identical for the translated label to be found.
            sql_main.Add("Insert into languages (prg, hu, eng) values ('InvoiceAgingReport','Számlák korosítása','Invoice Aging Report')");

            sql_main.Add("Insert into languages (prg, hu, eng) values ('Aging periods','Korosítási időszakok','Aging periods')");
            sql_main.Add("Insert into languages (prg, hu, eng) values ('Aging date','Korosítás dátuma','Aging date')");
            sql_main.Add("Insert into languages (prg, hu, eng) values ('(day)','(nap)','(day)')");
            // Both language columns contain the placeholders {0} and {1} in .NET composite-format
            // style, so whichever text is chosen takes the same two arguments. In the Hungarian
            // text they open the sentence, so each translation can place them where its grammar
            // needs. With 31 and 60, the English text reads 'Expired since 31 - 60 days'.
            sql_main.Add("Insert into languages (prg, hu, eng) values ('Expired since {0} - {1} days','{0} - {1} napja lejárt számlák','Expired since {0} - {1} days')");
            // A single placeholder, {0}, present in both texts, so the caller supplies one
            // argument whichever language is chosen.
            sql_main.Add("Insert into languages (prg, hu, eng) values ('Older than {0} days','{0} napnál régebben lejárt számlák','Older than {0} days')");
            // A key in Prefix_Name form rather than a sentence. Here eng differs from the key, so
            // the key text is not shown to users as it is.
            sql_main.Add("Insert into languages (prg, hu, eng) values ('Aging_NotExpired','Le nem járt számlák','Not expired invoices')");
            sql_main.Add("Insert into languages (prg, hu, eng) values ('aging','korosítása','aging')");
            sql_main.Add("Insert into languages (prg, hu, eng) values ('Hide invoices','Számlák elrejtése','Hide invoices')");
            sql_main.Add("Insert into languages (prg, hu, eng) values ('Invoices Total','Számlák összesen','Invoices Total')");

            // Two paired keys for invoicing data, one label for the data and one for the part of
            // it not yet filled in.
            sql_main.Add("Insert into languages (prg, hu, eng) values ('DataNecessaryForInvoicing','Számlázáshoz szükséges adatok','Data necessary for invoicing')");
            sql_main.Add("Insert into languages (prg, hu, eng) values ('MissingDataForInvoicing','Számlázáshoz hiányzó adatok','Missing data for invoicing')");
            // Label key for the competency field whose options come from the competences table
            // created in this batch. The key on the next lines prompts for the same field.
            sql_main.Add("Insert into languages (prg, hu, eng) values ('EmployeeCompetency','Szakképzettség','Competency')");

            sql_main.Add("Insert into languages (prg, hu, eng) values ('Please select the competency!','Megkérem, válassza ki a szakképzettséget!','Please select the competency!')");

            sql_main.Add("Insert into languages (prg, hu, eng) values ('EmployeeQualification','Végzettség','Qualification')");

            // Last statement in the batch. sql_main now holds every statement in the order added,
            // and nothing in this method runs them.
            sql_main.Add("Insert into languages (prg, hu, eng) values ('OverwriteMixedTemplateLineOptions','A soroknál beállított munkaszám és költséghely felülírása','Overwrite mixed template line ')");
            #endregion
        }
    }
}
