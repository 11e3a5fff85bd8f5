using System;
using Android.Runtime;
using Java.Interop;

namespace Calravel.Mds.Android {

	// Metadata.xml XPath interface reference: path="/api/package[@name='com.movesense.mds']/interface[@name='BLEDelegate']"
	[Register ("com/movesense/mds/BLEDelegate", "", "")]
	public partial interface IBLEDelegate : IJavaObject, IJavaPeerable {
	}

	// Metadata.xml XPath interface reference: path="/api/package[@name='com.movesense.mds']/interface[@name='SDSInternalDelegate']"
	[Register ("com/movesense/mds/SDSInternalDelegate", "", "")]
	public partial interface ISDSInternalDelegate : IJavaObject, IJavaPeerable {
	}

	// Metadata.xml XPath interface reference: path="/api/package[@name='com.movesense.mds']/interface[@name='LegacyHandlerInterface']"
	[Register ("com/movesense/mds/LegacyHandlerInterface", "", "")]
	public partial interface ILegacyHandlerInterface : IJavaObject, IJavaPeerable {
	}
}
