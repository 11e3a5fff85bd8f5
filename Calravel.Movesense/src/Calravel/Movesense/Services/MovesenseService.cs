/*
 * Wraps Plugin.BLE scanning and MAUI permission checks for Movesense sensors and drives firmware
 * updates over DFU. Every public scan overload builds a ScanFilterOptions and goes through
 * ScanAsync, which checks permissions and the cached adapter state, stops any running scan, and
 * relays the adapter's advertisements through the DeviceAdvertised event until the scan ends.
 * Firmware validation first compares the sensor's reported app name and version with the target;
 * only when they differ does StartDfuAsync switch the sensor to DFU mode, find it by scanning for
 * "DfuTarg", run a DfuTask and then wait for MdsService to report the same serial connected again.
 * The flag _bluetoothStateOn is set from the adapter at construction and kept current by the
 * StateChanged handler registered in the constructor.
 */
using Calravel.Dfu.Models;
using Calravel.FirmwareDistribution.Abstractions;
using Calravel.FirmwareDistribution.Collections;
using Calravel.FirmwareDistribution.Models;
using Calravel.Movesense.Abstractions;
using Calravel.Movesense.Collections;
using Calravel.Movesense.Extensions;
using Calravel.Movesense.Platforms.Android;
using Calravel.Mds.Abstractions;
using Microsoft.Extensions.Logging;
using Plugin.BLE;
using Plugin.BLE.Abstractions;
using Plugin.BLE.Abstractions.Contracts;
using Plugin.BLE.Abstractions.EventArgs;
using CommunityToolkit.Diagnostics;
using Device = Plugin.BLE.Abstractions.Contracts.IDevice;

namespace Calravel.Movesense.Services;

/// <inheritdoc cref="IMovesenseService"/>
public sealed class MovesenseService: IMovesenseService
{
	#region Publics

	/// <inheritdoc/>
	public event EventHandler<IDevice>? DeviceAdvertised;
	/// <inheritdoc/>
	public IFirmwareService FirmwareService { get; }
	/// <inheritdoc/>
	public IMdsService MdsService { get; }

	/// <summary>
	/// Initializes a new instance of the <see cref="MovesenseService"/> class.
	/// </summary>
	/// <param name="logger">The <see cref="ILogger"/>.</param>
	/// <param name="firmwareService">The <see cref="IFirmwareService"/>.</param>
	/// <param name="mdsService">The <see cref="IMdsService"/>.</param>
	public MovesenseService(ILogger<MovesenseService> logger, IFirmwareService firmwareService, IMdsService mdsService)
	{
		_logger = logger;

		FirmwareService = firmwareService;
		MdsService = mdsService;

		// CheckBluetoothStatusAsync reads only this cached flag, so this handler is what lets it
		// see the adapter being switched on or off after construction.
		CrossBluetoothLE.Current.StateChanged += (_, state) => _bluetoothStateOn = state.NewState == BluetoothState.On;
	}
	#endregion Publics

	#region Implementation of IMovesenseService

	/// <inheritdoc/>
	public async Task<BluetoothStatus> CheckBluetoothStatusAsync()
	{
		// Permissions are checked first, so a denied permission is reported even when the adapter
		// is also off.
		if (await RequestBluetoothPermissionsAsync() != PermissionStatus.Granted)
		{
			return BluetoothStatus.PermissionNotGranted;
		}

		return _bluetoothStateOn
			? BluetoothStatus.BluetoothAvailable
			: BluetoothStatus.BluetoothNotAvailable;
	}

	/// <inheritdoc/>
	public async Task<ScanResult> StartScanningAsync(int scanTimeout = -1, ScanMode scanMode = ScanMode.LowLatency, bool allowDuplicatesKey = false, CancellationToken cancellationToken = default)
	{
		// This overload filters on the service UUIDs in _movesenseServices; the other two let the
		// caller choose UUIDs or advertised names.
		return await ScanAsync(new ScanFilterOptions { ServiceUuids = _movesenseServices }, scanTimeout, scanMode, allowDuplicatesKey, cancellationToken);
	}

