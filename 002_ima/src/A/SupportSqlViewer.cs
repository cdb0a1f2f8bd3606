/*
 * Shows a fixed SQL text in a modal dialog, for support users only. ShowSql gets the text from
 * GetSqlText, which compares the key against four fixed keys. It returns the matching text, or an
 * empty string for a null or unmatched key.
 */
namespace A
{
   using global::ima;
   using System.Windows.Forms;
   internal class SupportSqlViewer
   {
      public static void ShowSql(string key)
      {
         // Other users get no dialog; the call just returns.
         if (!GV.gv.UserData.isSupport)
            return;
         // The using block disposes the dialog once the modal ShowDialog returns.
         using (dlgShowSQL dlgShowSql = new dlgShowSQL())
         {
            ((Control) dlgShowSql.reSQL).Text = SupportSqlViewer.GetSqlText(key);
            DialogResult dialogResult = ((Form) dlgShowSql).ShowDialog();
         }
      }
      public static string GetSqlText(string key)
      {
         if (key != null)
         {
            if (key == c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(3728192))
               return c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(3728208);
            if (key == c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(3728201))
               return c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(3729008);
            if (key == c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(1246459))
               return c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(3730112);
            if (key == c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(1244680))
               return c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(3730750);
         }
         return "";
      }
   }
}
