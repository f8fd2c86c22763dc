/*
 * Wraps the Windows registry behind static methods that pick one of five hives from an integer
 * table code, open or create a subkey under it, and read or write one named value. Each call opens
 * its own key and closes it before returning, so no handle or other state is kept between calls
 * and calls can come in any order. Writes report success as a bool; reads return an empty string
 * or zero when the hive code is unknown or the subkey or value is missing. Exceptions from the
 * registry API are not caught and reach the caller.
 */
using System;
using Microsoft.Win32;

/// <summary>
/// This class manages the Microsoft Windows registry in an easy way.
/// </summary>
internal class RegistryManager
{

    #region --- Constants ---

    public const string CLASS_VERSION = "1.01";

    /// <summary>
    /// Callers pass these values, cast to int, as the table argument.
    /// </summary>
    public enum RegistryTable
    {
        /// <summary>
        /// The switches in every method compare against these numbers 0 to 4; any other integer
        /// selects no hive.
        /// </summary>
        HKEY_CLASSES_ROOT = 0,
        HKEY_CURRENT_USER = 1,
        HKEY_LOCAL_MACHINE = 2,
        HKEY_USERS = 3,
        HKEY_CURRENT_CONFIG = 4
    };

    #endregion


    #region --- Constructors ---

    /// <summary>
    /// Private, so no instance can be created and every member is reached statically.
    /// </summary>
    private RegistryManager()
    {
    }

    #endregion


    # region --- Public static methods ----

    /// <summary>
    /// CreateSubKey opens the subkey path if it exists or creates it, including any missing parent
    /// keys, and returns a writable key; a string value is stored as a registry string and replaces
    /// any value of the same name.
    /// </summary>
    public static bool SaveParameter(int table, string subKey, string entryName, string entryValue)
    {
        // Starts true, so only a null key or an unknown table code turns the result false.
        bool bSaved = true;
        RegistryKey rk;

        // Set the registry table to use
        switch (table)
        {
            case (int)RegistryTable.HKEY_CLASSES_ROOT:
                rk = Registry.ClassesRoot.CreateSubKey(subKey);
                if (rk == null)
                    bSaved = false;
                else
                {
                    rk.SetValue(entryName, entryValue);
                    // Releases the key handle before leaving the case.
                    rk.Close();
                }
                break;

            case (int)RegistryTable.HKEY_CURRENT_CONFIG:
                rk = Registry.CurrentConfig.CreateSubKey(subKey);
                if (rk == null)
                    bSaved = false;
                else
                {
                    rk.SetValue(entryName, entryValue);
                    rk.Close();
                }
                break;

            case (int)RegistryTable.HKEY_CURRENT_USER:
                rk = Registry.CurrentUser.CreateSubKey(subKey);
                if (rk == null)
                    bSaved = false;
                else
                {
                    rk.SetValue(entryName, entryValue);
                    rk.Close();
                }
                break;

            case (int)RegistryTable.HKEY_LOCAL_MACHINE:
                rk = Registry.LocalMachine.CreateSubKey(subKey);
                if (rk == null)
                    bSaved = false;
                else
                {
                    rk.SetValue(entryName, entryValue);
                    rk.Close();
                }
                break;

            case (int)RegistryTable.HKEY_USERS:
                rk = Registry.Users.CreateSubKey(subKey);
                if (rk == null)
                    bSaved = false;
                else
                {
                    rk.SetValue(entryName, entryValue);
                    rk.Close();
                }
                break;

            // A table code outside 0 to 4, such as 7, returns false without touching the registry.
            default:
                bSaved = false;
                break;
        }

        return bSaved;
    }

    /// <summary>
    /// SetValue given a UInt32 stores it as a registry string, since only 32-bit signed integers
    /// become DWORD values through this overload, so 5 is written as the text "5"; LoadIntParameter
    /// parses that text back into 5.
    /// </summary>
    public static bool SaveParameter(int table, string subKey, string entryName, UInt32 entryValue)
    {
        bool bSaved = true;
        RegistryKey rk;

        // Set the registry table to use
        switch (table)
        {
            case (int)RegistryTable.HKEY_CLASSES_ROOT:
                rk = Registry.ClassesRoot.CreateSubKey(subKey);
                if (rk == null)
                    bSaved = false;
                else
                {
                    rk.SetValue(entryName, entryValue);
                    rk.Close();
                }
                break;

            case (int)RegistryTable.HKEY_CURRENT_CONFIG:
                rk = Registry.CurrentConfig.CreateSubKey(subKey);
                if (rk == null)
                    bSaved = false;
                else
                {
                    rk.SetValue(entryName, entryValue);
                    rk.Close();
                }
                break;

            case (int)RegistryTable.HKEY_CURRENT_USER:
                rk = Registry.CurrentUser.CreateSubKey(subKey);
                if (rk == null)
                    bSaved = false;
                else
                {
                    rk.SetValue(entryName, entryValue);
                    rk.Close();
                }
                break;

            case (int)RegistryTable.HKEY_LOCAL_MACHINE:
                rk = Registry.LocalMachine.CreateSubKey(subKey);
                if (rk == null)
                    bSaved = false;
                else
                {
                    rk.SetValue(entryName, entryValue);
                    rk.Close();
                }
                break;

            case (int)RegistryTable.HKEY_USERS:
                rk = Registry.Users.CreateSubKey(subKey);
                if (rk == null)
                    bSaved = false;
                else
                {
                    rk.SetValue(entryName, entryValue);
                    rk.Close();
                }
                break;

            default:
                bSaved = false;
                break;
        }

        return bSaved;
    }

