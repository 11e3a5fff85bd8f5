/*
 * Binds a Java BLE wrapper class and two small nested Java value classes to .NET through JNI. Each
 * public virtual method converts its managed arguments into JNI local references, calls the Java
 * method of the same name through the static _members table, and releases those references in a
 * finally block. For the reverse direction, each method has a Get...Handler named in its Register
 * attribute. That handler builds and caches a delegate around an n_ method, which the runtime uses
 * to route a Java call into the managed object so that a managed override can receive it. Every
 * type takes class_ref, ThresholdClass and ThresholdType from its own _members, which is keyed by
 * JNI class name.
 */
using Android.Runtime;
using Java.Interop;
using System;
using System.Collections.Generic;

namespace Calravel.Mds.Android {
	// Metadata.xml XPath class reference: path="/api/package[@name='com.movesense.mds']/class[@name='BLEWrapper']"
	[global::Android.Runtime.Register ("com/movesense/mds/BLEWrapper", DoNotGenerateAcw=true)]
	public class BLEWrapper : Java.Lang.Object
	{
		// Metadata.xml XPath class reference: path="/api/package[@name='com.movesense.mds']/class[@name='BLEWrapper.ConnectedDevices']"
		[global::Android.Runtime.Register ("com/movesense/mds/BLEWrapper$ConnectedDevices", DoNotGenerateAcw=true)]
		public class ConnectedDevices : Java.Lang.Object
		{
			/// <summary>
			/// The getter reads the Java String[] field and converts it into a managed list.
			/// TransferLocalRef lets the conversion own and release the local reference returned by
			/// the field read.
			/// </summary>
			[global::Android.Runtime.Register ("connectedDevices")]
			public global::System.Collections.Generic.IList<string> Devices {
				get {
					// The field key is the field name, a dot, then the JNI type signature. It has
					// to match the Java field exactly or the lookup fails.
					const string __id = "connectedDevices.[Ljava/lang/String;";
					var __v = _members.InstanceFields.GetObjectValue (__id, this);
					return global::Android.Runtime.JavaArray<string>.FromJniHandle (__v.Handle, JniHandleOwnership.TransferLocalRef);
				}
				set {
					const string __id = "connectedDevices.[Ljava/lang/String;";
					// The setter builds a new Java array from value and stores it in the field. It
					// then deletes its own local reference, because the field keeps its own
					// reference to the array.
					IntPtr native_value = global::Android.Runtime.JavaArray<string>.ToLocalJniHandle (value);
					try {
						_members.InstanceFields.SetValue (__id, this, new JniObjectReference (native_value));
					} finally {
						global::Android.Runtime.JNIEnv.DeleteLocalRef (native_value);
					}
				}
			}

			/// <summary>
			/// This is the handle of the Java class itself, not of an instance. The new modifier
			/// hides the base class member of the same name.
			/// </summary>
			internal static new IntPtr class_ref {
				get {
					return _members.JniPeerType.PeerReference.Handle;
				}
			}

