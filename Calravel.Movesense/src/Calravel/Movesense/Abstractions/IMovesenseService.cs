using Calravel.Dfu.Models;
using Calravel.FirmwareDistribution.Abstractions;
using Calravel.FirmwareDistribution.Collections;
using Calravel.Mds.Abstractions;
using Calravel.Movesense.Collections;
using Plugin.BLE.Abstractions.Contracts;

namespace Calravel.Movesense.Abstractions;

/// <summary>
/// Finds Movesense sensors over Bluetooth LE and keeps their firmware up to date.
/// </summary>
public interface IMovesenseService
{
	/// <summary>
	/// Raised for each device a scan reports.
	/// </summary>
	event EventHandler<IDevice>? DeviceAdvertised;

	/// <summary>
	/// Gets the <see cref="IFirmwareService"/> that downloads firmware releases.
	/// </summary>
	IFirmwareService FirmwareService { get; }

	/// <summary>
	/// Gets the <see cref="IMdsService"/> that connects sensors.
	/// </summary>
	IMdsService MdsService { get; }

	/// <summary>
	/// Asks for the Bluetooth permissions when they are not granted yet, then reports whether
	/// Bluetooth is on.
	/// </summary>
	/// <returns>The <see cref="BluetoothStatus"/>.</returns>
	Task<BluetoothStatus> CheckBluetoothStatusAsync();

	/// <summary>
	/// Scans for Movesense sensors (Movesense 2.4 and 3.x services) and raises
	/// <see cref="DeviceAdvertised"/> for each; returns when the scan ends.
	/// </summary>
	/// <param name="scanTimeout">The scan length in milliseconds; -1 scans until stopped or cancelled.</param>
	/// <param name="scanMode">The <see cref="ScanMode"/>.</param>
	/// <param name="allowDuplicatesKey">Reports every advertisement rather than once per device.</param>
	/// <param name="cancellationToken">Stops the scan.</param>
	/// <returns>The <see cref="ScanResult"/>.</returns>
	Task<ScanResult> StartScanningAsync(int scanTimeout = -1, ScanMode scanMode = ScanMode.LowLatency, bool allowDuplicatesKey = false, CancellationToken cancellationToken = default);

	/// <summary>
	/// Scans for devices advertising any of the service UUIDs and raises
	/// <see cref="DeviceAdvertised"/> for each; returns when the scan ends.
	/// </summary>
	/// <param name="serviceUuids">The service UUIDs.</param>
	/// <param name="scanTimeout">The scan length in milliseconds; -1 scans until stopped or cancelled.</param>
	/// <param name="scanMode">The <see cref="ScanMode"/>.</param>
	/// <param name="allowDuplicatesKey">Reports every advertisement rather than once per device.</param>
	/// <param name="cancellationToken">Stops the scan.</param>
	/// <returns>The <see cref="ScanResult"/>.</returns>
	Task<ScanResult> StartScanningAsync(Guid[] serviceUuids, int scanTimeout = -1, ScanMode scanMode = ScanMode.LowLatency, bool allowDuplicatesKey = false, CancellationToken cancellationToken = default);

	/// <summary>
	/// Scans for devices advertising any of the names and raises <see cref="DeviceAdvertised"/>
	/// for each; returns when the scan ends.
	/// </summary>
	/// <param name="deviceNames">The device names.</param>
	/// <param name="scanTimeout">The scan length in milliseconds; -1 scans until stopped or cancelled.</param>
	/// <param name="scanMode">The <see cref="ScanMode"/>.</param>
	/// <param name="allowDuplicatesKey">Reports every advertisement rather than once per device.</param>
	/// <param name="cancellationToken">Stops the scan.</param>
	/// <returns>The <see cref="ScanResult"/>.</returns>
	Task<ScanResult> StartScanningAsync(string[] deviceNames, int scanTimeout = -1, ScanMode scanMode = ScanMode.LowLatency, bool allowDuplicatesKey = false, CancellationToken cancellationToken = default);

	/// <summary>
	/// Stops the running scan, if any.
	/// </summary>
	Task StopScanningAsync();

	/// <summary>
	/// Updates the sensor with a local firmware zip unless it already runs the application at
	/// this version or newer.
	/// </summary>
	/// <param name="mdsDevice">The connected <see cref="IMdsDevice"/>.</param>
	/// <param name="name">The application name of the firmware.</param>
	/// <param name="appVersion">The application version of the firmware.</param>
	/// <param name="firmwarePath">The path of the firmware zip.</param>
	/// <param name="progressCallback">Gets the update progress in percent.</param>
	/// <param name="errorCallback">Gets the <see cref="DfuError"/> when the update fails.</param>
	/// <returns>The <see cref="FirmwareValidationResult"/>.</returns>
	Task<FirmwareValidationResult> ValidateFirmwareAsync(IMdsDevice mdsDevice, string name, Version appVersion, string firmwarePath, Action<int> progressCallback, Action<DfuError> errorCallback);

	/// <summary>
	/// Downloads the latest firmware release of the application and updates the sensor with it
	/// unless it already runs that version or newer.
	/// </summary>
	/// <param name="mdsDevice">The connected <see cref="IMdsDevice"/>.</param>
	/// <param name="name">The application name of the firmware.</param>
	/// <param name="clientId">The client id for the token endpoint.</param>
	/// <param name="clientSecret">The client secret for the token endpoint.</param>
	/// <param name="progressCallback">Gets the update progress in percent.</param>
	/// <param name="errorCallback">Gets the <see cref="DfuError"/> when the update fails.</param>
	/// <param name="tokenEndpoint">The OAuth2 token endpoint.</param>
	/// <param name="releaseStatus">The <see cref="ReleaseStatus"/> of the release.</param>
	/// <returns>The <see cref="FirmwareValidationResult"/>.</returns>
	Task<FirmwareValidationResult> ValidateFirmwareAsync(IMdsDevice mdsDevice, string name, string clientId, string clientSecret, Action<int> progressCallback, Action<DfuError> errorCallback, string tokenEndpoint = "https://keycloak.calravel.example/realms/firmware/protocol/openid-connect/token", ReleaseStatus releaseStatus = ReleaseStatus.General);
}
