// Stand-in for Plugin.BLE's Android adapter and device (Plugin.BLE.Android.Adapter, Device): a
// scan looks at the phone stand-in's peripherals in range every few tens of milliseconds, as the
// radio would hear their advertisements, and reports those that pass the filters.
using System.Diagnostics;
using System.Globalization;
using Android;
using Plugin.BLE.Abstractions;
using Plugin.BLE.Abstractions.Contracts;
using Plugin.BLE.Abstractions.EventArgs;

namespace Plugin.BLE;

/// <summary>
/// The phone's Bluetooth LE adapter.
/// </summary>
internal sealed class Adapter : IAdapter
{
	/// <inheritdoc/>
	public event EventHandler<DeviceEventArgs>? DeviceAdvertised;

	/// <inheritdoc/>
	public bool IsScanning
	{
		get
		{
			lock (_gate)
			{
				return _scan != null;
			}
		}
	}

	/// <inheritdoc/>
	public int ScanTimeout { get; set; } = 10000;

	/// <inheritdoc/>
	public ScanMode ScanMode { get; set; } = ScanMode.LowPower;

	/// <inheritdoc/>
	public async Task StartScanningForDevicesAsync(ScanFilterOptions? scanFilterOptions = null, Func<IDevice, bool>? deviceFilter = null, bool allowDuplicatesKey = false, CancellationToken cancellationToken = default)
	{
		var timeout = ScanTimeout;

		// The timeout is waited like Task.Delay waits: -1 (Timeout.Infinite) means no timeout,
		// the scan then runs until it is stopped or cancelled; any other negative value is refused.
		ArgumentOutOfRangeException.ThrowIfLessThan(timeout, Timeout.Infinite, nameof(ScanTimeout));

		CancellationTokenSource scan;

		lock (_gate)
		{
			// Like the library, a second start while scanning does nothing.
			if (_scan != null)
			{
				return;
			}

			scan = CancellationTokenSource.CreateLinkedTokenSource(cancellationToken);
			_scan = scan;
		}

		var interval = SweepInterval(ScanMode);
		var reported = new HashSet<Guid>();
		var elapsed = Stopwatch.StartNew();

		try
		{
			// Advertisements arrive asynchronously: the caller gets the running task first.
			await Task.Yield();

			while (!scan.IsCancellationRequested)
			{
				var wait = interval;

				if (timeout != Timeout.Infinite)
				{
					var remaining = timeout - elapsed.Elapsed.TotalMilliseconds;

					if (remaining <= 0)
					{
						break;
					}

					// Whole milliseconds, rounded up: a shorter delay would not wait at all.
					wait = TimeSpan.FromMilliseconds(Math.Min(interval.TotalMilliseconds, Math.Ceiling(remaining)));
				}

				Sweep(scan, scanFilterOptions, deviceFilter, allowDuplicatesKey, reported);

				await Task.Delay(wait, scan.Token);
			}
		}
		catch (OperationCanceledException) when (scan.IsCancellationRequested)
		{
			// Stopped or cancelled: the scan ends normally, as it does on timeout.
		}
		finally
		{
			lock (_gate)
			{
				if (_scan == scan)
				{
					_scan = null;
				}
			}

			scan.Dispose();
		}
	}

	/// <inheritdoc/>
	public Task StopScanningForDevicesAsync()
	{
		lock (_gate)
		{
			// The scan loop disposes its source when it ends; the next start makes a new one.
			if (_scan != null)
			{
				_scan.Cancel();
				_scan = null;
			}
		}

		return Task.CompletedTask;
	}

	#region Privates

	/// <summary>
	/// One look at the radio: reports each advertising peripheral in range that passes the filters.
	/// </summary>
	private void Sweep(CancellationTokenSource scan, ScanFilterOptions? scanFilterOptions, Func<IDevice, bool>? deviceFilter, bool allowDuplicatesKey, HashSet<Guid> reported)
	{
		// With Bluetooth off the radio hears nothing.
		if (!Phone.BluetoothOn)
		{
			return;
		}

		BlePeripheral[] inRange;

		lock (Phone.InRange)
		{
			inRange = Phone.InRange.ToArray();
		}

		foreach (var peripheral in inRange)
		{
			if (!peripheral.Advertising || !Matches(peripheral, scanFilterOptions))
			{
				continue;
			}

			var device = new Device(DeviceIdFromAddress(peripheral.Address), peripheral.Name);

			if (deviceFilter != null && !deviceFilter(device))
			{
				continue;
			}

			if (!reported.Add(device.Id) && !allowDuplicatesKey)
			{
				continue;
			}

			// A handler may have stopped the scan: nothing is reported after that.
			lock (_gate)
			{
				if (_scan != scan)
				{
					return;
				}
			}

			DeviceAdvertised?.Invoke(this, new DeviceEventArgs { Device = device });
		}
	}

	private static bool Matches(BlePeripheral peripheral, ScanFilterOptions? scanFilterOptions)
	{
		var serviceUuids = scanFilterOptions?.ServiceUuids ?? Array.Empty<Guid>();
		var deviceNames = scanFilterOptions?.DeviceNames ?? Array.Empty<string>();

		if (serviceUuids.Length == 0 && deviceNames.Length == 0)
		{
			return true;
		}

		// Android gets one scan filter per UUID and per name, and reports what matches any of them.
		return serviceUuids.Any(peripheral.ServiceUuids.Contains)
			   || deviceNames.Contains(peripheral.Name, StringComparer.Ordinal);
	}

	/// <summary>
	/// The Guid Android's Plugin.BLE builds from a MAC address: the six address bytes last, the
	/// first ten zero ("AA:BB:CC:DD:EE:FF" gives 00000000-0000-0000-0000-aabbccddeeff).
	/// </summary>
	private static Guid DeviceIdFromAddress(string address)
	{
		var bytes = new byte[16];
		var parts = address.Split(':');

		if (parts.Length != 6)
		{
			throw new FormatException($"Not a MAC address: {address}");
		}

		for (var i = 0; i < 6; i++)
		{
			bytes[10 + i] = byte.Parse(parts[i], NumberStyles.HexNumber, CultureInfo.InvariantCulture);
		}

		return new Guid(bytes);
	}

	/// <summary>
	/// How often the radio is looked at: a lower-power mode listens less often.
	/// </summary>
	private static TimeSpan SweepInterval(ScanMode scanMode) => scanMode switch
	{
		ScanMode.LowLatency => TimeSpan.FromMilliseconds(50),
		ScanMode.Balanced => TimeSpan.FromMilliseconds(100),
		_ => TimeSpan.FromMilliseconds(200),
	};

	#endregion Privates

	#region Fields

	private readonly object _gate = new();
	private CancellationTokenSource? _scan;

	#endregion Fields
}

/// <summary>
/// A peripheral as one advertisement showed it. Devices with the same id are equal.
/// </summary>
internal sealed class Device : IDevice
{
	/// <inheritdoc/>
	public Guid Id { get; }

	/// <inheritdoc/>
	public string Name { get; }

	public Device(Guid id, string name)
	{
		Id = id;
		Name = name;
	}

	public override bool Equals(object? obj) => obj is IDevice other && other.Id == Id;

	public override int GetHashCode() => Id.GetHashCode();

	public override string ToString() => Name;
}