			[global::System.Diagnostics.CodeAnalysis.SuppressMessage("Style", "IDE1006:Naming Styles", Justification = "Naming is prescribed")]
			[global::System.Diagnostics.DebuggerBrowsable  (global::System.Diagnostics.DebuggerBrowsableState.Never)]
			[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
			public override global::Java.Interop.JniPeerMembers JniPeerMembers {
				// Returning this type's own table makes the base class resolve fields and methods
				// against this Java class.
				get { return _members; }
			}

			[global::System.Diagnostics.CodeAnalysis.SuppressMessage("Style", "IDE1006:Naming Styles", Justification = "Naming is prescribed")]
			[global::System.Diagnostics.DebuggerBrowsable  (global::System.Diagnostics.DebuggerBrowsableState.Never)]
			[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
			protected override IntPtr ThresholdClass {
				// ThresholdClass and ThresholdType name the Java class and managed type this
				// wrapper stands for. The runtime uses them to tell an instance of exactly this
				// type from one of a managed subclass.
				get { return _members.JniPeerType.PeerReference.Handle; }
			}

			[global::System.Diagnostics.CodeAnalysis.SuppressMessage("Style", "IDE1006:Naming Styles", Justification = "Naming is prescribed")]
			[global::System.Diagnostics.DebuggerBrowsable  (global::System.Diagnostics.DebuggerBrowsableState.Never)]
			[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
			protected override global::System.Type ThresholdType {
				get {
					return _members.ManagedPeerType;
				}
			}

			/// <summary>
			/// Activation constructor: it wraps an existing Java object given by javaReference, and
			/// transfer says whether this instance takes over that reference.
			/// </summary>
			protected ConnectedDevices (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

			[global::Android.Runtime.Register (".ctor", "([Ljava/lang/String;)V", "")]
			public unsafe ConnectedDevices (string[]? connectedDevices) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
			{
				// A handle is already present when construction started from the Java side.
				// Returning here stops a second Java object from being created.
				if (Handle != IntPtr.Zero)
					return;

				// Copies the managed strings into a new Java String[] local reference, which is
				// passed as the single constructor argument.
				IntPtr native_connectedDevices = global::Android.Runtime.JNIEnv.NewArray (connectedDevices);
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (native_connectedDevices);
					// StartCreateInstance obtains the Java object, SetHandle ties it to this
					// instance and takes ownership of its local reference, and
					// FinishCreateInstance completes construction. All three use the same
					// signature string, which must match the Java constructor.
					JniObjectReference __result = _members.InstanceMethods.StartCreateInstance ("([Ljava/lang/String;)V", this.GetType (), __args);
					SetHandle (__result.Handle, JniHandleOwnership.TransferLocalRef);
					_members.InstanceMethods.FinishCreateInstance ("([Ljava/lang/String;)V", this, __args);
				} finally {
					// Copies the Java array back into the managed array so changes made on the
					// Java side are visible to the caller, then frees the local array. This is
					// skipped when null was passed, since there is no managed array to copy into.
					if (connectedDevices != null) {
						global::Android.Runtime.JNIEnv.CopyArray (native_connectedDevices, connectedDevices);
						global::Android.Runtime.JNIEnv.DeleteLocalRef (native_connectedDevices);
					}
					// Keeps the managed array reachable until the native calls above have
					// finished.
					global::System.GC.KeepAlive (connectedDevices);
				}
			}

			/// <summary>
			/// Static lookup table for this Java class. Every field access, constructor call and
			/// class_ref above goes through it, and typeof ties it to this managed type.
			/// </summary>
			static readonly JniPeerMembers _members = new XAPeerMembers ("com/movesense/mds/BLEWrapper$ConnectedDevices", typeof (global::Calravel.Mds.Android.BLEWrapper.ConnectedDevices));
		}


		// Metadata.xml XPath class reference: path="/api/package[@name='com.movesense.mds']/class[@name='BLEWrapper.WbAddress']"
		[global::Android.Runtime.Register ("com/movesense/mds/BLEWrapper$WbAddress", DoNotGenerateAcw=true)]
		public class WbAddress : Java.Lang.Object
		{
			/// <summary>
			/// The getter converts the Java string field to a managed string and releases the local
			/// reference returned by the read.
			/// </summary>
			[global::Android.Runtime.Register ("wbAddress")]
			public string Address {
				get {
					const string __id = "wbAddress.Ljava/lang/String;";
					var __v = _members.InstanceFields.GetObjectValue (__id, this);
					return global::Android.Runtime.JNIEnv.GetString (__v.Handle, JniHandleOwnership.TransferLocalRef);
				}
				set {
					const string __id = "wbAddress.Ljava/lang/String;";
					// The setter creates a Java string and stores it in the field. It deletes the
					// temporary local reference in finally, even if SetValue throws.
					IntPtr native_value = global::Android.Runtime.JNIEnv.NewString (value);
					try {
						_members.InstanceFields.SetValue (__id, this, new JniObjectReference (native_value));
					} finally {
						global::Android.Runtime.JNIEnv.DeleteLocalRef (native_value);
					}
				}
			}

			internal static new IntPtr class_ref {
				get {
					return _members.JniPeerType.PeerReference.Handle;
				}
			}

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
				get { return _members.JniPeerType.PeerReference.Handle; }
			}

			[global::System.Diagnostics.CodeAnalysis.SuppressMessage("Style", "IDE1006:Naming Styles", Justification = "Naming is prescribed")]
			[global::System.Diagnostics.DebuggerBrowsable  (global::System.Diagnostics.DebuggerBrowsableState.Never)]
			[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
			protected override global::System.Type ThresholdType {
				get {
					return _members.ManagedPeerType;
				}
			}

			/// <summary>
			/// Same activation constructor as in ConnectedDevices, for wrapping an existing Java
			/// object.
			/// </summary>
			protected WbAddress (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

			[global::Android.Runtime.Register (".ctor", "(Ljava/lang/String;)V", "")]
			public unsafe WbAddress (string? wbAddress) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
			{
				// Same early return as in ConnectedDevices when a Java object is already attached.
				if (Handle != IntPtr.Zero)
					return;

				IntPtr native_wbAddress = global::Android.Runtime.JNIEnv.NewString (wbAddress);
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (native_wbAddress);
					JniObjectReference __result = _members.InstanceMethods.StartCreateInstance ("(Ljava/lang/String;)V", this.GetType (), __args);
					SetHandle (__result.Handle, JniHandleOwnership.TransferLocalRef);
					_members.InstanceMethods.FinishCreateInstance ("(Ljava/lang/String;)V", this, __args);
				} finally {
					// Unlike the array constructor, this needs no copy-back, because a Java string
					// cannot be changed in place. The local reference is only deleted.
					global::Android.Runtime.JNIEnv.DeleteLocalRef (native_wbAddress);
				}
			}

			/// <summary>
			/// _members for the nested address class, keyed by its JNI name in the same way as in
			/// ConnectedDevices.
			/// </summary>
			static readonly JniPeerMembers _members = new XAPeerMembers ("com/movesense/mds/BLEWrapper$WbAddress", typeof (global::Calravel.Mds.Android.BLEWrapper.WbAddress));
		}

		/// <summary>
		/// Calls the Java bypassConnect method. The Register attribute gives the Java name, the JNI
		/// signature and the handler method the runtime uses for Java-to-managed calls.
		/// </summary>
		[global::Android.Runtime.Register ("bypassConnect", "(Ljava/lang/String;)V", "GetBypassConnect_Ljava_lang_String_Handler")]
		public virtual unsafe void BypassConnect (string? wbAddress)
		{
			// The local string reference lives only for this call and is deleted in finally, even
			// if the Java method throws.
			IntPtr native_wbAddress = global::Android.Runtime.JNIEnv.NewString (wbAddress);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_wbAddress);
				// The key is the Java method name, a dot, and its JNI signature; it selects the
				// method from _members.
				_members.InstanceMethods.InvokeVirtualVoidMethod ("bypassConnect.(Ljava/lang/String;)V", this, __args);
			} finally {
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_wbAddress);
			}
		}

