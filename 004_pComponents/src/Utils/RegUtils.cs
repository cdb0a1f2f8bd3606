/*
 * Reads and writes registry string values and logs failures through GeneralHelpers.WriteInLog
 * instead of throwing. Each method first opens or creates RegistryKey under HKEY_CURRENT_USER. It
 * then reaches the value through the path RegistryRoot + RegistryKey, so RegistryRoot must name a
 * root and end with a backslash, such as "HKEY_CURRENT_USER\\".
 */
using System;
using Microsoft.Win32;
using System.Data;
using System.Windows.Forms;

namespace Utils
{
    public class RegUtils
    {
        public static void SetRegStringValue(string RegistryRoot, string RegistryKey, string RegistryValueName, string Value)
        {
            try
            {
                string RegKey = RegistryRoot;
                RegistryKey RegSubKey = null;
                try
                {
                    RegSubKey = Registry.CurrentUser.CreateSubKey(RegistryKey);
                    // Errors from creating the key or writing the value return silently. Only
                    // exceptions raised while closing the key reach the outer handler and get
                    // logged.
                    Registry.SetValue(RegKey + RegistryKey, RegistryValueName, Value);
                }
                catch
                {
                    return;
                }
                finally
                {
                    RegSubKey.Close();
                }
            }
            catch (Exception Err)
            {
                GeneralHelpers.WriteInLog("RegUtils.SetRegStringValue: " + Err.Message);
            }
        }

        public static string GetRegStringValue(string RegistryRoot, string RegistryKey, string RegistryValueName)
        {
            try
            {
                string RegKey = RegistryRoot;
                RegistryKey RegSubKey = null;
                string Result = "";
                try
                {
                    RegSubKey = Registry.CurrentUser.CreateSubKey(RegistryKey);
                    // The "" default comes back when the value name is missing. A stored value
                    // that is not a string fails the cast, and the inner handler then returns "".
                    Result = (string)Registry.GetValue(RegKey + RegistryKey, RegistryValueName, "");
                    return Result;
                }
                catch
                {
                    return "";
                }
                finally
                {
                    RegSubKey.Close();
                }
            }
            catch (Exception Err)
            {
                GeneralHelpers.WriteInLog("RegUtils.GetRegStringValue: " + Err.Message);
                return "";
            }
        }

    }
}
