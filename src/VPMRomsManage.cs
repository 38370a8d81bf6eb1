/*
 * Reads and edits per-ROM settings that Visual PinMame keeps as subkeys under
 * HKEY_CURRENT_USER\Software\Freeware\Visual PinMame, and exports them as .reg text. The
 * single-ROM and bulk update methods only overwrite values that already exist and keep each
 * value's stored registry kind. GetAllRoms supplies the subkey list that the bulk update walks.
 * Each method opens and closes its own keys, so no state is shared between calls.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Microsoft.Win32;

namespace VisualPinMameRomsUpdate
{
    public static class VPMRomsManage
    {
        /// <summary>
        /// Returns false when the ROM key or the named value is missing, so it never creates
        /// anything. The existing kind is reused, so data must convert to that kind or SetValue
        /// throws.
        /// </summary>
        public static bool UpdateRom(string romName, string value, object data)
        {
            RegistryKey rKey = Registry.CurrentUser.OpenSubKey(@"Software\Freeware\Visual PinMame\" + romName, true);
            if (rKey != null && rKey.GetValueNames().Contains(value))
            {
                RegistryValueKind kKind = rKey.GetValueKind(value);
                rKey.SetValue(value, data, kKind);
                rKey.Close();
                return true;
            }
            rKey?.Close();
            return false;
        }
        /// <summary>
        /// Skips "globals" in every case and drops "default" only when getDefaultToo is false. For
        /// subkeys globals, default and afm, true gives [default, afm] and false gives [afm]. The
        /// list is empty if the root key is missing.
        /// </summary>
        public static List<string> GetAllRoms(bool getDefaultToo)
        {
            List<string> roms = new List<string>();
            RegistryKey rKey = Registry.CurrentUser.OpenSubKey(@"Software\Freeware\Visual PinMame", false);
            if (rKey != null)
            {
                string[] names = rKey.GetSubKeyNames();
                foreach (string kname in names)
                {
                    if (kname != "globals")
                    {
                        if (getDefaultToo)
                        {
                            roms.Add(kname);
                        }
                        else
                        {
                            if (kname != "default")
                                roms.Add(kname);
                        }
                    }
                }
                rKey.Close();
            }
            return roms;
        }
        /// <summary>
        /// Each listed ROM is reopened writable, and ROMs that lack the value are skipped silently.
        /// The result is true whatever was written.
        /// </summary>
        public static bool UpdateAllRoms(string value, object data, bool changeDefaultToo)
        {
            foreach (var kname in GetAllRoms(changeDefaultToo))
            {
                RegistryKey rKey = Registry.CurrentUser.OpenSubKey(@"Software\Freeware\Visual PinMame\" + kname, true);
                if (rKey != null && rKey.GetValueNames().Contains(value))
                {
                    RegistryValueKind kKind = rKey.GetValueKind(value);
                    rKey.SetValue(value, data, kKind);
                }
                rKey?.Close();
            }
            return true;
        }
        /// <summary>
        /// Null means either the ROM key or the value is absent; the two cases are not told apart.
        /// </summary>
        public static object GetRomData(string romName, string value)
        {
            RegistryKey rKey = Registry.CurrentUser.OpenSubKey(@"Software\Freeware\Visual PinMame\" + romName, false);
            if (rKey != null && rKey.GetValueNames().Contains(value))
            {
                object data = rKey.GetValue(value);
                rKey.Close();
                return data;
            }
            rKey?.Close();
            return null;
        }
        /// <summary>
        /// Removes the ROM subkey with everything below it. Returns false if the root key is
        /// missing or the delete throws, for example when no such subkey exists.
        /// </summary>
        public static bool DeleteRom(string romName)
        {
            RegistryKey rKey = Registry.CurrentUser.OpenSubKey(@"Software\Freeware\Visual PinMame", true);
            if (rKey != null)
            {
                try
                {
                    rKey.DeleteSubKeyTree(romName);
                    rKey.Close();
                    return true;
                }
                catch(UnauthorizedAccessException)
                {
                    rKey.Close();
                    return false;
                }
                catch (Exception)
                {
                    rKey.Close();
                    return false;
                }
            } 
            return false;
        }
        /// <summary>
        /// Builds a .reg document: a header, the root key line, then one block per subkey. Unlike
        /// GetAllRoms, "globals" and "default" are included. Each block is followed by a blank
        /// line.
        /// </summary>
        public static string GetRomsInRegFormat()
        {
            string regReady = "Windows Registry Editor Version 5.00\r\n\r\n"
                    + "[HKEY_CURRENT_USER\\Software\\Freeware\\Visual PinMame]\r\n\r\n";
            RegistryKey rKey = Registry.CurrentUser.OpenSubKey(@"Software\Freeware\Visual PinMame", false);
            if(rKey != null)
            {
                var kNames = rKey.GetSubKeyNames();
                foreach (var kname in kNames)
                {
                    // The section header is added before the subkey is opened, so a subkey that
                    // fails to open still appears with no values.
                    regReady += "[HKEY_CURRENT_USER\\Software\\Freeware\\Visual PinMame\\" + kname + "]\r\n";
                    RegistryKey rKeyTemp = Registry.CurrentUser.OpenSubKey(@"Software\Freeware\Visual PinMame\" + kname, false);
                    if (rKeyTemp != null)
                    {
                        var vNames = rKeyTemp.GetValueNames();
                        for (int i = 0; i < vNames.Length; i++)
                        {
                            var value = vNames[i];
                            var kind = rKeyTemp.GetValueKind(value);
                            // An empty value name is the key's default value, which .reg syntax
                            // writes as @.
                            string keyName = (value != "" ? "\"" + value + "\"" : "@");
                            string valStr = "";
                            switch (kind.ToString())
                            {
                                // A DWORD is written as eight lowercase hex digits. For example,
                                // 255 gives "FF", which becomes dword:000000ff, and -1 gives
                                // dword:ffffffff.
                                case "DWord":
                                    //Integers --> REG_DWORD
                                    int regDwordVal = (int)rKeyTemp.GetValue(value);
                                    string hexValueStr = regDwordVal.ToString("X");
                                    valStr = "dword:" + hexValueStr.PadLeft(8, '0').ToLower();
                                    break;
                                // Every kind other than DWORD, binary and QWORD included, is
                                // written as a quoted string of its ToString() text.
                                case "String":
                                default:
                                    //Strings --> REG_SZ
                                    var convertedValue = rKeyTemp.GetValue(value).ToString().Replace(@"\", @"\\").Replace("\"", "\\\"");
                                    valStr = "\"" + convertedValue + "\"";
                                    break;
                            }
                            regReady += keyName + "=" + valStr + "\r\n";
                        }
                        regReady += "\r\n";
                        rKeyTemp.Close();
                    }
                }
                rKey.Close();
            }
            return regReady;
        }
    }
}