		/// <summary>
		/// Cached delegate for Java-to-managed calls. It stays null until the handler below is
		/// first asked for it.
		/// </summary>
		static Delegate? cb_bypassConnect_Ljava_lang_String_;
#pragma warning disable 0169
		static Delegate GetBypassConnect_Ljava_lang_String_Handler ()
		{
			// The delegate is created on the first request and reused afterwards, so later
			// requests return the same object.
			if (cb_bypassConnect_Ljava_lang_String_ == null)
				cb_bypassConnect_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_BypassConnect_Ljava_lang_String_);
			return cb_bypassConnect_Ljava_lang_String_;
		}

		/// <summary>
		/// Entry point for a call coming from Java. It finds the managed object for the Java this
		/// reference without taking ownership, because JNI owns references passed to a native
		/// method. It then converts the address and calls the virtual method so a managed override
		/// receives it.
		/// </summary>
		static void n_BypassConnect_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_wbAddress)
		{
			global::Calravel.Mds.Android.BLEWrapper? __this = global::Java.Lang.Object.GetObject<global::Calravel.Mds.Android.BLEWrapper> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			string? wbAddress = global::Android.Runtime.JNIEnv.GetString (native_wbAddress, JniHandleOwnership.DoNotTransfer)!;
			__this.BypassConnect (wbAddress);
		}
