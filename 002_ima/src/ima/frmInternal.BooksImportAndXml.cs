using System;
using System.Data;
using System.Diagnostics;
using System.IO;
using System.Text;
using System.Windows.Forms;
using System.Xml;
using MySql.Data.MySqlClient;
using DatabaseUtils;
using Utils;

namespace ima
{
    public partial class frmInternal : Repository.frmChildBase
    {
        /// <summary>
        /// Reloads the data of the tools' tab 13. No piece tells which list stands on that tab: it
        /// loads nothing.
        /// </summary>
        private void c2688b512ca01d65540fe1cc74e083da0()
        {
        }

        /// <summary>
        /// Copies a contract's segment row (of the earlier SegCobranca table) into a new collection
        /// record (cobranca) of the contract, column by column, inside the open transaction, and gives
        /// the new record's key (idcobranca).
        /// </summary>
        private int CopyCobranca(int contractId, DataRow segment)
        {
            MySqlCommand command = DBUtils.CommandInsert();
            StringBuilder columns = new StringBuilder("idcontrato");
            StringBuilder values = new StringBuilder("@idcontrato");
            command.Parameters.Add(DBUtils.GetDBParamInt32BiggerThan0("@idcontrato", contractId));
            int i = 0;
            foreach (DataColumn column in segment.Table.Columns)
            {
                if (string.Equals(column.ColumnName, "idcontrato", StringComparison.OrdinalIgnoreCase)
                    || string.Equals(column.ColumnName, "idcobranca", StringComparison.OrdinalIgnoreCase))
                    continue;
                columns.Append(", `").Append(column.ColumnName).Append('`');
                values.Append(", @p").Append(i);
                command.Parameters.AddWithValue("@p" + i, segment[column]);
                i++;
            }
            command.CommandText = "INSERT INTO cobranca (" + columns + ") VALUES (" + values + ")";
            command.Transaction = DBUtils.dbTransaction;
            command.ExecuteNonQuery();
            return DBUtils.ReturnPK("cobranca", "idcobranca");
        }

        /// <summary>The separators of the licence file's text.</summary>
        private static class strings
        {
            public const string _n_ = "\n";
        }

        /// <summary>
        /// Copies the common catalog's code lists (units, book categories, partners, items and
        /// departments) into this catalog's tables, one row a call, inside the open transaction;
        /// false when the insert fails.
        /// </summary>
        private static class FinImport
        {
            public static bool InsertUom(int id, string unitTransform)
            {
                return Insert("INSERT INTO uom_conversion (ID, UNIT_TRANSFORM) VALUES (@ID, @UNIT_TRANSFORM)",
                    DBUtils.GetDBParamInt32("@ID", id), DBUtils.GetDBParamString("@UNIT_TRANSFORM", unitTransform));
            }

            public static bool InsertBooksCategory(int rowId, string description)
            {
                return InsertBooks("books_category", rowId, description);
            }

            public static bool InsertBooksPartner(int rowId, string description)
            {
                return InsertBooks("books_partner", rowId, description);
            }

            public static bool InsertBooksItem(int rowId, string description)
            {
                return InsertBooks("books_item", rowId, description);
            }

            public static bool InsertBooksDepartment(int rowId, bool active)
            {
                return Insert("INSERT INTO books_department (ROW_ID, ACTIVE) VALUES (@ROW_ID, @ACTIVE)",
                    DBUtils.GetDBParamInt32("@ROW_ID", rowId), DBUtils.GetDBParamInt32("@ACTIVE", active ? 1 : 0));
            }

            private static bool InsertBooks(string table, int rowId, string description)
            {
                return Insert("INSERT INTO " + table + " (ROW_ID, DESCRIPTION) VALUES (@ROW_ID, @DESCRIPTION)",
                    DBUtils.GetDBParamInt32("@ROW_ID", rowId), DBUtils.GetDBParamString("@DESCRIPTION", description));
            }

