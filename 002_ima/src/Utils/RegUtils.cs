/*
 * Reads and writes single string values in the registry by full path, first opening or creating
 * the same subkey under the current user. Failures are swallowed: a failed write does nothing and
 * a failed read gives an empty string. Only exceptions raised outside the inner catch reach the
 * IMA log.
 */
using System;
using System.Linq;
using Microsoft.Win32;
using Utils;
using ima;

namespace Utils 
{
  public class RegUtils
    {


      public static void SetRegStringValue(string RegistryRoot, string RegistryKey, string RegistryValueName, string Value)
      {
          try
          {
              // RegistryRoot is joined to RegistryKey with no separator, so it must end in a
              // backslash, e.g. "HKEY_CURRENT_USER\" plus "Software\App" gives
              // "HKEY_CURRENT_USER\Software\App".
              string strVal = RegistryRoot;
              Microsoft.Win32.RegistryKey r = null;
              try
              {
                  r = Registry.CurrentUser.CreateSubKey(RegistryKey);
                  Registry.SetValue(strVal + RegistryKey, RegistryValueName, Value);

              }
              catch
              {
                  return;
              }
              finally
              {
                  r.Close();
              }
          }
          catch (Exception ex)
          {
              FileUtils.WriteInLogIMA("Couldn't Write in Registry!Error Message " + ex.Message);
              return;
          }

      }

      public static string GetRegStringValue(string RegistryRoot, string RegistryKey, string RegistryValueName)
      {
          try
          {
              string strVal = RegistryRoot;
              Microsoft.Win32.RegistryKey r = null;
              string Value = "";
              try
              {
                  r = Registry.CurrentUser.CreateSubKey(RegistryKey);

                  // A missing value gives the "" default, and a value that is not a string fails
                  // the cast and falls into the catch, which returns "".
                  Value = (string)Registry.GetValue(strVal + RegistryKey, RegistryValueName, "");

                  return Value;
              }
              catch
              {
                  return "";
              }
              finally
              {
                  r.Close();
              }

          }
          catch (Exception ex)
          {
              FileUtils.WriteInLogIMA("Couldn't read from  Registry!Error Message " + ex.Message);
              return "";
          }
      }

    }
}
