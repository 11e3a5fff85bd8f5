/*
 * Exposes constants of a Java build-configuration class as C# const fields, plus the usual JNI
 * peer plumbing. Because they are const, their values are compiled into any assembly that reads
 * them. Such reads make no JNI call and keep the old value until that assembly is rebuilt.
 * ApplicationId carries Obsolete, so using it raises a compiler warning, and LibraryPackageName
 * holds the same string. Debug is false, BuildType is release, and VersionName equals MdsVersion.
 */
using Android.Runtime;
using Java.Interop;
using System;

namespace Calravel.Mds.Android {
	// Metadata.xml XPath class reference: path="/api/package[@name='com.movesense.mds']/class[@name='BuildConfig']"
	[global::Android.Runtime.Register ("com/movesense/mds/BuildConfig", DoNotGenerateAcw=true)]
	public sealed class BuildConfig : Java.Lang.Object
	{
		// Metadata.xml XPath field reference: path="/api/package[@name='com.movesense.mds']/class[@name='BuildConfig']/field[@name='APPLICATION_ID']"
		[Obsolete ("deprecated"), global::Android.Runtime.Register ("APPLICATION_ID")]
		public const string ApplicationId = (string) "com.movesense.mds";

		// Metadata.xml XPath field reference: path="/api/package[@name='com.movesense.mds']/class[@name='BuildConfig']/field[@name='BUILD_TYPE']"
		[global::Android.Runtime.Register ("BUILD_TYPE")]
		public const string BuildType = (string) "release";

		// Metadata.xml XPath field reference: path="/api/package[@name='com.movesense.mds']/class[@name='BuildConfig']/field[@name='DEBUG']"
		[global::Android.Runtime.Register ("DEBUG")]
		public const bool Debug = (bool) false;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.movesense.mds']/class[@name='BuildConfig']/field[@name='FLAVOR']"
		[global::Android.Runtime.Register ("FLAVOR")]
		public const string Flavor = (string) "";

		// Metadata.xml XPath field reference: path="/api/package[@name='com.movesense.mds']/class[@name='BuildConfig']/field[@name='LIBRARY_PACKAGE_NAME']"
		[global::Android.Runtime.Register ("LIBRARY_PACKAGE_NAME")]
		public const string LibraryPackageName = (string) "com.movesense.mds";

		// Metadata.xml XPath field reference: path="/api/package[@name='com.movesense.mds']/class[@name='BuildConfig']/field[@name='MDS_COMMIT']"
		[global::Android.Runtime.Register ("MDS_COMMIT")]
		public const string MdsCommit = (string) "22571f0";

		// Metadata.xml XPath field reference: path="/api/package[@name='com.movesense.mds']/class[@name='BuildConfig']/field[@name='MDS_VERSION']"
		[global::Android.Runtime.Register ("MDS_VERSION")]
		public const string MdsVersion = (string) "1.68.0";

		// Metadata.xml XPath field reference: path="/api/package[@name='com.movesense.mds']/class[@name='BuildConfig']/field[@name='VERSION_CODE']"
		[global::Android.Runtime.Register ("VERSION_CODE")]
		public const int VersionCode = (int) 1;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.movesense.mds']/class[@name='BuildConfig']/field[@name='VERSION_NAME']"
		[global::Android.Runtime.Register ("VERSION_NAME")]
		public const string VersionName = (string) "1.68.0";
		/// <summary>
		/// Returns this class's own member table so base-class lookups go to this Java class.
		/// </summary>
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage("Style", "IDE1006:Naming Styles", Justification = "Naming is prescribed")]
		[global::System.Diagnostics.DebuggerBrowsable  (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		[global::System.Diagnostics.CodeAnalysis.SuppressMessage("Style", "IDE1006:Naming Styles", Justification = "Naming is prescribed")]
		[global::System.Diagnostics.DebuggerBrowsable  (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override IntPtr ThresholdClass {
			// Handle of the Java class, taken from the same table as class_ref.
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		[global::System.Diagnostics.CodeAnalysis.SuppressMessage("Style", "IDE1006:Naming Styles", Justification = "Naming is prescribed")]
		[global::System.Diagnostics.DebuggerBrowsable  (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
			// The managed type the table was created for, which is BuildConfig itself.
			get {
				return _members.ManagedPeerType;
			}
		}

		/// <summary>
		/// Activation constructor that wraps an existing Java object. It is internal rather than
		/// protected, to match the sealed class.
		/// </summary>
		internal BuildConfig (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		/// <summary>
		/// Static table keyed by the Java class name; every peer property in this class reads from
		/// it.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/movesense/mds/BuildConfig", typeof (BuildConfig));

		[global::System.Diagnostics.CodeAnalysis.SuppressMessage("Style", "IDE1006:Naming Styles", Justification = "Naming is prescribed")]
		internal static new IntPtr class_ref {
			// The new modifier hides the inherited class_ref, so this returns the BuildConfig
			// class handle.
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.movesense.mds']/class[@name='BuildConfig']/constructor[@name='BuildConfig' and count(parameter)=0]"
		[global::Android.Runtime.Register (".ctor", "()V", "")]
		public unsafe BuildConfig () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// Returns early when a Java object is already attached. Otherwise it creates one
			// through the no-argument Java constructor and takes ownership of the returned local
			// reference.
			if (Handle != IntPtr.Zero)
				return;

			// The constructor has no arguments, so null stands in for the argument array in both
			// the start and finish calls.
			JniObjectReference __result = _members.InstanceMethods.StartCreateInstance ("()V", this.GetType (), null);
			SetHandle (__result.Handle, JniHandleOwnership.TransferLocalRef);
			_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
		}
	}
}
