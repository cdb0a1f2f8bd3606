using System;
using System.IO;
using System.Windows.Forms;
using Xunit;

namespace ima.Tests
{
    /// <summary>
    /// The error log (FileUtils.WriteInLogIMA, as the dialogs call it from their catch blocks): one line a call,
    /// appended to the day's file, an exception given as prefix->message->first inner message, or, with the
    /// control, as name->function and the whole chain of messages.
    /// </summary>
    public class RulesLogTests
    {
        [Fact]
        public void AnExceptionIsLoggedWithItsInnerMessagesInTheDaysFile()
        {
            var ex = new Exception("outer", new Exception("middle", new Exception("inner")));
            FileUtils.WriteInLogIMA("Chyba pri aktualizácii", ex);
            FileUtils.WriteInLogIMA(new Button { Name = "btnSave" }, "Save", ex);

            string[] lines = File.ReadAllLines(ScratchSchema.ImaLog);
            Assert.EndsWith("--->Chyba pri aktualizácii->outer->middle", lines[lines.Length - 2]);
            Assert.EndsWith("--->btnSave->Save->outer->middle->inner", lines[lines.Length - 1]);
        }
    }
}
