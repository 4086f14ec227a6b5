// Stand-in for Kiip (rewards ad network): moments are recorded and acknowledged on the next frame; it never grants content by itself.
using System;
using UnityEngine;

public class Kiip
{
    public class Content
    {
        public string momentId;
        public int quantity;
        public string transactionId;
        public string signature;
    }

    public static event Action<bool> onSaveMomentFinishedEvent;
    public static event Action<Content> onContentEvent;

    public static void saveMoment(string momentId)
    {
        Engine.Record("kiip: moment " + momentId);
        Engine.Later(() => onSaveMomentFinishedEvent?.Invoke(true));
    }

    public static void showPoptart()
    {
        Engine.Record("ad: kiip poptart shown");
    }
}
