using System;
using DatabaseUtils;
using MySql.Data.MySqlClient;
using Utils.Definitions;

namespace ima
{
    // The template field's table (WordXmlTemplateField: a field of a Word XML template; its name is its text in the
    // user's language, WordXmlTemplateFieldLanguage, as clsLanguageText and dlgGlobalmasterDataTypeLang keep it), its
    // queries and messages, and the template document's update.
    public partial class dlgItemTemplateField
    {
        // The field table's key column.
        private const string TableName = "ID";

        private static class MySql_Views
        {
            public const string WordXmlTemplateField = "WordXmlTemplateField";
            // The master data type the master data dialog lists.
            public const string GlobalMasterDataType = "GlobalMasterDataType";
        }

        // The field's columns (also the names of the parameters that write them).
        private static class MySql_Columns
        {
            public const string Name = "Name", FieldTypeID = "FieldTypeID", ContinueTextOnNewLine = "ContinueTextOnNewLine",
                IsMandatory = "IsMandatory", GlobalMasterDataId = "GlobalMasterDataId", ROptionalOnBoth = "ROptionalOnBoth",
                DynamicText = "DynamicText", FieldOrder = "FieldOrder", ContinueTextOnNewLineParentFieldId = "ContinueTextOnNewLineParentFieldId",
                QuantIsString = "QuantIsString";
        }

        private static class Sql_WordXmlTemplateField
        {
            // The language key of the field's name.
            public const string LangKey = "WordXmlTemplateField";
            // A new field of the template (@p1).
            public const string NoTrigger_Insert = "INSERT INTO WordXmlTemplateField (TemplateID) VALUES (@p1)";
            // The field's names in every language; the field is appended.
            public const string Delete = "DELETE FROM WordXmlTemplateFieldLanguage WHERE FieldID = ";
            // The first save of a new field also writes its place and the field it continues; the field is appended.
            public const string Update = "UPDATE WordXmlTemplateField SET FieldOrder = @FieldOrder, ContinueTextOnNewLineParentFieldId = @ContinueTextOnNewLineParentFieldId, " +
                "FieldTypeID = @FieldTypeID, ContinueTextOnNewLine = @ContinueTextOnNewLine, IsMandatory = @IsMandatory, QuantIsString = @QuantIsString, " +
                "ROptionalOnBoth = @ROptionalOnBoth, DynamicText = @DynamicText, GlobalMasterDataId = @GlobalMasterDataId WHERE ID = ";
            public const string Update_NoMasterDataID = "UPDATE WordXmlTemplateField SET FieldTypeID = @FieldTypeID, ContinueTextOnNewLine = @ContinueTextOnNewLine, " +
                "IsMandatory = @IsMandatory, QuantIsString = @QuantIsString, ROptionalOnBoth = @ROptionalOnBoth, DynamicText = @DynamicText, " +
                "GlobalMasterDataId = @GlobalMasterDataId WHERE ID = ";
            // Another field of the template ({2}) with the name {0} in the language {1}; {3}: the field itself.
            public const string CheckIfExist = "SELECT f.ID FROM WordXmlTemplateField f JOIN WordXmlTemplateFieldLanguage l ON l.FieldID = f.ID AND l.LangID = {1} " +
                "WHERE f.TemplateID = {2} AND f.ID <> {3} AND l.Caption = '{0}'";
            // The last field of the template ({0}) that continues on the next line (column id).
            public const string lastInsertFieldIdInMasterDataContinueGroup = "SELECT IFNULL(MAX(ID), 0) AS id FROM WordXmlTemplateField WHERE TemplateID = {0} AND ContinueTextOnNewLine = 1";
            // The last place in the template ({0}) (column id).
            public const string lastFieldOrderInTemplate = "SELECT IFNULL(MAX(FieldOrder), 0) AS id FROM WordXmlTemplateField WHERE TemplateID = {0}";

            public const string MsgFieldNameIsEmpty = "Enter the field's name.";
            public const string MsgFieldTypeNotSelected = "Select the field's type.";
            public const string MsgGlobalMasterDataNotSelected = "Select the master data of the field.";
            public const string MsgFieldNameMustBeUnique = "The template already has a field of this name.";
        }

        private static class Sql_WordXmlTemplateField_Select
        {
            // The field ({0}) with its name in the language {1}.
            public const string WordXmlTemplateFieldLang = "SELECT f.*, IFNULL(l.Caption, '') AS Name FROM WordXmlTemplateField f " +
                "LEFT JOIN WordXmlTemplateFieldLanguage l ON l.FieldID = f.ID AND l.LangID = {1} WHERE f.ID = {0}";
            public const string WordXmlTemplateField_wLang = WordXmlTemplateFieldLang;
        }

        private static class Sql_Global
        {
            public static class tblGlobalMasterDataType
            {
                // The master data types in the language {0} (Id, Name).
                public const string SelectList = "SELECT ID AS Id, IF({0} = 1 OR IFNULL(Name_1, '') = '', Name, Name_1) AS Name FROM _tGlobalMasterDataType ORDER BY Name";
            }
        }

        private static class Sql_General
        {
            public const string RecDataWasNotSaved = "The data were not saved.";
        }

        // The Word XML template's document (WordXmlTemplate.Document).
        private static class WordXMLEditorUtils
        {
            /// <summary>
            /// The field's text in the template's document: where it reads as the field's old name, it takes the field's
            /// name as just saved (in the caller's open transaction). False when the document can't be written.
            /// </summary>
            public static bool SetFieldRunSTDTTextValue(int fieldID, string oldName, int templateID)
            {
                if (string.IsNullOrEmpty(oldName)) return true;
                try
                {
                    MySqlCommand cmd = DBUtils.CommandUpdate();
                    cmd.CommandText = "UPDATE WordXmlTemplate t JOIN WordXmlTemplateFieldLanguage l ON l.FieldID = @field AND l.LangID = @lang " +
                        "SET t.Document = REPLACE(t.Document, @old, l.Caption) WHERE t.ID = @template";
                    cmd.Parameters.Add(DBUtils.GetDBParamInt32("@field", fieldID));
                    cmd.Parameters.Add(DBUtils.GetDBParamInt32("@lang", GV.gv.UserData.LanguageID));
                    cmd.Parameters.Add(DBUtils.GetDBParamString("@old", oldName));
                    cmd.Parameters.Add(DBUtils.GetDBParamInt32("@template", templateID));
                    if (DBUtils.TransactionIsActive) cmd.Transaction = DBUtils.dbTransaction;
                    cmd.ExecuteNonQuery();
                    return true;
                }
                catch (Exception ex)
                {
                    FileUtils.WriteInLogIMA("WordXMLEditorUtils.SetFieldRunSTDTTextValue: " + ex.Message);
                    return false;
                }
            }
        }
    }
}