            private static bool Insert(string sql, params MySqlParameter[] parameters)
            {
                try
                {
                    MySqlCommand command = DBUtils.CommandInsert();
                    command.CommandText = sql;
                    command.Parameters.AddRange(parameters);
                    command.Transaction = DBUtils.dbTransaction;
                    command.ExecuteNonQuery();
                    return true;
                }
                catch (Exception ex)
                {
                    FileUtils.WriteInLogIMA("FinImport: " + ex.Message);
                    return false;
                }
            }
        }

        /// <summary>
        /// The time of the user's last keyboard or mouse input in this program (the program's start
        /// until the first input), kept by a message filter that the first instance registers.
        /// </summary>
        private class AllInputSources
        {
            private static DateTime lastInput = Process.GetCurrentProcess().StartTime;
            private static bool filterAdded;

            public AllInputSources()
            {
                if (!filterAdded)
                {
                    Application.AddMessageFilter(new InputFilter());
                    filterAdded = true;
                }
            }

            public DateTime GetLastInputTime()
            {
                return lastInput;
            }

            private class InputFilter : IMessageFilter
            {
                public bool PreFilterMessage(ref Message m)
                {
                    // WM_KEYDOWN..WM_SYSKEYUP and WM_MOUSEMOVE..WM_MOUSEWHEEL
                    if ((m.Msg >= 0x100 && m.Msg <= 0x109) || (m.Msg >= 0x200 && m.Msg <= 0x20E))
                        lastInput = DateTime.Now;
                    return false;
                }
            }
        }

        /// <summary>Random texts and their encryption with the program's key (EncodeDecode).</summary>
        private static class StringCipher
        {
            private static readonly Random random = new Random();

            public static string RandomString()
            {
                const string chars = "ABCDEFGHIJKLMNOPQRSTUVWXYZabcdefghijklmnopqrstuvwxyz0123456789";
                char[] text = new char[16];
                for (int i = 0; i < text.Length; i++)
                    text[i] = chars[random.Next(chars.Length)];
                return new string(text);
            }

            public static string Encrypt(string text)
            {
                return EncodeDecode.EncryptNew(text, GV.gv.EncodePwd);
            }
        }

        /// <summary>The XML file that lists the copied files: made, its nodes added and filled by name.</summary>
        private static class XMLUtils
        {
            /// <summary>A new file holding only the root element.</summary>
            public static void createXML(string fileName, string rootName)
            {
                XmlDocument doc = new XmlDocument();
                doc.AppendChild(doc.CreateXmlDeclaration("1.0", "utf-8", null));
                doc.AppendChild(doc.CreateElement(rootName));
                doc.Save(fileName);
            }

            /// <summary>Adds count empty nodeName elements to the first parentName element (made under the root when missing).</summary>
            public static void AddNodes(string fileName, string parentName, string nodeName, int count)
            {
                XmlDocument doc = new XmlDocument();
                doc.Load(fileName);
                XmlNode parent = doc.GetElementsByTagName(parentName).Count > 0 ? doc.GetElementsByTagName(parentName)[0]
                    : doc.DocumentElement.AppendChild(doc.CreateElement(parentName));
                for (int i = 0; i < count; i++)
                    parent.AppendChild(doc.CreateElement(nodeName));
                doc.Save(fileName);
            }

            /// <summary>
            /// Sets the nodeName elements' texts to the values, in order (a missing single element is
            /// made under the root); false when the file can't be read or written.
            /// </summary>
            public static bool SetNodeValue(string fileName, string nodeName, string[] values)
            {
                try
                {
                    XmlDocument doc = new XmlDocument();
                    doc.Load(fileName);
                    XmlNodeList nodes = doc.GetElementsByTagName(nodeName);
                    if (nodes.Count == 0 && values.Length == 1)
                        doc.DocumentElement.AppendChild(doc.CreateElement(nodeName));
                    nodes = doc.GetElementsByTagName(nodeName);
                    for (int i = 0; i < nodes.Count && i < values.Length; i++)
                        nodes[i].InnerText = values[i];
                    doc.Save(fileName);
                    return true;
                }
                catch (Exception)
                {
                    return false;
                }
            }
        }

