/*
 * Keeps a map from names to DateTime values in memory and mirrors it into PlayerPrefs. Index slots
 * "SavedTime_Key_0", "SavedTime_Key_1" and so on hold the names, and each name is itself the
 * PlayerPrefs key that holds that date's text. LoadDateData rebuilds the map by reading from slot
 * 0 up to the first missing slot. UpdateDatePair changes one entry and then rewrites every slot.
 */
using UnityEngine;
using System;
using System.Collections.Generic;

public static class DateEvents
{
    public static bool DataLoaded;

    public static string DateToString(DateTime iDate)
    {
        return iDate.ToString();
    }
    public static DateTime StringToDate(string iDate)
    {
        // Parses with the current culture to match the culture-dependent ToString above, so text
        // saved under another culture setting may not read back.
        return DateTime.Parse(iDate, System.Globalization.CultureInfo.CurrentCulture, System.Globalization.DateTimeStyles.AssumeLocal);
    }

    public static Dictionary<string, DateTime> dates = null;

    public static void UpdateDatePair(string Key, DateTime dateString)
    {
        if (dates == null) LoadDateData();
        if (!dates.ContainsKey(Key)) dates.Add(Key, dateString);
        else dates[Key] = dateString;
        SaveDates();
    }

    private static void AddDatePair(string Key, string dateString)
    {
        // A duplicate name keeps the first date it was given.
        if (!dates.ContainsKey(Key)) dates.Add(Key, StringToDate(dateString));
    }

    public static DateTime GetDate(string Key)
    {
        if (!DataLoaded) LoadDateData();
        if (dates.ContainsKey(Key)) return dates[Key];
        // MinValue means no date is stored for the key.
        return DateTime.MinValue;
    }

    private static void SaveDates()
    {
        int id = 0;
        // Slot numbers follow the dictionary's enumeration order, and each pass writes both the
        // slot and the date text.
        foreach (KeyValuePair<string, DateTime> instance in dates)
        {
            PlayerPrefs.SetString("SavedTime_Key_" + id, instance.Key);
            PlayerPrefs.SetString(instance.Key, DateToString(instance.Value));
            id++;
        }
        //if next 
        if (PlayerPrefs.HasKey("SavedTime_Key_" + (id + 1)))
        {   //Delete last key.
            PlayerPrefs.DeleteKey(PlayerPrefs.GetString("SavedTime_Key_" + (id + 1)));
            PlayerPrefs.DeleteKey("SavedTime_Key_" + (id + 1));
        }
    }

    //Call on Awake
    public static void LoadDateData()
    {
        bool exit = false;
        int id = 0;
        dates = new Dictionary<string, DateTime>();
        while (!exit)
        {
            // Reading stops at the first gap: if slot 2 is absent, slots 3 and up are never read.
            if (PlayerPrefs.HasKey("SavedTime_Key_" + id))
            {
                if (PlayerPrefs.HasKey(PlayerPrefs.GetString("SavedTime_Key_" + id)))
                {
                    AddDatePair(PlayerPrefs.GetString("SavedTime_Key_" + id), PlayerPrefs.GetString(PlayerPrefs.GetString("SavedTime_Key_" + id)));
                }
            }
            else break;
            id++;
        }
        DataLoaded = true;
    }
}