    /// <summary>
    /// OpenSubKey opens the key read-only; a missing subkey gives null and skips the read, and
    /// Convert.ToString turns a missing value (null) into an empty string.
    /// </summary>
    public static string LoadStringParameter(int table, string subKey, string entryName)
    {
        // Returned unchanged when the table code is unknown or the subkey is missing, so an empty
        // result cannot tell a missing entry apart from a stored empty string.
        string sLoaded = "";
        RegistryKey rk;

        // Set the registry table to use
        switch (table)
        {
            case (int)RegistryTable.HKEY_CLASSES_ROOT:
                rk = Registry.ClassesRoot.OpenSubKey(subKey);
                if (rk != null)
                {
                    sLoaded = Convert.ToString(rk.GetValue(entryName));
                    rk.Close();
                }
                break;

            case (int)RegistryTable.HKEY_CURRENT_CONFIG:
                rk = Registry.CurrentConfig.OpenSubKey(subKey);
                if (rk != null)
                {
                    sLoaded = Convert.ToString(rk.GetValue(entryName));
                    rk.Close();
                }
                break;

            case (int)RegistryTable.HKEY_CURRENT_USER:
                rk = Registry.CurrentUser.OpenSubKey(subKey);
                if (rk != null)
                {
                    sLoaded = Convert.ToString(rk.GetValue(entryName));
                    rk.Close();
                }
                break;

            case (int)RegistryTable.HKEY_LOCAL_MACHINE:
                rk = Registry.LocalMachine.OpenSubKey(subKey);
                if (rk != null)
                {
                    sLoaded = Convert.ToString(rk.GetValue(entryName));
                    rk.Close();
                }
                break;

            case (int)RegistryTable.HKEY_USERS:
                rk = Registry.Users.OpenSubKey(subKey);
                if (rk != null)
                {
                    sLoaded = Convert.ToString(rk.GetValue(entryName));
                    rk.Close();
                }
                break;
        }

        return sLoaded;
    }

    /// <summary>
    /// Convert.ToUInt32 gives 0 for a missing value, so a missing entry and a stored 0 look the
    /// same; text that is not a number throws FormatException, and a negative number throws
    /// OverflowException, neither of them caught here.
    /// </summary>
    public static UInt32 LoadIntParameter(int table, string subKey, string entryName)
    {
        UInt32 iLoaded = 0;
        RegistryKey rk;

        // Set the registry table to use
        switch (table)
        {
            case (int)RegistryTable.HKEY_CLASSES_ROOT:
                rk = Registry.ClassesRoot.OpenSubKey(subKey);
                if (rk != null)
                {
                    // Trace: a value written by the UInt32 overload as "12" comes back as the
                    // string "12" and converts to 12; a DWORD holding -1 comes back as an int and
                    // overflows the conversion.
                    iLoaded = Convert.ToUInt32(rk.GetValue(entryName));
                    rk.Close();
                }
                break;

            case (int)RegistryTable.HKEY_CURRENT_CONFIG:
                rk = Registry.CurrentConfig.OpenSubKey(subKey);
                if (rk != null)
                {
                    iLoaded = Convert.ToUInt32(rk.GetValue(entryName));
                    rk.Close();
                }
                break;

            case (int)RegistryTable.HKEY_CURRENT_USER:
                rk = Registry.CurrentUser.OpenSubKey(subKey);
                if (rk != null)
                {
                    iLoaded = Convert.ToUInt32(rk.GetValue(entryName));
                    rk.Close();
                }
                break;

            case (int)RegistryTable.HKEY_LOCAL_MACHINE:
                rk = Registry.LocalMachine.OpenSubKey(subKey);
                if (rk != null)
                {
                    iLoaded = Convert.ToUInt32(rk.GetValue(entryName));
                    rk.Close();
                }
                break;

            case (int)RegistryTable.HKEY_USERS:
                rk = Registry.Users.OpenSubKey(subKey);
                if (rk != null)
                {
                    iLoaded = Convert.ToUInt32(rk.GetValue(entryName));
                    rk.Close();
                }
                break;
        }

        return iLoaded;
    }

    # endregion
}
