// Stand-in for VoxelBusters Cross Platform Native Plugins: local notifications (recorded as "notification: ...") and game services (nobody signed in).
using System;
using System.Globalization;
using UnityEngine;
using VoxelBusters.NativePlugins;

public static class NPBinding
{
    public static GameServices GameServices { get; } = new GameServices();
    public static NotificationService NotificationService { get; } = new NotificationService();
}

namespace VoxelBusters.NativePlugins
{
    [Flags]
    public enum NotificationType
    {
        None = 0,
        Badge = 1,
        Sound = 2,
        Alert = 4
    }

    public enum eNotificationRepeatInterval
    {
        NONE,
        MINUTE,
        HOUR,
        DAY,
        WEEK,
        MONTH,
        YEAR
    }

    public class CrossPlatformNotification
    {
        public class AndroidSpecificProperties
        {
            public string ContentTitle;
            public int BadgeCount;
        }

        public string AlertBody;
        public DateTime FireDate;
        public eNotificationRepeatInterval RepeatInterval;
        public string SoundName;
        public AndroidSpecificProperties AndroidProperties;
    }

    public class NotificationService
    {
        int lastID;

        public void RegisterNotificationTypes(NotificationType types)
        {
            Engine.Record("notification: registered " + types);
        }

        public string ScheduleLocalNotification(CrossPlatformNotification notification)
        {
            Engine.Record("notification: scheduled " + notification.FireDate.ToString("yyyy-MM-dd HH:mm:ss", CultureInfo.InvariantCulture) + " " + notification.AlertBody);
            return (++lastID).ToString();
        }

        /// <summary>
        /// Only records the call here; the plugin clears the device's delivered notifications.
        /// </summary>
        public void ClearNotifications()
        {
            Engine.Record("notification: cleared");
        }

        /// <summary>
        /// Only records the call here; nothing scheduled is cancelled, unlike the plugin.
        /// </summary>
        public void CancelAllLocalNotification()
        {
            Engine.Record("notification: cancelled all");
        }
    }

    public class LocalUser
    {
        /// <summary>
        /// Always false in this stub, since nothing sets it; the plugin reports the platform's
        /// sign-in state.
        /// </summary>
        public bool IsAuthenticated { get; }
    }

    public class GameServices
    {
        public LocalUser LocalUser { get; } = new LocalUser();
    }
}
