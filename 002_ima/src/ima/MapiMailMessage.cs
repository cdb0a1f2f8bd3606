using System;
using System.Collections;
using System.Runtime.InteropServices;

namespace ima
{
    /// <summary>
    /// A mail message handed to the system's mail program through Simple MAPI (MAPISendMail), which
    /// shows it for editing before it is sent.
    /// </summary>
    public class MapiMailMessage
    {
        [StructLayout(LayoutKind.Sequential, CharSet = CharSet.Ansi)]
        private class MapiMessage
        {
            public int Reserved; public string Subject; public string NoteText; public string MessageType; public string DateReceived;
            public string ConversationID; public int Flags; public IntPtr Originator; public int RecipCount; public IntPtr Recips;
            public int FileCount; public IntPtr Files;
        }

        [StructLayout(LayoutKind.Sequential, CharSet = CharSet.Ansi)]
        private struct MapiRecipDesc
        {
            public int Reserved; public int RecipClass; public string Name; public string Address; public int EIDSize; public IntPtr EntryID;
        }

        [StructLayout(LayoutKind.Sequential, CharSet = CharSet.Ansi)]
        private struct MapiFileDesc
        {
            public int Reserved; public int Flags; public int Position; public string PathName; public string FileName; public IntPtr FileType;
        }

        [DllImport("MAPI32.DLL", CharSet = CharSet.Ansi)]
        private static extern int MAPISendMail(IntPtr session, IntPtr hwnd, MapiMessage message, int flags, int reserved);

        private const int MAPI_TO = 1, MAPI_LOGON_UI = 1, MAPI_DIALOG = 8;

        private readonly string subject;
        private readonly string body;
        public ArrayList Recipients = new ArrayList();
        public ArrayList Files = new ArrayList();

        public MapiMailMessage(string subject, string body)
        {
            this.subject = subject;
            this.body = body;
        }

        /// <summary>Returns MAPISendMail's result: 0 when the message was handed over.</summary>
        public int ShowDialog()
        {
            MapiMessage msg = new MapiMessage { Subject = subject, NoteText = body, RecipCount = Recipients.Count, FileCount = Files.Count };
            msg.Recips = Alloc(typeof(MapiRecipDesc), Recipients.Count);
            msg.Files = Alloc(typeof(MapiFileDesc), Files.Count);
            for (int i = 0; i < Recipients.Count; i++)
                Marshal.StructureToPtr(new MapiRecipDesc { RecipClass = MAPI_TO, Name = (string)Recipients[i], Address = "SMTP:" + Recipients[i] }, msg.Recips + i * Marshal.SizeOf(typeof(MapiRecipDesc)), false);
            for (int i = 0; i < Files.Count; i++)
                Marshal.StructureToPtr(new MapiFileDesc { Position = -1, PathName = (string)Files[i], FileName = System.IO.Path.GetFileName((string)Files[i]) }, msg.Files + i * Marshal.SizeOf(typeof(MapiFileDesc)), false);
            try
            {
                return MAPISendMail(IntPtr.Zero, IntPtr.Zero, msg, MAPI_DIALOG | MAPI_LOGON_UI, 0);
            }
            finally
            {
                Marshal.FreeHGlobal(msg.Recips);
                Marshal.FreeHGlobal(msg.Files);
            }
        }

        private static IntPtr Alloc(Type t, int count)
        {
            return Marshal.AllocHGlobal(Math.Max(1, Marshal.SizeOf(t) * count));
        }
    }
}
