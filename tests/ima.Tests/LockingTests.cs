using System;
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace ima.Tests
{
    /// <summary>Locking: the lock row a form writes while a record is open for editing, and the dialog that shows it.</summary>
    public class LockingTests : ScratchSchema
    {
        public LockingTests() : base("lockingtoken (LT_ID INT AUTO_INCREMENT PRIMARY KEY, LT_TABLE VARCHAR(64), LT_RECID INT, LT_STAMP DATETIME, LT_USER VARCHAR(64))")
        {
            GV.gv.UserData.Name = "anna";
            GV.gv.ServerDate.date = new DateTime(2024, 3, 15, 10, 0, 0);
        }

        static bool IsLocked(DialogResult answer, int dialogs = 1)
        {
            int shown;
            bool locked = Dialogs.Answer(answer, out shown, () => Locking.IsRecordLocked("item", 7));
            Assert.Equal(dialogs, shown);
            return locked;
        }

        [Fact]
        public void ALockedRecordStaysLockedUntilItsOwnerUnlocksIt()
        {
            Assert.False(IsLocked(DialogResult.Cancel, 0));
            Assert.True(Locking.LockRecord("item", 7));
            Assert.Equal("anna", Rows("SELECT LT_USER FROM lockingtoken WHERE LT_TABLE = 'item' AND LT_RECID = 7").Cast<System.Data.DataRow>().Single()[0]);
            Assert.True(IsLocked(DialogResult.Cancel));

            GV.gv.UserData.Name = "bert";
            Assert.True(Locking.UnlockOwnRecord("item", 7));
            Assert.True(IsLocked(DialogResult.Cancel));

            GV.gv.UserData.Name = "anna";
            Assert.True(Locking.UnlockOwnRecord("item", 7));
            Assert.False(IsLocked(DialogResult.Cancel, 0));
        }

        [Fact]
        public void ConfirmingTheLockDialogFreesTheRecordAndAFailedLookupCountsAsLocked()
        {
            Assert.True(Locking.LockRecord("item", 7));
            GV.gv.UserData.Name = "bert";
            Assert.False(IsLocked(DialogResult.OK));
            Assert.Empty(Rows("SELECT * FROM lockingtoken"));

            Sql("DROP TABLE lockingtoken");
            Assert.True(IsLocked(DialogResult.Cancel, 0));
        }
    }
}
