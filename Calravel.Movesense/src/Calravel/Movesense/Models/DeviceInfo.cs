using Newtonsoft.Json;

namespace Calravel.Movesense.Models;

/// <summary>
/// A <see langword="class"/> for device information.
/// </summary>
public sealed class DeviceInfo
{
	/// <summary>
	/// The <see cref="VersionInfo"/> class.
	/// </summary>
	public sealed class VersionInfo
	{
		/// <summary>
		/// Gets the component's name.
		/// </summary>
		public string? Name { get; set; }

		/// <summary>
		/// Gets the component's version.
		/// </summary>
		public Version? Version { get; set; }

		/// <summary>
		/// Initializes a new instance of the <see cref="VersionInfo"/> class.
		/// </summary>
		/// <param name="name">The version name.</param>
		/// <param name="version">The <see cref="Version"/>.</param>
		public VersionInfo(string? name, Version? version)
		{
			Name = name;
			Version = version;
		}
	}

	/// <summary>
	/// The <see cref="AddressInfo"/> class.
	/// </summary>
	public sealed class AddressInfo
	{
		/// <summary>
		/// Gets the component's name.
		/// </summary>
		public string? Name { get; set; }

		/// <summary>
		/// Gets the mac address.
		/// </summary>
		public string? Address { get; set; }

		/// <summary>
		/// Initializes a new instance of the <see cref="AddressInfo"/> class.
		/// </summary>
		/// <param name="name">The address name.</param>
		/// <param name="address">The address.</param>
		public AddressInfo(string? name, string? address)
		{
			Name = name;
			Address = address;
		}
	}

	/// <summary>
	/// Gets the device's manufacturer name (e.g. Movesense).
	/// </summary>
	public string? ManufacturerName { get; set; }

	/// <summary>
	/// Gets the device's brand name.
	/// </summary>
	public string? BrandName { get; set; }

	/// <summary>
	/// Gets the device's product name (e.g. "MD2" or "HR").
	/// </summary>
	public string? ProductName { get; set; }

	/// <summary>
	/// Gets the device's variant.
	/// </summary>
	public string? Variant { get; set; }

	/// <summary>
	/// Gets the device's design.
	/// </summary>
	public string? Design { get; set; }

	/// <summary>
	/// Gets the device's hardware compatibility identifier.
	/// </summary>
	public string? HwCompatibilityId { get; set; }

	/// <summary>
	/// Gets the device's manufacturing serial number.
	/// </summary>
	public string? Serial { get; set; }

	/// <summary>
	/// Gets the device's PCBA serial number (Printed Circuit Board Assembled).
	/// </summary>
	public string? PcbaSerial { get; set; }

	/// <summary>
	/// Gets the firmware version.
	/// </summary>
	public Version? Sw { get; set; }

	/// <summary>
	/// Gets the hardware version.
	/// </summary>
	public string? Hw { get; set; }

	/// <summary>
	/// Gets the array of version information.
	/// </summary>
	public VersionInfo[]? VersionInfos { get; set; }

	/// <summary>
	/// Gets the array of address information.
	/// </summary>
	public AddressInfo[]? AddressInfos { get; set; }

	/// <summary>
	/// Gets the system API level.
	/// </summary>
	public string? ApiLevel { get; set; }

	#region Internals

	/// <summary>
	/// The response nests all fields in a Content object; this constructor flattens them onto the
	/// public properties.
	/// </summary>
	[JsonConstructor]
	internal DeviceInfo(Content content)
	{
		ManufacturerName = content.ManufacturerName;
		BrandName = content.BrandName;
		ProductName = content.ProductName;
		Variant = content.Variant;
		Design = content.Design;
		HwCompatibilityId = content.HwCompatibilityId;
		Serial = content.Serial;
		PcbaSerial = content.PcbaSerial;
		// Sw is parsed as a Version, whereas Hw is kept as a plain string.
		Sw = content.Sw;
		Hw = content.Hw;
		// Extra version entries arrive under AdditionalVersionInfo.VersionInfo and are null when
		// that object is absent.
		VersionInfos = content.AdditionalVersionInfo?.VersionInfo;
		// Address entries arrive as a plain array, without the extra wrapper used for version
		// entries.
		AddressInfos = content.AddressInfo;
		ApiLevel = content.ApiLevel;
	}

	internal sealed class Content
	{
		public string? ManufacturerName { get; set; }
		public string? BrandName { get; set; }
		public string? ProductName { get; set; }
		public string? Variant { get; set; }
		public string? Design { get; set; }
		public string? HwCompatibilityId { get; set; }
		public string? Serial { get; set; }
		public string? PcbaSerial { get; set; }
		public Version? Sw { get; set; }
		public string? Hw { get; set; }
		public VersionInfoArray? AdditionalVersionInfo { get; set; }
		public AddressInfo[]? AddressInfo { get; set; }
		public string? ApiLevel { get; set; }

		public Content(string? manufacturerName, string? brandName, string? productName, string? variant, string? design, string? hwCompatibilityId, string? serial, string? pcbaSerial, Version? sw, string ? hw, VersionInfoArray? additionalVersionInfo, AddressInfo[]? addressInfo, string apiLevel)
		{
			ManufacturerName = manufacturerName;
			BrandName = brandName;
			ProductName = productName;
			Variant = variant;
			Design = design;
			HwCompatibilityId = hwCompatibilityId;
			Serial = serial;
			PcbaSerial = pcbaSerial;
			Sw = sw;
			Hw = hw;
			AdditionalVersionInfo = additionalVersionInfo;
			AddressInfo = addressInfo;
			ApiLevel = apiLevel;
		}

		/// <summary>
		/// Wraps the version list because the response nests it one level deeper under
		/// AdditionalVersionInfo.
		/// </summary>
		public sealed class VersionInfoArray
		{
			public VersionInfo[]? VersionInfo { get; set; }

			public VersionInfoArray(VersionInfo[]? versionInfo)
			{
				VersionInfo = versionInfo;
			}
		}
	}

	#endregion //Internals
}
