namespace Calravel.Movesense.Platforms.Android;

// Without the AndroidManifest.xml, we need to override RequiredPermissions so the
// proper permissions can be requested on Android 12+
internal sealed class BleScanAndConnectPermission : Permissions.BasePlatformPermission
{
	/// <summary>
	/// Both permissions are marked as runtime permissions, so they are requested from the user at
	/// run time rather than only declared.
	/// </summary>
	public override (string androidPermission, bool isRuntime)[] RequiredPermissions
	{
		get
		{
			return new (string androidPermission, bool isRuntime)[]
			{
				(global::Android.Manifest.Permission.BluetoothScan, true),
				(global::Android.Manifest.Permission.BluetoothConnect, true)
			};
		}
	}
}
