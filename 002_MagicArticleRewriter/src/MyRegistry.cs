/*
 * Stores and reads named values under one fixed subkey of the current user's registry hive,
 * creating that subkey when it is missing on either a write or a read.
 */
using System;
using Microsoft.Win32;
using System.Windows.Forms;

namespace MagicArticleRewriter
{
    public class MyRegistry
    {
        private static string rkey = @"Software\MagicArticleRewriter\MagicArticleRewriter\1.0.0.0";
        public static void SetValue(string param, object value)
        {
            // The key is opened writable so the same handle can take the new value.
            RegistryKey rk = Microsoft.Win32.Registry.CurrentUser.OpenSubKey(rkey, true); 
            if (rk == null)
            {
                rk = Microsoft.Win32.Registry.CurrentUser.CreateSubKey(rkey);   
            }

            rk.SetValue(param, value);
            rk.Close();
        }

        public static object GetValue(string param)
        {
            try
            {
                RegistryKey rk = Microsoft.Win32.Registry.CurrentUser.OpenSubKey(rkey, true);
                if (rk == null)
                {
                    rk = Microsoft.Win32.Registry.CurrentUser.CreateSubKey(rkey);
                }
                // Disposing through using closes the key; an absent value comes back null, and any
                // exception is shown in a message box and also yields null.
                using (rk) return rk.GetValue(param);
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
            return null;
        }
    }
}