        // The stock-move save (btnSave_Click): its grid's columns, its SQL and parameters, and the
        // document and additional-info descriptions that it maps to ids.

        private static class ColumnName
        {
            public const string opiDokumentu = "opiDokumentu", IDSynteticAcct = "IDSynteticAcct", additionalInfo = "additionalInfo",
                IDOrder = "IDOrder", PD = "PD", PartName = "PartName", Quantity = "Quantity", Jacket = "Jacket",
                UnitQuantity = "UnitQuantity", Grease = "Grease";
        }

        private static class ParamName
        {
            public const string idinternalmove = "@idinternalmove", TypeMove = "@TypeMove", Sign = "@Sign", IDSD = "@IDSD",
                PlusADS = "@PlusADS", cislozak = "@cislozak", PopisOrder = "@PopisOrder", idtypdokladu = "@idtypdokladu",
                popis = "@popis", idpol = "@idpol", mnozstvi = "@mnozstvi", cislomat = "@cislomat", mnozstvimj = "@mnozstvimj",
                idkoeficient = "@idkoeficient", iddefreceipt = "@iddefreceipt", idrowp = "@idrowp", IDpohyb = "@IDpohyb";
        }

        private static class CMDText
        {
            public const string InsertStockMove = "INSERT INTO stock_moves (idinternalmove, TypeMove, Sign, IDSD, PlusADS, cislozak, PopisOrder, idtypdokladu, popis) " +
                "VALUES (@idinternalmove, @TypeMove, @Sign, @IDSD, @PlusADS, @cislozak, @PopisOrder, @idtypdokladu, @popis)";
            /// <summary>The table and key column of the stock move just inserted (its key is the largest).</summary>
            public const string GetIDPartByIDOrder = "stock_moves", PartByIDOrderFind = "ID";
            public const string InsertMove = "INSERT INTO stock_move_lines (idpol, mnozstvi) VALUES (@idpol, @mnozstvi)";
            public const string InsertIntoForwarding = "INSERT INTO stock_forwarding (idpol, cislomat, mnozstvi, mnozstvimj, idkoeficient, iddefreceipt, idrowp, IDpohyb, Grease) " +
                "VALUES (@idpol, @cislomat, @mnozstvi, @mnozstvimj, @idkoeficient, @iddefreceipt, @idrowp, @IDpohyb, 0)";
            public const string InsertIntoForwardingGrease = "INSERT INTO stock_forwarding (idpol, cislomat, mnozstvi, mnozstvimj, idkoeficient, iddefreceipt, idrowp, IDpohyb, Grease) " +
                "VALUES (@idpol, @cislomat, @mnozstvi, @mnozstvimj, @idkoeficient, @iddefreceipt, @idrowp, @IDpohyb, 1)";
        }

        private static class VIADescription
        {
            public const string LACKINFO = "Lack info", TOLACK = "To lack", MANUFACTURER = "Manufacturer", CONSIGNMENTNOTE = "Consignment note",
                PROJECT = "Project", OTHER = "Other", PD = "PD", VIA = "VIA", SALESPERSON = "Salesperson", SEGMENT = "Segment",
                CUSTOMER = "Customer", SUPPLIER = "Supplier", EMPLOYEE = "Employee", WAREHOUSE = "Warehouse";
        }

        private static class frmReceive { public const string DocumentName = "Receive"; }
        private static class frmCollection { public const string DocumentName = "Collection"; }
        private static class frmSpending { public const string DocumentName = "Spending"; }
        private static class frmCreateDelivery { public const string DocumentName = "Create delivery"; }
        private static class frmInventory { public const string DocumentName = "Inventory"; }
        private static class frmPCBalance { public const string DocumentName = "PC balance"; }
        private static class frmConsumable { public const string DocumentName = "Consumable"; }
        private static class frmPAD { public const string DocumentName = "PAD"; }
        private static class frmMove { public const string DocumentName = "Move"; }
        private static class frmTransforming { public const string DocumentName = "Transforming"; }
    }
}