	/// <inheritdoc/>
	public async Task<ScanResult> StartScanningAsync(Guid[] serviceUuids, int scanTimeout = -1, ScanMode scanMode = ScanMode.LowLatency, bool allowDuplicatesKey = false, CancellationToken cancellationToken = default)
	{
		return await ScanAsync(new ScanFilterOptions { ServiceUuids = serviceUuids }, scanTimeout, scanMode, allowDuplicatesKey, cancellationToken);
	}

	/// <inheritdoc/>
	public async Task<ScanResult> StartScanningAsync(string[] deviceNames, int scanTimeout = -1, ScanMode scanMode = ScanMode.LowLatency, bool allowDuplicatesKey = false, CancellationToken cancellationToken = default)
	{
		return await ScanAsync(new ScanFilterOptions { DeviceNames = deviceNames }, scanTimeout, scanMode, allowDuplicatesKey, cancellationToken);
	}

	/// <inheritdoc/>
	public async Task StopScanningAsync()
	{
		// When no scan is in progress this does nothing, so callers can invoke it unconditionally.
		if (CrossBluetoothLE.Current.Adapter.IsScanning)
		{
			await CrossBluetoothLE.Current.Adapter.StopScanningForDevicesAsync();
		}
	}

	/// <inheritdoc/>
	public async Task<FirmwareValidationResult> ValidateFirmwareAsync(Mds.Abstractions.IMdsDevice mdsDevice, string name, Version appVersion, string firmwarePath, Action<int> progressCallback, Action<DfuError> errorCallback)
	{
		// These guards throw before any device or network call, so an invalid argument never
		// leaves the sensor in DFU mode.
		Guard.IsNotNull(mdsDevice, nameof(mdsDevice));
		Guard.IsNotNull(name, nameof(name));
		Guard.IsNotNull(appVersion, nameof(appVersion));
		Guard.IsNotNullOrWhiteSpace(firmwarePath, nameof(firmwarePath));
		Guard.IsNotNull(progressCallback, nameof(progressCallback));
		Guard.IsNotNull(errorCallback, nameof(errorCallback));

		_logger.LogTrace("Validating firmware for mdsDevice with macAddr {MacAddr}", mdsDevice.MacAddr);

		// Example: the sensor reports "MyApp" 2.9.0 and the target is "myapp" 2.8.0; names match
		// ignoring case and 2.9.0 is not lower, so no update is attempted.
		if (await CheckIfLatestVersionAsync(mdsDevice, name, appVersion))
		{
			return FirmwareValidationResult.LatestVersionInstalled;
		}

		// Failure covers a missing firmware file, no "DfuTarg" device found, a failed DFU run, or
		// no reconnection within the wait.
		if (await StartDfuAsync(mdsDevice, firmwarePath, progressCallback, errorCallback))
		{
			return FirmwareValidationResult.Success;
		}

		return FirmwareValidationResult.Failure;
	}

	/// <inheritdoc/>
	public async Task<FirmwareValidationResult> ValidateFirmwareAsync(Mds.Abstractions.IMdsDevice mdsDevice, string name, string clientId, string clientSecret, Action<int> progressCallback, Action<DfuError> errorCallback, string tokenEndpoint = "https://keycloak.calravel.example/realms/firmware/protocol/openid-connect/token", ReleaseStatus releaseStatus = ReleaseStatus.General)
	{
		Guard.IsNotNull(mdsDevice, nameof(mdsDevice));
		Guard.IsNotNullOrWhiteSpace(name, nameof(name));
		Guard.IsNotNullOrWhiteSpace(clientId, nameof(clientId));
		Guard.IsNotNullOrWhiteSpace(clientSecret, nameof(clientSecret));
		Guard.IsNotNull(progressCallback, nameof(progressCallback));
		Guard.IsNotNull(errorCallback, nameof(errorCallback));
		Guard.IsNotNullOrWhiteSpace(tokenEndpoint, nameof(tokenEndpoint));

		_logger.LogTrace("Validating firmware for mdsDevice with macAddr {MacAddr}", mdsDevice.MacAddr);

		// Returns before contacting the firmware service, so no token request is made without
		// internet access.
		if (Connectivity.NetworkAccess != NetworkAccess.Internet)
		{
			return FirmwareValidationResult.NetworkNotAvailable;
		}

		// The comparison below uses the name and version from this result, not the name parameter,
		// which only selects the firmware to look up.
		FirmwareVersion firmwareResult = await FirmwareService.GetLatestFirmwareAsync(name, clientId, clientSecret, tokenEndpoint, releaseStatus);

		if (await CheckIfLatestVersionAsync(mdsDevice, firmwareResult.Name, firmwareResult.AppVersion))
		{
			return FirmwareValidationResult.LatestVersionInstalled;
		}

		if (await StartDfuAsync(mdsDevice, firmwareResult.Path, progressCallback, errorCallback))
		{
			return FirmwareValidationResult.Success;
		}

		return FirmwareValidationResult.Failure;
	}
	#endregion Implementation of IMovesenseService