#pragma warning restore 0169

		/// <summary>
		/// Same pattern as BypassConnect, for the Java bypassDisconnect method.
		/// </summary>
		[global::Android.Runtime.Register ("bypassDisconnect", "(Ljava/lang/String;)V", "GetBypassDisconnect_Ljava_lang_String_Handler")]
		public virtual unsafe void BypassDisconnect (string? wbAddress)
		{
			IntPtr native_wbAddress = global::Android.Runtime.JNIEnv.NewString (wbAddress);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_wbAddress);
				_members.InstanceMethods.InvokeVirtualVoidMethod ("bypassDisconnect.(Ljava/lang/String;)V", this, __args);
			} finally {
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_wbAddress);
			}
		}

		static Delegate? cb_bypassDisconnect_Ljava_lang_String_;
#pragma warning disable 0169
		static Delegate GetBypassDisconnect_Ljava_lang_String_Handler ()
		{
			if (cb_bypassDisconnect_Ljava_lang_String_ == null)
				cb_bypassDisconnect_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_BypassDisconnect_Ljava_lang_String_);
			return cb_bypassDisconnect_Ljava_lang_String_;
		}

		/// <summary>
		/// Java-to-managed entry point for bypassDisconnect, resolved the same way as
		/// n_BypassConnect_Ljava_lang_String_.
		/// </summary>
		static void n_BypassDisconnect_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_wbAddress)
		{
			global::Calravel.Mds.Android.BLEWrapper? __this = global::Java.Lang.Object.GetObject<global::Calravel.Mds.Android.BLEWrapper> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			string? wbAddress = global::Android.Runtime.JNIEnv.GetString (native_wbAddress, JniHandleOwnership.DoNotTransfer)!;
			__this.BypassDisconnect (wbAddress);
		}
#pragma warning restore 0169

		/// <summary>
		/// Passes the address and a success flag. The bool goes straight into a JniArgumentValue,
		/// so it has no reference to free.
		/// </summary>
		[global::Android.Runtime.Register ("connectCompleted", "(Ljava/lang/String;Z)V", "GetConnectCompleted_Ljava_lang_String_ZHandler")]
		public virtual unsafe void ConnectCompleted (string? wbAddress, bool wbSuccess)
		{
			IntPtr native_wbAddress = global::Android.Runtime.JNIEnv.NewString (wbAddress);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (native_wbAddress);
				__args [1] = new JniArgumentValue (wbSuccess);
				_members.InstanceMethods.InvokeVirtualVoidMethod ("connectCompleted.(Ljava/lang/String;Z)V", this, __args);
			} finally {
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_wbAddress);
			}
		}

		static Delegate? cb_connectCompleted_Ljava_lang_String_Z;
#pragma warning disable 0169
		static Delegate GetConnectCompleted_Ljava_lang_String_ZHandler ()
		{
			if (cb_connectCompleted_Ljava_lang_String_Z == null)
				cb_connectCompleted_Ljava_lang_String_Z = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLZ_V) n_ConnectCompleted_Ljava_lang_String_Z);
			return cb_connectCompleted_Ljava_lang_String_Z;
		}

		/// <summary>
		/// The flag arrives as a plain bool, so only the address needs converting before the
		/// managed call.
		/// </summary>
		static void n_ConnectCompleted_Ljava_lang_String_Z (IntPtr jnienv, IntPtr native__this, IntPtr native_wbAddress, bool wbSuccess)
		{
			global::Calravel.Mds.Android.BLEWrapper? __this = global::Java.Lang.Object.GetObject<global::Calravel.Mds.Android.BLEWrapper> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			string? wbAddress = global::Android.Runtime.JNIEnv.GetString (native_wbAddress, JniHandleOwnership.DoNotTransfer)!;
			__this.ConnectCompleted (wbAddress, wbSuccess);
		}
