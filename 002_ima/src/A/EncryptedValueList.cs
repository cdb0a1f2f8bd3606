/*
 * Keeps a static array of strings, tests membership by exact string comparison, and builds one
 * string in which each non-empty entry is encrypted with the shared EncodePwd and wrapped in
 * separator strings fetched by number. Values must be assigned first; while it is null, Contains
 * returns false and GetEncryptedList returns "".
 */
using System;
using ima;


namespace A
{
    class EncryptedValueList
    {
        public static string[] Values = null;

        public static bool Contains(String value)
        {
            if (Values == null) return false;
            foreach (String t in Values)
            {
                if (t == value) return true;
            }
            return false;
        }

        public static String GetEncryptedList()
        {
            if (Values == null) return "";
            String s = "";
            foreach (String t in Values)
            {
                // Empty entries are skipped. The first kept entry gets one leading piece, and
                // later entries get a different leading piece; every kept entry ends with the same
                // trailing piece.
                if (t != "")
                    if (s == "")s = c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(134592) + Utils.EncodeDecode.EncryptNew(t, GV.gv.EncodePwd) + c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(134592);
                    else s = s + c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(4543247) + Utils.EncodeDecode.EncryptNew(t, GV.gv.EncodePwd) + c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(134592);
            }
            // If no entry was kept (an empty array or all entries empty), a separate fetched
            // string is returned.
            if (s == "") s = c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(1866324);
            return s;
        }
    }
}