	#region Privates

	private async Task<bool> StartDfuAsync(Mds.Abstractions.IMdsDevice mdsDevice, string firmwarePath, Action<int> progressCallback, Action<DfuError> errorCallback)
	{
		// Checked before SetDfuMode so a missing file leaves the sensor in its normal mode.
		if (!File.Exists(firmwarePath))
		{
			return false;
		}

		await mdsDevice.SetDfuMode();

		IDevice? dfuDevice = null;

		// Keeps only the first "DfuTarg" advertiser; stopping the scan here lets the awaited scan
		// below return early instead of running its full timeout.
		async void OnDfuDeviceAdvertised(object? sender, IDevice device)
		{
			if (dfuDevice == null && device.Name == "DfuTarg")
			{
				dfuDevice = device;
				await StopScanningAsync();

				DeviceAdvertised -= OnDfuDeviceAdvertised;
			}
		}

		DeviceAdvertised += OnDfuDeviceAdvertised;

		// The timeout is 10000 ms; the scan result is not inspected, so a scan that could not
		// start simply leaves dfuDevice null and the method returns false.
		await StartScanningAsync(new[] { "DfuTarg" }, 10000);
		// Covers the path where no device was found and the handler never removed itself; removing
		// an absent handler has no effect.
		DeviceAdvertised -= OnDfuDeviceAdvertised;

		if (dfuDevice == null)
		{
			return false;
		}

		var hasError = false;
		var reconnected = false;
		// Passed to DfuTask so a reported error both reaches the caller and ends the wait loop
		// below.
		void OnHasError(DfuError error)
		{
			hasError = true;
			errorCallback.Invoke(error);
			_logger.LogError("Dfu error: {error}", error.Message);

		}

		// The update is considered finished once the same serial connects again through MDS.
		void OnReconnected(object? sender, (Guid Guid, string Serial) e)
		{
			if (mdsDevice.Serial == e.Serial)
			{
				reconnected = true;
			}
		}
			
		// Subscribed before the DFU starts so a reconnection during RunAsync is not missed; the
		// finally block removes it on every exit, including exceptions.
		MdsService.OnConnectionComplete += OnReconnected;
		try
		{
			var dfuTask = new DfuTask(dfuDevice.Id, firmwarePath, progressCallback, OnHasError);

			// RunAsync returning does not end the method; after a successful update it then waits
			// until either an error is reported or the sensor has reconnected.
			var result = await dfuTask.RunAsync();

			// The loop ends on a DFU error, a completed reconnection of the same serial, or after
			// 30 seconds; a sensor that has not reconnected by then counts as a failed update.
			var deadline = DateTime.UtcNow.AddSeconds(30);
			// Example: RunAsync returns true and the serial reconnects after about 12 seconds, so
			// the loop polls about 12 times and the method returns true; if RunAsync returns false
			// the loop is skipped.
			while (result
				   && !hasError
				   && !reconnected
				   && DateTime.UtcNow < deadline)
			{
				await Task.Delay(TimeSpan.FromSeconds(1));
			}

			// An error reported before any reconnection ends the loop with reconnected still
			// false, so the result is false.
			return result && reconnected;
		}
		finally
		{
			MdsService.OnConnectionComplete -= OnReconnected;
		}
	}

	private static async Task<bool> CheckIfLatestVersionAsync(Mds.Abstractions.IMdsDevice mdsDevice, string name, Version appVersion)
	{
		// The sensor is queried on every call; nothing is cached between validations.
		var appInfo = await mdsDevice.GetAppInfoAsync();

		return string.Equals(appInfo.Name, name, StringComparison.OrdinalIgnoreCase)
			   && appInfo.Version.CompareTo(appVersion) >= 0;
	}