#pragma warning restore 0169

		/// <summary>
		/// Passes an address, a byte array and a size. The size travels as its own int argument
		/// alongside the array.
		/// </summary>
		[global::Android.Runtime.Register ("dataReceived", "(Ljava/lang/String;[BI)V", "GetDataReceived_Ljava_lang_String_arrayBIHandler")]
		public virtual unsafe void DataReceived (string? wbAddress, byte[]? wbData, int wbSize)
		{
			IntPtr native_wbAddress = global::Android.Runtime.JNIEnv.NewString (wbAddress);
			// NewArray copies wbData into a new Java byte[] local reference.
			IntPtr native_wbData = global::Android.Runtime.JNIEnv.NewArray (wbData);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [3];
				__args [0] = new JniArgumentValue (native_wbAddress);
				__args [1] = new JniArgumentValue (native_wbData);
				__args [2] = new JniArgumentValue (wbSize);
				_members.InstanceMethods.InvokeVirtualVoidMethod ("dataReceived.(Ljava/lang/String;[BI)V", this, __args);
			} finally {
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_wbAddress);
				// After the call, the Java array's contents are copied back into wbData, so any
				// bytes changed on the Java side reach the caller. For null input there is nothing
				// to copy or delete.
				if (wbData != null) {
					global::Android.Runtime.JNIEnv.CopyArray (native_wbData, wbData);
					global::Android.Runtime.JNIEnv.DeleteLocalRef (native_wbData);
				}
				// Keeps wbData reachable until the copy-back has finished.
				global::System.GC.KeepAlive (wbData);
			}
		}

		static Delegate? cb_dataReceived_Ljava_lang_String_arrayBI;
#pragma warning disable 0169
		static Delegate GetDataReceived_Ljava_lang_String_arrayBIHandler ()
		{
			if (cb_dataReceived_Ljava_lang_String_arrayBI == null)
				cb_dataReceived_Ljava_lang_String_arrayBI = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLLI_V) n_DataReceived_Ljava_lang_String_arrayBI);
			return cb_dataReceived_Ljava_lang_String_arrayBI;
		}

		static void n_DataReceived_Ljava_lang_String_arrayBI (IntPtr jnienv, IntPtr native__this, IntPtr native_wbAddress, IntPtr native_wbData, int wbSize)
		{
			global::Calravel.Mds.Android.BLEWrapper? __this = global::Java.Lang.Object.GetObject<global::Calravel.Mds.Android.BLEWrapper> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			string? wbAddress = global::Android.Runtime.JNIEnv.GetString (native_wbAddress, JniHandleOwnership.DoNotTransfer)!;
			// GetArray copies the Java byte[] into a new managed array, so the override below
			// works on a copy.
			byte[]? wbData = (byte[]?) global::Android.Runtime.JNIEnv.GetArray (native_wbData, JniHandleOwnership.DoNotTransfer, typeof (byte));
			__this.DataReceived (wbAddress, wbData, wbSize);
			// Copies the managed array back into the Java array so edits made by the override
			// reach the Java caller.
			if (wbData != null)
				global::Android.Runtime.JNIEnv.CopyArray (wbData, native_wbData);
		}
