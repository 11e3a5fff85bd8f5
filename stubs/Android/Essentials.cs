// Stand-in for MAUI Essentials' Android surface (Platform, Permissions, Connectivity, DeviceInfo),
// which the served non-Android Microsoft.Maui.Essentials lacks or throws for. Each answer comes
// from the phone's settings in Phone.
using Android;

namespace Microsoft.Maui.ApplicationModel
{
    public static class Platform
    {
        private static Android.App.Activity? _currentActivity;

        /// <summary>The activity given to Init, as MAUI tracks it: weakly, so none once it has finished.</summary>
        public static Android.App.Activity? CurrentActivity => _currentActivity is { IsFinishing: false } activity ? activity : null;

        /// <summary>The application's context, there whether or not an activity is.</summary>
        public static Android.Content.Context AppContext { get; } = new();

        public static void Init(Android.App.Activity activity, Android.OS.Bundle? bundle) => _currentActivity = activity;
    }

    public enum PermissionStatus
    {
        Unknown = 0,
        Denied = 1,
        Disabled = 2,
        Granted = 3,
        Restricted = 4,
        Limited = 5,
    }

    public static class Permissions
    {
        public static Task<PermissionStatus> CheckStatusAsync<TPermission>()
            where TPermission : BasePermission, new() => new TPermission().CheckStatusAsync();

        public static Task<PermissionStatus> RequestAsync<TPermission>()
            where TPermission : BasePermission, new() => new TPermission().RequestAsync();

        public abstract class BasePermission
        {
            public abstract Task<PermissionStatus> CheckStatusAsync();

            public abstract Task<PermissionStatus> RequestAsync();
        }

        public class BasePlatformPermission : BasePermission
        {
            public virtual (string androidPermission, bool isRuntime)[] RequiredPermissions => Array.Empty<(string, bool)>();

            private IEnumerable<string> Runtime => RequiredPermissions.Where(p => p.isRuntime).Select(p => p.androidPermission);

            public override Task<PermissionStatus> CheckStatusAsync() =>
                Task.FromResult(Runtime.All(Phone.Granted.Contains) ? PermissionStatus.Granted : PermissionStatus.Denied);

            /// <summary>Asks the user for each runtime permission not granted yet.</summary>
            public override Task<PermissionStatus> RequestAsync()
            {
                foreach (var permission in Runtime.Where(Phone.GrantedOnRequest.Contains))
                {
                    Phone.Granted.Add(permission);
                }

                return CheckStatusAsync();
            }
        }

        public class LocationWhenInUse : BasePlatformPermission
        {
            public override (string androidPermission, bool isRuntime)[] RequiredPermissions =>
            [
                (Manifest.Permission.AccessCoarseLocation, true),
                (Manifest.Permission.AccessFineLocation, true),
            ];
        }
    }
}

namespace Microsoft.Maui.Networking
{
    public enum NetworkAccess
    {
        Unknown = 0,
        None = 1,
        Local = 2,
        ConstrainedInternet = 3,
        Internet = 4,
    }

    public static class Connectivity
    {
        public static NetworkAccess NetworkAccess => Phone.Online ? NetworkAccess.Internet : NetworkAccess.None;
    }
}

namespace Microsoft.Maui.Devices
{
    public static class DeviceInfo
    {
        public static Version Version => new(Phone.AndroidVersion, 0);
    }
}
