// Stand-in for the Android framework classes the parts use (Mono.Android's Android.App,
// Android.Content, Android.OS, Android.Net, Android.Manifest): plain C#. It keeps the activity
// stack of Phone, starts services, records every intent that is started, and holds the posted
// notifications.
using Android.Content;
using Android.OS;

namespace Android.App
{
    [AttributeUsage(AttributeTargets.Class)]
    public sealed class ActivityAttribute : Attribute
    {
        public string? Name { get; set; }
    }

    [AttributeUsage(AttributeTargets.Class)]
    public sealed class ServiceAttribute : Attribute
    {
        public string? Name { get; set; }
    }

    public class Activity : Context
    {
        /// <summary>The intent that started this activity.</summary>
        public Intent? Intent { get; set; }

        public bool IsFinishing { get; private set; }

        public bool IsTaskRoot => Phone.Activities.Count > 0 && Phone.Activities[0] == this;

        protected virtual void OnCreate(Bundle? savedInstanceState)
        {
        }

        /// <summary>Puts the activity on top of the task and creates it, as the system does.</summary>
        public void Launch(Intent? intent = null, Bundle? savedInstanceState = null)
        {
            Intent = intent;
            Phone.Activities.Add(this);
            OnCreate(savedInstanceState);
        }

        public void Finish()
        {
            IsFinishing = true;
            Phone.Activities.Remove(this);
        }
    }

    public class Service : Context
    {
        /// <summary>Called when the service is started with an intent.</summary>
        public virtual void OnStartCommand(Intent intent)
        {
        }
    }

    /// <summary>A notification in the status bar; its content intent stands for the PendingIntent a tap sends.</summary>
    public sealed class Notification(Context context, int id, string title, Intent contentIntent)
    {
        public int Id { get; } = id;

        public string Title { get; } = title;

        public Intent ContentIntent { get; } = contentIntent;

        /// <summary>The user taps it: the content intent's activity is started from the posting context, on top of the task.</summary>
        public void Tap() => context.StartActivity(ContentIntent);
    }

    /// <summary>The status bar's notifications: one per id, the latest posted.</summary>
    public static class NotificationManager
    {
        private static readonly List<Notification> _posted = new();

        /// <summary>The notifications showing now.</summary>
        public static IReadOnlyList<Notification> Posted
        {
            get
            {
                lock (_posted)
                {
                    return _posted.ToArray();
                }
            }
        }

        /// <summary>Posts the notification, replacing one with the same id.</summary>
        public static void Notify(Notification notification)
        {
            lock (_posted)
            {
                _posted.RemoveAll(n => n.Id == notification.Id);
                _posted.Add(notification);
            }
        }

        /// <summary>Removes every notification (tests clean up with it).</summary>
        public static void CancelAll()
        {
            lock (_posted)
            {
                _posted.Clear();
            }
        }
    }
}

namespace Android.Content
{
    [Flags]
    public enum ActivityFlags
    {
        NewTask = 0x10000000,
        ClearTop = 0x04000000,
    }

    public class Context : Java.Lang.Object
    {
        /// <summary>Records the intent, and creates its target when it is an activity.</summary>
        public virtual void StartActivity(Intent intent)
        {
            Phone.StartedIntents.Add(intent);

            if (intent.Component?.Type is { } type && typeof(App.Activity).IsAssignableFrom(type))
            {
                if ((intent.Flags & ActivityFlags.NewTask) != 0)
                {
                    Phone.Activities.Clear();
                }

                ((App.Activity)Activator.CreateInstance(type, true)!).Launch(intent);
            }
        }

        /// <summary>Records the intent and starts the service class it names.</summary>
        public virtual void StartService(Intent intent)
        {
            Phone.StartedIntents.Add(intent);

            if (intent.Component?.Type is not { } type || !typeof(App.Service).IsAssignableFrom(type))
            {
                throw new InvalidOperationException($"Unable to start service Intent {{ cmp={intent.Component?.Name} }}: not found");
            }

            ((App.Service)Activator.CreateInstance(type, true)!).OnStartCommand(intent);
        }
    }

    public class Intent : Java.Lang.Object
    {
        public Intent(Context context, Java.Lang.Class type)
        {
            Component = type;
        }

        public Java.Lang.Class? Component { get; }

        public ActivityFlags Flags { get; private set; }

        public Bundle? Extras { get; private set; }

        public Intent AddFlags(ActivityFlags flags)
        {
            Flags |= flags;
            return this;
        }

        public Intent PutExtras(Bundle extras)
        {
            (Extras ??= new Bundle()).PutAll(extras);
            return this;
        }

        public Intent PutExtra(string name, string? value)
        {
            (Extras ??= new Bundle()).PutString(name, value);
            return this;
        }
    }
}

namespace Android.OS
{
    public class Bundle : Java.Lang.Object
    {
        private readonly Dictionary<string, string?> _values = new();

        public ICollection<string> KeySet() => _values.Keys;

        public string? GetString(string key) => _values.GetValueOrDefault(key);

        public void PutString(string key, string? value) => _values[key] = value;

        public void PutAll(Bundle bundle)
        {
            foreach (var (key, value) in bundle._values)
            {
                _values[key] = value;
            }
        }
    }
}

namespace Android
{
    public static class Manifest
    {
        public static class Permission
        {
            public const string AccessFineLocation = "android.permission.ACCESS_FINE_LOCATION";
            public const string AccessCoarseLocation = "android.permission.ACCESS_COARSE_LOCATION";
            public const string BluetoothScan = "android.permission.BLUETOOTH_SCAN";
            public const string BluetoothConnect = "android.permission.BLUETOOTH_CONNECT";
        }
    }
}

// The namespaces the binding imports; nothing of them is called.
namespace Android.Util
{
    public static class Log
    {
    }
}

namespace Java.Util
{
    public static class Objects
    {
    }
}