#pragma warning restore 0169

		/// <summary>
		/// Same shape as ConnectCompleted, for the Java disconnectCompleted method.
		/// </summary>
		[global::Android.Runtime.Register ("disconnectCompleted", "(Ljava/lang/String;Z)V", "GetDisconnectCompleted_Ljava_lang_String_ZHandler")]
		public virtual unsafe void DisconnectCompleted (string? wbAddress, bool wbSuccess)
		{
			IntPtr native_wbAddress = global::Android.Runtime.JNIEnv.NewString (wbAddress);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (native_wbAddress);
				__args [1] = new JniArgumentValue (wbSuccess);
				_members.InstanceMethods.InvokeVirtualVoidMethod ("disconnectCompleted.(Ljava/lang/String;Z)V", this, __args);
			} finally {
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_wbAddress);
			}
		}

		static Delegate? cb_disconnectCompleted_Ljava_lang_String_Z;
#pragma warning disable 0169
		static Delegate GetDisconnectCompleted_Ljava_lang_String_ZHandler ()
		{
			if (cb_disconnectCompleted_Ljava_lang_String_Z == null)
				cb_disconnectCompleted_Ljava_lang_String_Z = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLZ_V) n_DisconnectCompleted_Ljava_lang_String_Z);
			return cb_disconnectCompleted_Ljava_lang_String_Z;
		}

		static void n_DisconnectCompleted_Ljava_lang_String_Z (IntPtr jnienv, IntPtr native__this, IntPtr native_wbAddress, bool wbSuccess)
		{
			global::Calravel.Mds.Android.BLEWrapper? __this = global::Java.Lang.Object.GetObject<global::Calravel.Mds.Android.BLEWrapper> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			string? wbAddress = global::Android.Runtime.JNIEnv.GetString (native_wbAddress, JniHandleOwnership.DoNotTransfer)!;
			__this.DisconnectCompleted (wbAddress, wbSuccess);
		}
#pragma warning restore 0169

		/// <summary>
		/// Both arguments are primitive values, a long as JNI J and a bool as Z. There is no local
		/// reference to free, so no try/finally is needed.
		/// </summary>
		[global::Android.Runtime.Register ("sendCompleted", "(JZ)V", "GetSendCompleted_JZHandler")]
		public virtual unsafe void SendCompleted (long wbLocalDataPointer, bool wbSuccess)
		{
			JniArgumentValue* __args = stackalloc JniArgumentValue [2];
			__args [0] = new JniArgumentValue (wbLocalDataPointer);
			__args [1] = new JniArgumentValue (wbSuccess);
			_members.InstanceMethods.InvokeVirtualVoidMethod ("sendCompleted.(JZ)V", this, __args);
		}

		static Delegate? cb_sendCompleted_JZ;
#pragma warning disable 0169
		static Delegate GetSendCompleted_JZHandler ()
		{
			if (cb_sendCompleted_JZ == null)
				cb_sendCompleted_JZ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPJZ_V) n_SendCompleted_JZ);
			return cb_sendCompleted_JZ;
		}

		/// <summary>
		/// Only the this reference needs resolving, because the long and the bool arrive as plain
		/// values.
		/// </summary>
		static void n_SendCompleted_JZ (IntPtr jnienv, IntPtr native__this, long wbLocalDataPointer, bool wbSuccess)
		{
			global::Calravel.Mds.Android.BLEWrapper? __this = global::Java.Lang.Object.GetObject<global::Calravel.Mds.Android.BLEWrapper> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.SendCompleted (wbLocalDataPointer, wbSuccess);
		}
#pragma warning restore 0169

		/// <summary>
		/// Hands a delegate object to the Java side. The cast to Java.Lang.Object throws
		/// InvalidCastException for an IBLEDelegate implementation that does not derive from it,
		/// and null is sent as a null Java reference.
		/// </summary>
		[global::Android.Runtime.Register ("setDelegate", "(Lcom/movesense/mds/BLEDelegate;)V", "GetSetDelegate_Lcom_movesense_mds_BLEDelegate_Handler")]
		public virtual unsafe void SetDelegate (global::Calravel.Mds.Android.IBLEDelegate? @delegate)
		{
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (((global::Java.Lang.Object?) @delegate)?.Handle ?? IntPtr.Zero);
				_members.InstanceMethods.InvokeVirtualVoidMethod ("setDelegate.(Lcom/movesense/mds/BLEDelegate;)V", this, __args);
			} finally {
				// Keeps the managed delegate reachable until Java has received its handle.
				global::System.GC.KeepAlive (@delegate);
			}
		}

		static Delegate? cb_setDelegate_Lcom_movesense_mds_BLEDelegate_;
