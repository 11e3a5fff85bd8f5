/*
 * Wraps a Java enum singleton that connects to, disconnects from and sends data to devices by
 * address, plus the listener interface it uses to report connection errors and disconnects. Calls
 * from managed code go through the shared _members table. Each method turns its arguments into JNI
 * values and invokes the Java method named by its "name.signature" id. It then wraps any returned
 * reference in a managed peer and frees, in a finally block, the local references it created.
 * Calls in the other direction reach IBleConnectionMonitorInvoker, whose static n_ methods turn
 * raw JNI handles back into managed values before calling the listener.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Movesense.Mds.Internal.Connectivity {
	/// <summary>
	/// DoNotGenerateAcw means no Java callable wrapper is produced for this type, because the Java
	/// class already exists and this type only binds to it.
	/// </summary>
	[global::Android.Runtime.Register ("com/movesense/mds/internal/connectivity/BleManager", DoNotGenerateAcw=true)]
	public sealed class BleManager : global::Java.Lang.Enum, global::Calravel.Mds.Android.IBLEDelegate {
		// Metadata.xml XPath interface reference: path="/api/package[@name='com.movesense.mds.internal.connectivity']/class[@name='BleManager']/interface[@name='BleManager.IBleConnectionMonitor']"
		[Register ("com/movesense/mds/internal/connectivity/BleManager$IBleConnectionMonitor", "", "Com.Movesense.Mds.Internal.Connectivity.BleManager/IBleConnectionMonitorInvoker")]
		public interface IBleConnectionMonitor : IJavaObject, IDisposable {

			/// <summary>
			/// The third string names the static handler getter in the invoker that supplies the
			/// delegate used when Java calls this method on a managed implementation.
			/// </summary>
			[Register ("onConnectError", "(Ljava/lang/String;Ljava/lang/Throwable;)V", "GetOnConnectError_Ljava_lang_String_Ljava_lang_Throwable_Handler:Com.Movesense.Mds.Internal.Connectivity.BleManager/IBleConnectionMonitorInvoker, Calravel.Mds.Android")]
			void OnConnectError (string? p0, global::Java.Lang.Throwable? p1);

			[Register ("onDisconnect", "(Ljava/lang/String;)V", "GetOnDisconnect_Ljava_lang_String_Handler:Com.Movesense.Mds.Internal.Connectivity.BleManager/IBleConnectionMonitorInvoker, Calravel.Mds.Android")]
			void OnDisconnect (string? p0);

		}

		/// <summary>
		/// Managed wrapper for a Java object that implements the listener without having a managed
		/// peer of its own; each interface call is forwarded to that Java object through JNI.
		/// </summary>
		[global::Android.Runtime.Register ("com/movesense/mds/internal/connectivity/BleManager$IBleConnectionMonitor", DoNotGenerateAcw=true)]
		internal class IBleConnectionMonitorInvoker : global::Java.Lang.Object, IBleConnectionMonitor {

			/// <summary>
			/// Lookup table keyed by the Java interface name; the invoker uses it for
			/// JniPeerMembers and ThresholdType, while its method calls resolve IDs against
			/// class_ref instead.
			/// </summary>
			static readonly JniPeerMembers _members = new XAPeerMembers ("com/movesense/mds/internal/connectivity/BleManager$IBleConnectionMonitor", typeof (IBleConnectionMonitorInvoker));

			/// <summary>
			/// Global reference to the concrete Java class of the wrapped object, taken in the
			/// constructor and released in Dispose; method IDs are resolved against it, so it must
			/// stay valid for as long as the invoker is used.
			/// </summary>
			nint class_ref;

			/// <summary>
			/// Handle of the interface class itself, used only by Validate to check that an
			/// incoming object implements the interface.
			/// </summary>
			static nint java_class_ref {
				get {
					return _members.JniPeerType.PeerReference.Handle;
				}
			}

			[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
			[global::System.ComponentModel.EditorBrowsableAttribute (global::System.ComponentModel.EditorBrowsableState.Never)]
			[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2077:Target member signature does not contain all annotations from source member signature.", Justification = "https://github.com/dotnet/android/issues/9321")]
			public override global::Java.Interop.JniPeerMembers JniPeerMembers {
				get { return _members; }
			}

			[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
			[global::System.ComponentModel.EditorBrowsableAttribute (global::System.ComponentModel.EditorBrowsableState.Never)]
			protected override IntPtr ThresholdClass {
				// Reports the object's concrete class rather than the interface, which matches the
				// class the method IDs are looked up in.
				get { return class_ref; }
			}

			[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
			[global::System.ComponentModel.EditorBrowsableAttribute (global::System.ComponentModel.EditorBrowsableState.Never)]
			[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2077:Target member signature does not contain all annotations from source member signature.", Justification = "https://github.com/dotnet/android/issues/9321")]
			protected override global::System.Type ThresholdType {
				get { return _members.ManagedPeerType; }
			}

			/// <summary>
			/// Returns the managed peer for the handle; transfer decides whether the wrapper takes
			/// over the JNI reference or only borrows it.
			/// </summary>
			public static BleManager.IBleConnectionMonitor? GetObject (IntPtr handle, JniHandleOwnership transfer)
			{
				return global::Java.Lang.Object.GetObject<BleManager.IBleConnectionMonitor> (handle, transfer);
			}

			/// <summary>
			/// Runs as the base constructor argument, so an object that does not implement the
			/// interface is rejected with InvalidCastException before any wrapper state is set up.
			/// </summary>
			static IntPtr Validate (IntPtr handle)
			{
				if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
					throw new InvalidCastException ("Unable to convert instance of type '" + JNIEnv.GetClassNameFromInstance (handle) + "' to type 'com.movesense.mds.internal.connectivity.BleManager.IBleConnectionMonitor'.");
				// Returns the handle unchanged so it can feed straight into the base constructor.
				return handle;
			}

			protected override void Dispose (bool disposing)
			{
				// Deletes the global class reference at most once; zeroing the field afterwards
				// makes a second Dispose skip the delete.
				if (class_ref != IntPtr.Zero)
					JNIEnv.DeleteGlobalRef (class_ref);
				class_ref = IntPtr.Zero;

				// The class reference is released before base.Dispose handles the object's own
				// handle.
				base.Dispose (disposing);
			}

			public IBleConnectionMonitorInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
			{
				// GetObjectClass returns a local reference that stops being valid when the current
				// JNI frame ends, so it is promoted to a global reference and the local one is
				// freed at once.
				IntPtr local_ref = JNIEnv.GetObjectClass (Handle);
				class_ref = JNIEnv.NewGlobalRef (local_ref);
				JNIEnv.DeleteLocalRef (local_ref);
			}

			/// <summary>
			/// Held in a static field so registration always gets the same delegate and it stays
			/// reachable while Java may still call it.
			/// </summary>
			static Delegate? cb_onConnectError_Ljava_lang_String_Ljava_lang_Throwable_;
			[global::Android.Runtime.StaticRegisterAttribute]
			static Delegate GetOnConnectError_Ljava_lang_String_Ljava_lang_Throwable_Handler ()
			{
				// Created on the first request only; every later request returns the cached
				// delegate.
				if (cb_onConnectError_Ljava_lang_String_Ljava_lang_Throwable_ == null)
					cb_onConnectError_Ljava_lang_String_Ljava_lang_Throwable_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLL_V) n_OnConnectError_Ljava_lang_String_Ljava_lang_Throwable_);
				return cb_onConnectError_Ljava_lang_String_Ljava_lang_Throwable_;
			}

			/// <summary>
			/// Entry point Java calls: it finds the managed object behind native__this, converts
			/// the address and the optional throwable, and forwards both to the interface method.
			/// </summary>
			static void n_OnConnectError_Ljava_lang_String_Ljava_lang_Throwable_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
			{
				var __this = global::Java.Lang.Object.GetObject<global::Com.Movesense.Mds.Internal.Connectivity.BleManager.IBleConnectionMonitor> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
				// DoNotTransfer leaves ownership of these references with Java, so nothing here
				// frees them.
				string? p0 = Android.Runtime.JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
				var p1 = global::Java.Lang.Object.GetObject<global::Java.Lang.Throwable> (native_p1, JniHandleOwnership.DoNotTransfer);
				__this.OnConnectError (p0, p1);
			}

			/// <summary>
			/// Per-instance cache for the method ID; zero means it has not been looked up yet, and
			/// the first call fills it from class_ref.
			/// </summary>
			IntPtr id_onConnectError_Ljava_lang_String_Ljava_lang_Throwable_;
			public unsafe void OnConnectError (string? p0, global::Java.Lang.Throwable? p1)
			{
				if (id_onConnectError_Ljava_lang_String_Ljava_lang_Throwable_ == IntPtr.Zero)
					id_onConnectError_Ljava_lang_String_Ljava_lang_Throwable_ = JNIEnv.GetMethodID (class_ref, "onConnectError", "(Ljava/lang/String;Ljava/lang/Throwable;)V");
				// The address is copied into a new local Java string that is deleted after the
				// call; the throwable goes by its existing handle, or zero when null.
				IntPtr native_p0 = Android.Runtime.JNIEnv.NewString (p0);
				JValue* __args = stackalloc JValue [2];
				__args [0] = new JValue (native_p0);
				__args [1] = new JValue ((p1 == null) ? IntPtr.Zero : p1.Handle);
				// Handle is the wrapped Java object, so this runs its Java implementation of
				// onConnectError.
				JNIEnv.CallVoidMethod (Handle, id_onConnectError_Ljava_lang_String_Ljava_lang_Throwable_, __args);
				JNIEnv.DeleteLocalRef (native_p0);
			}

			static Delegate? cb_onDisconnect_Ljava_lang_String_;
			[global::Android.Runtime.StaticRegisterAttribute]
			static Delegate GetOnDisconnect_Ljava_lang_String_Handler ()
			{
				if (cb_onDisconnect_Ljava_lang_String_ == null)
					cb_onDisconnect_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_OnDisconnect_Ljava_lang_String_);
				return cb_onDisconnect_Ljava_lang_String_;
			}

			/// <summary>
			/// Same path as n_OnConnectError, with only the address string to convert.
			/// </summary>
			static void n_OnDisconnect_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
			{
				var __this = global::Java.Lang.Object.GetObject<global::Com.Movesense.Mds.Internal.Connectivity.BleManager.IBleConnectionMonitor> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
				string? p0 = Android.Runtime.JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
				__this.OnDisconnect (p0);
			}

			IntPtr id_onDisconnect_Ljava_lang_String_;
			public unsafe void OnDisconnect (string? p0)
			{
				// Resolved once per invoker on first use, like the onConnectError ID.
				if (id_onDisconnect_Ljava_lang_String_ == IntPtr.Zero)
					id_onDisconnect_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "onDisconnect", "(Ljava/lang/String;)V");
				IntPtr native_p0 = Android.Runtime.JNIEnv.NewString (p0);
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (native_p0);
				JNIEnv.CallVoidMethod (Handle, id_onDisconnect_Ljava_lang_String_, __args);
				// The temporary Java string is only needed during CallVoidMethod, so it is freed
				// right after.
				JNIEnv.DeleteLocalRef (native_p0);
			}

		}

		/// <summary>
		/// Shared lookup table for the Java class; every field and method access below resolves its
		/// member ID here by its "name.signature" id and reuses it afterwards.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/movesense/mds/internal/connectivity/BleManager", typeof (BleManager));

		/// <summary>
		/// Read from _members on each access rather than stored in a field.
		/// </summary>
		internal static IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.movesense.mds.internal.connectivity']/class[@name='BleManager']/field[@name='INSTANCE']"
		[Register ("INSTANCE")]
		public static global::Com.Movesense.Mds.Internal.Connectivity.BleManager? Instance {
			// Reads the static INSTANCE field on every access; TransferLocalRef hands the returned
			// local reference to GetObject, which returns the managed peer for it.
			get { return global::Java.Lang.Object.GetObject<global::Com.Movesense.Mds.Internal.Connectivity.BleManager> (_members.StaticFields.GetObjectValue ("INSTANCE.Lcom/movesense/mds/internal/connectivity/BleManager;").Handle, JniHandleOwnership.TransferLocalRef); }
		} 

		// Metadata.xml XPath field reference: path="/api/package[@name='com.movesense.mds.internal.connectivity']/class[@name='BleManager']/field[@name='isReconnectToLastConnectedDeviceEnable']"
		[Register ("isReconnectToLastConnectedDeviceEnable")]
		public bool IsReconnectToLastConnectedDeviceEnable {
			// ".Z" is the JNI signature for boolean; reads and writes go straight to the Java
			// field, so no copy of the value is kept on the managed side.
			get { return _members.InstanceFields.GetBooleanValue ("isReconnectToLastConnectedDeviceEnable.Z", this); }
			set { _members.InstanceFields.SetValue ("isReconnectToLastConnectedDeviceEnable.Z", this, value); }
		}


		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsableAttribute (global::System.ComponentModel.EditorBrowsableState.Never)]
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2077:Target member signature does not contain all annotations from source member signature.", Justification = "https://github.com/dotnet/android/issues/9321")]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsableAttribute (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override IntPtr ThresholdClass {
			// Always the BleManager class itself, taken from _members.
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsableAttribute (global::System.ComponentModel.EditorBrowsableState.Never)]
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2077:Target member signature does not contain all annotations from source member signature.", Justification = "https://github.com/dotnet/android/issues/9321")]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Only wraps an existing Java instance; there is no managed way here to create a new enum
		/// constant.
		/// </summary>
		internal BleManager (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.movesense.mds.internal.connectivity']/class[@name='BleManager']/method[@name='getConnectedBleDevicesCb' and count(parameter)=0]"
		public unsafe global::Calravel.Mds.Android.BLEWrapper.ConnectedDevices? ConnectedBleDevicesCb {
			[Register ("getConnectedBleDevicesCb", "()Lcom/movesense/mds/BLEWrapper$ConnectedDevices;", "")]
			get {
				const string __id = "getConnectedBleDevicesCb.()Lcom/movesense/mds/BLEWrapper$ConnectedDevices;";
				// The getter takes no arguments, so the argument list is null; TransferLocalRef
				// releases the result's local reference into the ConnectedDevices wrapper.
				var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, null);
				return global::Java.Lang.Object.GetObject<global::Calravel.Mds.Android.BLEWrapper.ConnectedDevices> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.movesense.mds.internal.connectivity']/class[@name='BleManager']/method[@name='valueOf' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("valueOf", "(Ljava/lang/String;)Lcom/movesense/mds/internal/connectivity/BleManager;", "")]
		public static unsafe global::Com.Movesense.Mds.Internal.Connectivity.BleManager? ValueOf (string? name)
		{
			const string __id = "valueOf.(Ljava/lang/String;)Lcom/movesense/mds/internal/connectivity/BleManager;";
			// The name is copied into a Java string that the finally block frees even when valueOf
			// throws, as Java enum valueOf does for a name matching no constant.
			IntPtr native_name = global::Android.Runtime.JNIEnv.NewString (name);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_name);
				// Called statically through the class, so no instance is needed.
				var __rm = _members.StaticMethods.InvokeObjectMethod (__id, __args);
				return global::Java.Lang.Object.GetObject<global::Com.Movesense.Mds.Internal.Connectivity.BleManager> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_name);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.movesense.mds.internal.connectivity']/class[@name='BleManager']/method[@name='values' and count(parameter)=0]"
		[Register ("values", "()[Lcom/movesense/mds/internal/connectivity/BleManager;", "")]
		public static unsafe global::Com.Movesense.Mds.Internal.Connectivity.BleManager[]? Values ()
		{
			const string __id = "values.()[Lcom/movesense/mds/internal/connectivity/BleManager;";
			var __rm = _members.StaticMethods.InvokeObjectMethod (__id, null);
			// The returned Java array is converted into a managed BleManager[], and
			// TransferLocalRef releases its local reference during that conversion.
			return (global::Com.Movesense.Mds.Internal.Connectivity.BleManager[]?) JNIEnv.GetArray (__rm.Handle, JniHandleOwnership.TransferLocalRef, typeof (global::Com.Movesense.Mds.Internal.Connectivity.BleManager));
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.movesense.mds.internal.connectivity']/class[@name='BleManager']/method[@name='addBleConnectionMonitorListener' and count(parameter)=1 and parameter[1][@type='com.movesense.mds.internal.connectivity.BleManager.IBleConnectionMonitor']]"
		[Register ("addBleConnectionMonitorListener", "(Lcom/movesense/mds/internal/connectivity/BleManager$IBleConnectionMonitor;)V", "")]
		public unsafe void AddBleConnectionMonitorListener (global::Com.Movesense.Mds.Internal.Connectivity.BleManager.IBleConnectionMonitor? bleConnectionMonitor)
		{
			const string __id = "addBleConnectionMonitorListener.(Lcom/movesense/mds/internal/connectivity/BleManager$IBleConnectionMonitor;)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// The listener must derive from Java.Lang.Object, because the cast throws
				// otherwise; null is sent as a zero handle.
				__args [0] = new JniArgumentValue (((global::Java.Lang.Object?) bleConnectionMonitor) == null ? IntPtr.Zero : ((global::Java.Lang.Object) bleConnectionMonitor).Handle);
				// InvokeAbstractVoidMethod dispatches virtually, so the Java object's own
				// implementation runs.
				_members.InstanceMethods.InvokeAbstractVoidMethod (__id, this, __args);
			} finally {
				// Keeps the managed listener reachable until the Java call returns, so its handle
				// stays valid while only the raw value is in flight.
				GC.KeepAlive (bleConnectionMonitor);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.movesense.mds.internal.connectivity']/class[@name='BleManager']/method[@name='cancelConnectCb' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("cancelConnectCb", "(Ljava/lang/String;)Z", "")]
		public unsafe bool CancelConnectCb (string? wbAddress)
		{
			const string __id = "cancelConnectCb.(Ljava/lang/String;)Z";
			// The address is needed only during the call, so its local reference is freed in
			// finally; the Java boolean is returned unchanged.
			IntPtr native_wbAddress = global::Android.Runtime.JNIEnv.NewString (wbAddress);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_wbAddress);
				var __rm = _members.InstanceMethods.InvokeAbstractBooleanMethod (__id, this, __args);
				return __rm;
			} finally {
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_wbAddress);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.movesense.mds.internal.connectivity']/class[@name='BleManager']/method[@name='cancelSendCb' and count(parameter)=1 and parameter[1][@type='long']]"
		[Register ("cancelSendCb", "(J)Z", "")]
		public unsafe bool CancelSendCb (long wbLocalDataPointer)
		{
			const string __id = "cancelSendCb.(J)Z";
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			// The long is passed by value as JNI "J", so nothing is allocated and nothing needs
			// freeing afterwards.
			__args [0] = new JniArgumentValue (wbLocalDataPointer);
			var __rm = _members.InstanceMethods.InvokeAbstractBooleanMethod (__id, this, __args);
			return __rm;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.movesense.mds.internal.connectivity']/class[@name='BleManager']/method[@name='connect' and count(parameter)=2 and parameter[1][@type='java.lang.String'] and parameter[2][@type='android.content.Context']]"
		[Register ("connect", "(Ljava/lang/String;Landroid/content/Context;)V", "")]
		public unsafe void Connect (string? bleDeviceAddr, global::Android.Content.Context? context)
		{
			const string __id = "connect.(Ljava/lang/String;Landroid/content/Context;)V";
			IntPtr native_bleDeviceAddr = global::Android.Runtime.JNIEnv.NewString (bleDeviceAddr);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (native_bleDeviceAddr);
				// A null context is sent as a zero handle; the finally block frees the address
				// string and keeps the context alive until the call has returned.
				__args [1] = new JniArgumentValue ((context == null) ? IntPtr.Zero : ((global::Java.Lang.Object) context).Handle);
				_members.InstanceMethods.InvokeAbstractVoidMethod (__id, this, __args);
			} finally {
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_bleDeviceAddr);
				GC.KeepAlive (context);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.movesense.mds.internal.connectivity']/class[@name='BleManager']/method[@name='connectCb' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("connectCb", "(Ljava/lang/String;)Z", "")]
		public unsafe bool ConnectCb (string? wbAddress)
		{
			const string __id = "connectCb.(Ljava/lang/String;)Z";
			// Same conversion as CancelConnectCb: a temporary Java string in, a Java boolean out.
			IntPtr native_wbAddress = global::Android.Runtime.JNIEnv.NewString (wbAddress);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_wbAddress);
				var __rm = _members.InstanceMethods.InvokeAbstractBooleanMethod (__id, this, __args);
				return __rm;
			} finally {
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_wbAddress);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.movesense.mds.internal.connectivity']/class[@name='BleManager']/method[@name='deviceToWhiteboardCb' and count(parameter)=1 and parameter[1][@type='int']]"
		[Register ("deviceToWhiteboardCb", "(I)Lcom/movesense/mds/BLEWrapper$WbAddress;", "")]
		public unsafe global::Calravel.Mds.Android.BLEWrapper.WbAddress? DeviceToWhiteboardCb (int wbDeviceId)
		{
			const string __id = "deviceToWhiteboardCb.(I)Lcom/movesense/mds/BLEWrapper$WbAddress;";
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			// The id is passed by value; the returned object is wrapped as WbAddress, and a zero
			// handle becomes null.
			__args [0] = new JniArgumentValue (wbDeviceId);
			var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, __args);
			return global::Java.Lang.Object.GetObject<global::Calravel.Mds.Android.BLEWrapper.WbAddress> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.movesense.mds.internal.connectivity']/class[@name='BleManager']/method[@name='disconnect' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("disconnect", "(Ljava/lang/String;)V", "")]
		public unsafe void Disconnect (string? bleDeviceAddr)
		{
			const string __id = "disconnect.(Ljava/lang/String;)V";
			// Freed in finally so the local reference does not leak when disconnect throws.
			IntPtr native_bleDeviceAddr = global::Android.Runtime.JNIEnv.NewString (bleDeviceAddr);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_bleDeviceAddr);
				_members.InstanceMethods.InvokeAbstractVoidMethod (__id, this, __args);
			} finally {
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_bleDeviceAddr);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.movesense.mds.internal.connectivity']/class[@name='BleManager']/method[@name='disconnectCb' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("disconnectCb", "(Ljava/lang/String;)Z", "")]
		public unsafe bool DisconnectCb (string? wbAddress)
		{
			const string __id = "disconnectCb.(Ljava/lang/String;)Z";
			// The Java string lives only for the call; the boolean result is passed straight back.
			IntPtr native_wbAddress = global::Android.Runtime.JNIEnv.NewString (wbAddress);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_wbAddress);
				var __rm = _members.InstanceMethods.InvokeAbstractBooleanMethod (__id, this, __args);
				return __rm;
			} finally {
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_wbAddress);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.movesense.mds.internal.connectivity']/class[@name='BleManager']/method[@name='notifyConnectErrorBleConnectionMonitorListeners' and count(parameter)=2 and parameter[1][@type='java.lang.String'] and parameter[2][@type='java.lang.Throwable']]"
		[Register ("notifyConnectErrorBleConnectionMonitorListeners", "(Ljava/lang/String;Ljava/lang/Throwable;)V", "")]
		public unsafe void NotifyConnectErrorBleConnectionMonitorListeners (string? macAddress, global::Java.Lang.Throwable? t)
		{
			const string __id = "notifyConnectErrorBleConnectionMonitorListeners.(Ljava/lang/String;Ljava/lang/Throwable;)V";
			// The address becomes a temporary Java string; the throwable is passed by handle and
			// kept alive in finally until Java is done with the call.
			IntPtr native_macAddress = global::Android.Runtime.JNIEnv.NewString (macAddress);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (native_macAddress);
				__args [1] = new JniArgumentValue ((t == null) ? IntPtr.Zero : t.Handle);
				_members.InstanceMethods.InvokeAbstractVoidMethod (__id, this, __args);
			} finally {
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_macAddress);
				GC.KeepAlive (t);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.movesense.mds.internal.connectivity']/class[@name='BleManager']/method[@name='notifyDisconnectBleConnectionMonitorListeners' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("notifyDisconnectBleConnectionMonitorListeners", "(Ljava/lang/String;)V", "")]
		public unsafe void NotifyDisconnectBleConnectionMonitorListeners (string? macAddress)
		{
			const string __id = "notifyDisconnectBleConnectionMonitorListeners.(Ljava/lang/String;)V";
			// Same string handling as the other address-only methods, with no result.
			IntPtr native_macAddress = global::Android.Runtime.JNIEnv.NewString (macAddress);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_macAddress);
				_members.InstanceMethods.InvokeAbstractVoidMethod (__id, this, __args);
			} finally {
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_macAddress);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.movesense.mds.internal.connectivity']/class[@name='BleManager']/method[@name='removeBleConnectionMonitorListener' and count(parameter)=1 and parameter[1][@type='com.movesense.mds.internal.connectivity.BleManager.IBleConnectionMonitor']]"
		[Register ("removeBleConnectionMonitorListener", "(Lcom/movesense/mds/internal/connectivity/BleManager$IBleConnectionMonitor;)V", "")]
		public unsafe void RemoveBleConnectionMonitorListener (global::Com.Movesense.Mds.Internal.Connectivity.BleManager.IBleConnectionMonitor? bleConnectionMonitor)
		{
			const string __id = "removeBleConnectionMonitorListener.(Lcom/movesense/mds/internal/connectivity/BleManager$IBleConnectionMonitor;)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// Marshalled like AddBleConnectionMonitorListener: a zero handle for null, and the
				// cast requires a Java.Lang.Object.
				__args [0] = new JniArgumentValue (((global::Java.Lang.Object?) bleConnectionMonitor) == null ? IntPtr.Zero : ((global::Java.Lang.Object) bleConnectionMonitor).Handle);
				_members.InstanceMethods.InvokeAbstractVoidMethod (__id, this, __args);
			} finally {
				GC.KeepAlive (bleConnectionMonitor);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.movesense.mds.internal.connectivity']/class[@name='BleManager']/method[@name='sendCb' and count(parameter)=4 and parameter[1][@type='java.lang.String'] and parameter[2][@type='byte[]'] and parameter[3][@type='int'] and parameter[4][@type='long']]"
		[Register ("sendCb", "(Ljava/lang/String;[BIJ)Z", "")]
		public unsafe bool SendCb (string? wbAddress, byte[]? wbData, int wbSize, long wbLocalDataPointer)
		{
			const string __id = "sendCb.(Ljava/lang/String;[BIJ)Z";
			IntPtr native_wbAddress = global::Android.Runtime.JNIEnv.NewString (wbAddress);
			// NewArray copies wbData into a new Java byte array; wbSize is sent as a separate
			// argument, whatever the array length is.
			IntPtr native_wbData = global::Android.Runtime.JNIEnv.NewArray (wbData);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [4];
				__args [0] = new JniArgumentValue (native_wbAddress);
				__args [1] = new JniArgumentValue (native_wbData);
				__args [2] = new JniArgumentValue (wbSize);
				__args [3] = new JniArgumentValue (wbLocalDataPointer);
				var __rm = _members.InstanceMethods.InvokeAbstractBooleanMethod (__id, this, __args);
				return __rm;
			} finally {
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_wbAddress);
				// After the call the Java array's contents are copied back into wbData, so changes
				// made on the Java side appear in the caller's array; this and the delete are
				// skipped when wbData is null.
				if (wbData != null) {
					global::Android.Runtime.JNIEnv.CopyArray (native_wbData, wbData);
					global::Android.Runtime.JNIEnv.DeleteLocalRef (native_wbData);
				}
				GC.KeepAlive (wbData);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.movesense.mds.internal.connectivity']/class[@name='BleManager']/method[@name='setLegacyHandler' and count(parameter)=1 and parameter[1][@type='com.movesense.mds.LegacyHandlerInterface']]"
		[Register ("setLegacyHandler", "(Lcom/movesense/mds/LegacyHandlerInterface;)V", "")]
		public unsafe void SetLegacyHandler (global::Calravel.Mds.Android.ILegacyHandlerInterface? legacyHandler)
		{
			const string __id = "setLegacyHandler.(Lcom/movesense/mds/LegacyHandlerInterface;)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// Null is sent as a zero handle; a non-null handler must derive from
				// Java.Lang.Object for the cast to succeed.
				__args [0] = new JniArgumentValue (((global::Java.Lang.Object?) legacyHandler) == null ? IntPtr.Zero : ((global::Java.Lang.Object) legacyHandler).Handle);
				_members.InstanceMethods.InvokeAbstractVoidMethod (__id, this, __args);
			} finally {
				GC.KeepAlive (legacyHandler);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.movesense.mds.internal.connectivity']/class[@name='BleManager']/method[@name='whiteboardToDevice' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("whiteboardToDevice", "(Ljava/lang/String;)I", "")]
		public unsafe int WhiteboardToDevice (string? wbAddress)
		{
			const string __id = "whiteboardToDevice.(Ljava/lang/String;)I";
			// The address is converted for the call only, and the Java int comes back as is.
			IntPtr native_wbAddress = global::Android.Runtime.JNIEnv.NewString (wbAddress);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_wbAddress);
				var __rm = _members.InstanceMethods.InvokeAbstractInt32Method (__id, this, __args);
				return __rm;
			} finally {
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_wbAddress);
			}
		}
	}
}
