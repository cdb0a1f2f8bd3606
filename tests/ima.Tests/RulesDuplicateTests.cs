using System;
using System.Windows.Forms;
using DatabaseUtils;
using Xunit;

namespace ima.Tests
{
    /// <summary>Functions.IsDuplicate: the dialogs' save catches a duplicate key from the database by its message.</summary>
    public class RulesDuplicateTests : ScratchSchema
    {
        public RulesDuplicateTests() : base("item (id INT PRIMARY KEY, name VARCHAR(40) UNIQUE)")
        {
            Sql("INSERT INTO item VALUES (1, 'Schraube')");
        }

        static bool Save(string sql)
        {
            try
            {
                var c = DBUtils.CommandInsert();
                c.CommandText = sql;
                c.ExecuteNonQuery();
                return false;
            }
            catch (Exception ex)
            {
                return Dialogs.Answer(DialogResult.OK, out int shown, () => Functions.IsDuplicate(ex.Message)) && shown == 1;
            }
        }

        [Fact]
        public void ADuplicateKeyIsReportedAndOtherErrorsAreNot()
        {
            Assert.True(Save("INSERT INTO item VALUES (2, 'Schraube')"));
            Assert.True(Save("INSERT INTO item VALUES (1, 'Mutter')"));
            Assert.False(Save("INSERT INTO item1062 VALUES (3, 'Mutter')"));
        }
    }
}
