// Stand-in for the Outlook primary interop assembly (not served by any package). Like the real one
// it only declares Outlook's COM types, with the same GUIDs, so each call goes to an installed
// Outlook through COM; where none is installed, creating the application fails, as it does there.
// Only the members that the program uses are declared.
using System.Runtime.InteropServices;

namespace Microsoft.Office.Interop.Outlook
{
    public enum OlItemType { olMailItem = 0 }
    public enum OlDefaultFolders { olFolderSentMail = 5 }
    public enum OlAttachmentType { olByValue = 1 }

    [ComImport, Guid("00063001-0000-0000-C000-000000000046"), CoClass(typeof(ApplicationClass))]
    public interface Application
    {
        [DispId(267)] object CreateItem(OlItemType ItemType);
        [DispId(272)] NameSpace GetNamespace(string Type);
    }

    [ComImport, Guid("0006F03A-0000-0000-C000-000000000046"), ClassInterface(ClassInterfaceType.None)]
    public class ApplicationClass
    {
    }

    [ComImport, Guid("00063002-0000-0000-C000-000000000046"), InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
    public interface _NameSpace
    {
        [DispId(8564)] MAPIFolder GetDefaultFolder(OlDefaultFolders FolderType);
        [DispId(8565)] void Logon(object Profile, object Password, object ShowDialog, object NewSession);
    }

    [ComImport, Guid("00063002-0000-0000-C000-000000000046")]
    public interface NameSpace : _NameSpace
    {
    }

    [ComImport, Guid("00063006-0000-0000-C000-000000000046"), InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
    public interface MAPIFolder
    {
    }

    [ComImport, Guid("00063034-0000-0000-C000-000000000046"), InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
    public interface _MailItem
    {
        [DispId(3591)] string To { get; set; }
        [DispId(55)] string Subject { get; set; }
        [DispId(37120)] string Body { get; set; }
        [DispId(62468)] string HTMLBody { get; set; }
        [DispId(63509)] Attachments Attachments { get; }
        [DispId(62465)] MAPIFolder SaveSentMessageFolder { get; set; }
        [DispId(61606)] void Display(object Modal);
    }

    [ComImport, Guid("00063034-0000-0000-C000-000000000046")]
    public interface MailItem : _MailItem
    {
    }

    [ComImport, Guid("0006303C-0000-0000-C000-000000000046"), InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
    public interface Attachments
    {
        [DispId(101)] Attachment Add(object Source, object Type, object Position, object DisplayName);
    }

    [ComImport, Guid("00063007-0000-0000-C000-000000000046"), InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
    public interface Attachment
    {
    }
}