	private static async Task<PermissionStatus> RequestBluetoothPermissionsAsync()
	{
		PermissionStatus status = PermissionStatus.Granted;

		// On major OS version 12 and later the scan and connect permissions are requested; earlier
		// versions need location-when-in-use permission for BLE scanning.
		if (DeviceInfo.Version.Major >= 12)
		{
			status = await Permissions.CheckStatusAsync<BleScanAndConnectPermission>();

			if (status != PermissionStatus.Granted)
			{
				status = await Permissions.RequestAsync<BleScanAndConnectPermission>();
			}
		}
		else
		{
			status = await Permissions.CheckStatusAsync<Permissions.LocationWhenInUse>();

			if (status != PermissionStatus.Granted)
			{
				status = await Permissions.RequestAsync<Permissions.LocationWhenInUse>();
			}
		}

		return status;
	}

	private async Task<ScanResult> ScanAsync(ScanFilterOptions scanFilterOptions, int scanTimeout, ScanMode scanMode, bool allowDuplicatesKey, CancellationToken cancellationToken)
	{
		Guard.IsNotNull(scanFilterOptions, nameof(scanFilterOptions));
		Guard.IsNotNull<int>(scanTimeout, nameof(scanTimeout));
		Guard.IsNotNull<ScanMode>(scanMode, nameof(scanMode));
		Guard.IsNotNull<bool>(allowDuplicatesKey, nameof(allowDuplicatesKey));
		Guard.IsNotNull<CancellationToken>(cancellationToken, nameof(cancellationToken));

		BluetoothStatus status = await CheckBluetoothStatusAsync();

		if (status == BluetoothStatus.PermissionNotGranted)
		{
			return ScanResult.PermissionNotGranted;
		}

		if (status == BluetoothStatus.BluetoothNotAvailable)
		{
			return ScanResult.BluetoothNotAvailable;
		}

		// ScanTimeout and ScanMode are set on the shared adapter, so any earlier scan is stopped
		// before they are changed.
		await StopScanningAsync();

		_logger.LogTrace("Start scanning for devices with UUID {scanFilterOptions}", scanFilterOptions);
		CrossBluetoothLE.Current.Adapter.ScanTimeout = scanTimeout;
		CrossBluetoothLE.Current.Adapter.ScanMode = scanMode;
		// Forwarding is attached only for this scan; the awaited call below completes when the
		// scan ends by timeout, StopScanningAsync or cancellation.
		CrossBluetoothLE.Current.Adapter.DeviceAdvertised += OnDeviceAdvertised;

		await CrossBluetoothLE.Current.Adapter.StartScanningForDevicesAsync(scanFilterOptions, null, allowDuplicatesKey, cancellationToken);

		CrossBluetoothLE.Current.Adapter.DeviceAdvertised -= OnDeviceAdvertised;
		_logger.LogTrace("Stop scanning for devices", scanFilterOptions);

		// Success means only that the scan ran to completion, whether or not any device was
		// reported.
		return ScanResult.Successfull;
	}

	private void OnDeviceAdvertised(object? sender, DeviceEventArgs deviceEventArgs)
	{
		// Advertisements without a device are dropped; the adapter is passed on as sender.
		if (deviceEventArgs.Device != null)
		{
			DeviceAdvertised?.Invoke(sender, deviceEventArgs.Device);
		}
	}

	#endregion Privates

	#region Fields

	private readonly ILogger<MovesenseService> _logger;
	/// <summary>
	/// Read once at construction; later changes arrive only through the StateChanged handler.
	/// </summary>
	private bool _bluetoothStateOn = CrossBluetoothLE.Current.IsOn;

	/// <summary>
	/// Used as the service filter of the parameterless StartScanningAsync overload.
	/// </summary>
	private readonly Guid[] _movesenseServices = 
	{
		// For Movesense 2.4
		new Guid("61353090-8231-49cc-b57a-886370740041"),

		// For Movesense 3.x
		new Guid("0000FDF3-0000-1000-8000-00805F9B34FB")
	};
	#endregion Fields
}