#pragma warning disable 0169
		static Delegate GetSetDelegate_Lcom_movesense_mds_BLEDelegate_Handler ()
		{
			if (cb_setDelegate_Lcom_movesense_mds_BLEDelegate_ == null)
				cb_setDelegate_Lcom_movesense_mds_BLEDelegate_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_SetDelegate_Lcom_movesense_mds_BLEDelegate_);
			return cb_setDelegate_Lcom_movesense_mds_BLEDelegate_;
		}

		static void n_SetDelegate_Lcom_movesense_mds_BLEDelegate_ (IntPtr jnienv, IntPtr native__this, IntPtr native__delegate)
		{
			global::Calravel.Mds.Android.BLEWrapper? __this = global::Java.Lang.Object.GetObject<global::Calravel.Mds.Android.BLEWrapper> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// The delegate is resolved without the null-forgiving mark used for this, so a null
			// Java reference passes through as null.
			global::Calravel.Mds.Android.IBLEDelegate? @delegate = global::Java.Lang.Object.GetObject<global::Calravel.Mds.Android.IBLEDelegate> (native__delegate, JniHandleOwnership.DoNotTransfer);
			__this.SetDelegate (@delegate);
		}
#pragma warning restore 0169

		/// <summary>
		/// The method takes no arguments, so null is passed in place of an argument array.
		/// </summary>
		[global::Android.Runtime.Register ("startService", "()V", "GetStartServiceHandler")]
		public virtual unsafe void StartService ()
		{
			_members.InstanceMethods.InvokeVirtualVoidMethod ("startService.()V", this, null);
		}

		static Delegate? cb_startService;
#pragma warning disable 0169
		static Delegate GetStartServiceHandler ()
		{
			if (cb_startService == null)
				cb_startService = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_V) n_StartService);
			return cb_startService;
		}

		static void n_StartService (IntPtr jnienv, IntPtr native__this)
		{
			global::Calravel.Mds.Android.BLEWrapper? __this = global::Java.Lang.Object.GetObject<global::Calravel.Mds.Android.BLEWrapper> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.StartService ();
		}
#pragma warning restore 0169

		/// <summary>
		/// BLEWrapper's own overrides point the base machinery at this class's table, as in the
		/// nested classes.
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
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		[global::System.Diagnostics.CodeAnalysis.SuppressMessage("Style", "IDE1006:Naming Styles", Justification = "Naming is prescribed")]
		[global::System.Diagnostics.DebuggerBrowsable  (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
			get {
				return _members.ManagedPeerType;
			}
		}

		/// <summary>
		/// Activation constructor used to wrap an existing Java BLEWrapper object.
		/// </summary>
		protected BLEWrapper (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		/// <summary>
		/// Lookup table for the outer Java class; every method call above resolves its Java method
		/// through it.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/movesense/mds/BLEWrapper", typeof (BLEWrapper));

		[global::System.Diagnostics.CodeAnalysis.SuppressMessage("Style", "IDE1006:Naming Styles", Justification = "Naming is prescribed")]
		internal static new IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.movesense.mds']/class[@name='BLEWrapper']/constructor[@name='BLEWrapper' and count(parameter)=0]"
		[global::Android.Runtime.Register (".ctor", "()V", "")]
		public unsafe BLEWrapper () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// Skips creation if a Java object is already attached; otherwise it creates one
			// through the no-argument Java constructor. With no arguments there is nothing to
			// free.
			if (Handle != IntPtr.Zero)
				return;

			JniObjectReference __result = _members.InstanceMethods.StartCreateInstance ("()V", this.GetType (), null);
			SetHandle (__result.Handle, JniHandleOwnership.TransferLocalRef);
			_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
		}
	}
}
