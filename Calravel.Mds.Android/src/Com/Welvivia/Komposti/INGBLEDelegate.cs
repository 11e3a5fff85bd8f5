/*
 * Lets managed code and Java code call each other through the Java interface NGBLEDelegate: the
 * interface declares the eight members, and the invoker wraps a Java object that implements it.
 * Calls on the invoker look up a JNI method ID once on the wrapped object's class and then call
 * through JNIEnv. Calls from Java into a managed implementation arrive at the static n_ functions,
 * which find the managed peer and forward to it. The Get…Handler methods that the Register
 * attributes name create and cache the delegates for those n_ functions. The constructor sets
 * class_ref and Dispose releases it, and every method-ID lookup depends on it.
 */
using System;
using System.Text;
using Android.Runtime;
using Java.Interop;

namespace Com.Welvivia.Komposti {
	// Metadata.xml XPath interface reference: path="/api/package[@name='com.welvivia.komposti']/interface[@name='NGBLEDelegate']"
	[Register ("com/welvivia/komposti/NGBLEDelegate", "", "Com.Welvivia.Komposti.INGBLEDelegateInvoker")]
	public partial interface INGBLEDelegate : IJavaObject, IJavaPeerable {
		global::Java.Lang.Object? ConnectedBleDevicesCb {
			// The third Register argument names the static connector method and the
			// assembly-qualified invoker type that supply the native callback when Java calls this
			// getter on a managed implementation.
			[Register ("getConnectedBleDevicesCb", "()Ljava/lang/Object;", "GetGetConnectedBleDevicesCbHandler:Com.Welvivia.Komposti.INGBLEDelegateInvoker, Calravel.Mds.Android")] get;
		}

		/// <summary>
		/// The JNI signature (Ljava/lang/String;)Z reads as one String parameter returning boolean,
		/// so it matches a nullable string in and a bool out.
		/// </summary>
		[Register ("cancelConnectCb", "(Ljava/lang/String;)Z", "GetCancelConnectCb_Ljava_lang_String_Handler:Com.Welvivia.Komposti.INGBLEDelegateInvoker, Calravel.Mds.Android")]
		bool CancelConnectCb (string? p0);

		/// <summary>
		/// (J)Z is one Java long returning boolean, so the C# long is passed through with no
		/// conversion.
		/// </summary>
		[Register ("cancelSendCb", "(J)Z", "GetCancelSendCb_JHandler:Com.Welvivia.Komposti.INGBLEDelegateInvoker, Calravel.Mds.Android")]
		bool CancelSendCb (long p0);

		[Register ("connectCb", "(Ljava/lang/String;)Z", "GetConnectCb_Ljava_lang_String_Handler:Com.Welvivia.Komposti.INGBLEDelegateInvoker, Calravel.Mds.Android")]
		bool ConnectCb (string? p0);

		/// <summary>
		/// (I)Ljava/lang/Object; takes a Java int and returns a Java object, which arrives on the
		/// managed side as a nullable Java.Lang.Object.
		/// </summary>
		[Register ("deviceToWhiteboardCb", "(I)Ljava/lang/Object;", "GetDeviceToWhiteboardCb_IHandler:Com.Welvivia.Komposti.INGBLEDelegateInvoker, Calravel.Mds.Android")]
		global::Java.Lang.Object? DeviceToWhiteboardCb (int p0);

		[Register ("disconnectCb", "(Ljava/lang/String;)Z", "GetDisconnectCb_Ljava_lang_String_Handler:Com.Welvivia.Komposti.INGBLEDelegateInvoker, Calravel.Mds.Android")]
		bool DisconnectCb (string? p0);

		/// <summary>
		/// (Ljava/lang/String;[BIJ)Z reads as String, byte array, int, long returning boolean, in
		/// the same order as the four C# parameters.
		/// </summary>
		[Register ("sendCb", "(Ljava/lang/String;[BIJ)Z", "GetSendCb_Ljava_lang_String_arrayBIJHandler:Com.Welvivia.Komposti.INGBLEDelegateInvoker, Calravel.Mds.Android")]
		bool SendCb (string? p0, byte[]? p1, int p2, long p3);

		[Register ("whiteboardToDevice", "(Ljava/lang/String;)I", "GetWhiteboardToDevice_Ljava_lang_String_Handler:Com.Welvivia.Komposti.INGBLEDelegateInvoker, Calravel.Mds.Android")]
		int WhiteboardToDevice (string? p0);
	}

	/// <summary>
	/// DoNotGenerateAcw=true means no Java callable wrapper is produced for this class, so it only
	/// wraps Java objects that already exist.
	/// </summary>
	[global::Android.Runtime.Register ("com/welvivia/komposti/NGBLEDelegate", DoNotGenerateAcw=true)]
	internal class INGBLEDelegateInvoker :
		global::Java.Lang.Object,
		INGBLEDelegate
	{

		/// <summary>
		/// Global reference to the Java class of the wrapped instance, set in the constructor;
		/// every GetMethodID below resolves against it, and Dispose deletes it.
		/// </summary>
		IntPtr class_ref;

		/// <summary>
		/// Handle of the Java type registered for NGBLEDelegate, read from _members; Validate uses
		/// it for the instance-of check.
		/// </summary>
		static nint java_class_ref {
			get => _members.JniPeerType.PeerReference.Handle;
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
			get { return _members; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		protected override nint ThresholdClass {
			[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
			get { return class_ref; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
			[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Wraps a raw JNI handle as the interface; transfer says whether ownership of that
		/// reference passes to the wrapper.
		/// </summary>
		public static Com.Welvivia.Komposti.INGBLEDelegate GetObject (nint handle, global::Android.Runtime.JniHandleOwnership transfer)
		{
			return global::Java.Lang.Object.GetObject<Com.Welvivia.Komposti.INGBLEDelegate> (handle, transfer);
		}

		/// <summary>
		/// Runs inside the constructor's base-call argument, so an object that does not implement
		/// NGBLEDelegate throws InvalidCastException before any peer is set up.
		/// </summary>
		static nint Validate (nint handle)
		{
			if (!Android.Runtime.JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new global::System.InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
						Android.Runtime.JNIEnv.GetClassNameFromInstance (handle), "com.welvivia.komposti.NGBLEDelegate"));
			return handle;
		}

		/// <summary>
		/// Clears class_ref after deleting it, so a second Dispose call does not delete the same
		/// global reference twice.
		/// </summary>
		protected override void Dispose (bool disposing)
		{
			if (this.class_ref != IntPtr.Zero)
				Android.Runtime.JNIEnv.DeleteGlobalRef (this.class_ref);
			this.class_ref = IntPtr.Zero;
			base.Dispose (disposing);
		}

		/// <summary>
		/// GetObjectClass returns a local reference that is valid only in the current JNI frame, so
		/// it is promoted to a global reference and the local one is freed.
		/// </summary>
		public INGBLEDelegateInvoker (nint handle, global::Android.Runtime.JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			IntPtr local_ref = Android.Runtime.JNIEnv.GetObjectClass (Handle);
			class_ref = Android.Runtime.JNIEnv.NewGlobalRef (local_ref);
			Android.Runtime.JNIEnv.DeleteLocalRef (local_ref);
		}

		/// <summary>
		/// Cached delegate for the Java-to-managed path; it lives in a static field, so it stays
		/// reachable while native code may call it.
		/// </summary>
		static Delegate? cb_getConnectedBleDevicesCb;
#pragma warning disable 0169
		/// <summary>
		/// Returns the same delegate on every call: the first call wraps n_GetConnectedBleDevicesCb
		/// with JNINativeWrapper.CreateDelegate and stores the result.
		/// </summary>
		static Delegate GetGetConnectedBleDevicesCbHandler ()
		{
			if (cb_getConnectedBleDevicesCb is null)
				cb_getConnectedBleDevicesCb = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetConnectedBleDevicesCb);
			return cb_getConnectedBleDevicesCb;
		}

		/// <summary>
		/// Entry point when Java calls the getter on a managed implementation. DoNotTransfer is
		/// used because the this-reference belongs to the caller, and ToLocalJniHandle turns the
		/// managed result into a local reference for Java.
		/// </summary>
		static nint n_GetConnectedBleDevicesCb (nint jnienv, nint native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<Com.Welvivia.Komposti.INGBLEDelegate> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return global::Android.Runtime.JNIEnv.ToLocalJniHandle (__this.ConnectedBleDevicesCb);
		}
#pragma warning restore 0169

		/// <summary>
		/// Cached JNI method ID; zero means it has not been looked up yet.
		/// </summary>
		IntPtr id_getConnectedBleDevicesCb;
		public unsafe global::Java.Lang.Object? ConnectedBleDevicesCb {
			get {
				if (id_getConnectedBleDevicesCb == IntPtr.Zero)
					id_getConnectedBleDevicesCb = JNIEnv.GetMethodID (class_ref, "getConnectedBleDevicesCb", "()Ljava/lang/Object;");
				// TransferLocalRef hands the returned local reference to the new wrapper, which
				// takes ownership, so no separate DeleteLocalRef follows.
				return global::Java.Lang.Object.GetObject<global::Java.Lang.Object> (JNIEnv.CallObjectMethod (Handle, id_getConnectedBleDevicesCb), JniHandleOwnership.TransferLocalRef);
			}
		}

		static Delegate? cb_cancelConnectCb_Ljava_lang_String_;
#pragma warning disable 0169
		static Delegate GetCancelConnectCb_Ljava_lang_String_Handler ()
		{
			if (cb_cancelConnectCb_Ljava_lang_String_ is null)
				cb_cancelConnectCb_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_Z) n_CancelConnectCb_Ljava_lang_String_);
			return cb_cancelConnectCb_Ljava_lang_String_;
		}

		/// <summary>
		/// Converts the incoming jstring without taking ownership, because Java still owns that
		/// reference, and then forwards to the managed CancelConnectCb.
		/// </summary>
		static bool n_CancelConnectCb_Ljava_lang_String_ (nint jnienv, nint native__this, nint native_p0)
		{
			var __this = global::Java.Lang.Object.GetObject<Com.Welvivia.Komposti.INGBLEDelegate> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			string? p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			bool __ret = __this.CancelConnectCb (p0);
			return __ret;
		}
#pragma warning restore 0169

		IntPtr id_cancelConnectCb_Ljava_lang_String_;
		/// <summary>
		/// The string is marshalled as a new local reference, passed as the only JValue, and freed
		/// after the call.
		/// </summary>
		public unsafe bool CancelConnectCb (string? p0)
		{
			if (id_cancelConnectCb_Ljava_lang_String_ == IntPtr.Zero)
				id_cancelConnectCb_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "cancelConnectCb", "(Ljava/lang/String;)Z");
			IntPtr native_p0 = JNIEnv.NewString (p0);
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (native_p0);
			var __rm = JNIEnv.CallBooleanMethod (Handle, id_cancelConnectCb_Ljava_lang_String_, __args);
			// The local string reference must stay alive until CallBooleanMethod returns, so it is
			// freed only here; freeing it earlier would pass a dangling reference.
			global::Android.Runtime.JNIEnv.DeleteLocalRef (native_p0);
			return __rm;
		}

		static Delegate? cb_cancelSendCb_J;
#pragma warning disable 0169
		static Delegate GetCancelSendCb_JHandler ()
		{
			if (cb_cancelSendCb_J is null)
				cb_cancelSendCb_J = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPJ_Z) n_CancelSendCb_J);
			return cb_cancelSendCb_J;
		}

		/// <summary>
		/// The long argument reaches this function as a plain value, so only the peer lookup is
		/// needed before forwarding.
		/// </summary>
		static bool n_CancelSendCb_J (nint jnienv, nint native__this, long p0)
		{
			var __this = global::Java.Lang.Object.GetObject<Com.Welvivia.Komposti.INGBLEDelegate> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			bool __ret = __this.CancelSendCb (p0);
			return __ret;
		}
#pragma warning restore 0169

		IntPtr id_cancelSendCb_J;
		/// <summary>
		/// With only a primitive argument, there is no local reference to free after the call.
		/// </summary>
		public unsafe bool CancelSendCb (long p0)
		{
			if (id_cancelSendCb_J == IntPtr.Zero)
				id_cancelSendCb_J = JNIEnv.GetMethodID (class_ref, "cancelSendCb", "(J)Z");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			return JNIEnv.CallBooleanMethod (Handle, id_cancelSendCb_J, __args);
		}

		static Delegate? cb_connectCb_Ljava_lang_String_;
#pragma warning disable 0169
		static Delegate GetConnectCb_Ljava_lang_String_Handler ()
		{
			if (cb_connectCb_Ljava_lang_String_ is null)
				cb_connectCb_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_Z) n_ConnectCb_Ljava_lang_String_);
			return cb_connectCb_Ljava_lang_String_;
		}

		/// <summary>
		/// Same steps as the CancelConnectCb entry point: find the peer, convert the string without
		/// ownership, and forward.
		/// </summary>
		static bool n_ConnectCb_Ljava_lang_String_ (nint jnienv, nint native__this, nint native_p0)
		{
			var __this = global::Java.Lang.Object.GetObject<Com.Welvivia.Komposti.INGBLEDelegate> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			string? p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			bool __ret = __this.ConnectCb (p0);
			return __ret;
		}
#pragma warning restore 0169

		IntPtr id_connectCb_Ljava_lang_String_;
		/// <summary>
		/// Same marshalling as CancelConnectCb: a new local string reference, one JValue, and a
		/// delete after the call.
		/// </summary>
		public unsafe bool ConnectCb (string? p0)
		{
			if (id_connectCb_Ljava_lang_String_ == IntPtr.Zero)
				id_connectCb_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "connectCb", "(Ljava/lang/String;)Z");
			IntPtr native_p0 = JNIEnv.NewString (p0);
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (native_p0);
			var __rm = JNIEnv.CallBooleanMethod (Handle, id_connectCb_Ljava_lang_String_, __args);
			global::Android.Runtime.JNIEnv.DeleteLocalRef (native_p0);
			return __rm;
		}

		static Delegate? cb_deviceToWhiteboardCb_I;
#pragma warning disable 0169
		static Delegate GetDeviceToWhiteboardCb_IHandler ()
		{
			if (cb_deviceToWhiteboardCb_I is null)
				cb_deviceToWhiteboardCb_I = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPI_L) n_DeviceToWhiteboardCb_I);
			return cb_deviceToWhiteboardCb_I;
		}

		/// <summary>
		/// Java passes an int; the managed result is handed back as a new local reference through
		/// ToLocalJniHandle.
		/// </summary>
		static nint n_DeviceToWhiteboardCb_I (nint jnienv, nint native__this, int p0)
		{
			var __this = global::Java.Lang.Object.GetObject<Com.Welvivia.Komposti.INGBLEDelegate> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return global::Android.Runtime.JNIEnv.ToLocalJniHandle (__this.DeviceToWhiteboardCb (p0));
		}
#pragma warning restore 0169

		IntPtr id_deviceToWhiteboardCb_I;
		/// <summary>
		/// The int goes in as a single JValue, and the returned object reference is owned by the
		/// wrapper through TransferLocalRef.
		/// </summary>
		public unsafe global::Java.Lang.Object? DeviceToWhiteboardCb (int p0)
		{
			if (id_deviceToWhiteboardCb_I == IntPtr.Zero)
				id_deviceToWhiteboardCb_I = JNIEnv.GetMethodID (class_ref, "deviceToWhiteboardCb", "(I)Ljava/lang/Object;");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			return global::Java.Lang.Object.GetObject<global::Java.Lang.Object> (JNIEnv.CallObjectMethod (Handle, id_deviceToWhiteboardCb_I, __args), JniHandleOwnership.TransferLocalRef);
		}

		static Delegate? cb_disconnectCb_Ljava_lang_String_;
#pragma warning disable 0169
		static Delegate GetDisconnectCb_Ljava_lang_String_Handler ()
		{
			if (cb_disconnectCb_Ljava_lang_String_ is null)
				cb_disconnectCb_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_Z) n_DisconnectCb_Ljava_lang_String_);
			return cb_disconnectCb_Ljava_lang_String_;
		}

		/// <summary>
		/// Same steps as the other string-taking entry points, forwarding to the managed
		/// DisconnectCb.
		/// </summary>
		static bool n_DisconnectCb_Ljava_lang_String_ (nint jnienv, nint native__this, nint native_p0)
		{
			var __this = global::Java.Lang.Object.GetObject<Com.Welvivia.Komposti.INGBLEDelegate> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			string? p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			bool __ret = __this.DisconnectCb (p0);
			return __ret;
		}
#pragma warning restore 0169

		IntPtr id_disconnectCb_Ljava_lang_String_;
		/// <summary>
		/// The string is marshalled, passed and freed in that order, the same as in ConnectCb.
		/// </summary>
		public unsafe bool DisconnectCb (string? p0)
		{
			if (id_disconnectCb_Ljava_lang_String_ == IntPtr.Zero)
				id_disconnectCb_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "disconnectCb", "(Ljava/lang/String;)Z");
			IntPtr native_p0 = JNIEnv.NewString (p0);
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (native_p0);
			var __rm = JNIEnv.CallBooleanMethod (Handle, id_disconnectCb_Ljava_lang_String_, __args);
			global::Android.Runtime.JNIEnv.DeleteLocalRef (native_p0);
			return __rm;
		}

		static Delegate? cb_sendCb_Ljava_lang_String_arrayBIJ;
#pragma warning disable 0169
		static Delegate GetSendCb_Ljava_lang_String_arrayBIJHandler ()
		{
			if (cb_sendCb_Ljava_lang_String_arrayBIJ is null)
				cb_sendCb_Ljava_lang_String_arrayBIJ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLLIJ_Z) n_SendCb_Ljava_lang_String_arrayBIJ);
			return cb_sendCb_Ljava_lang_String_arrayBIJ;
		}

		/// <summary>
		/// GetArray copies the Java byte array into a new managed array. After SendCb returns,
		/// CopyArray writes that array back into the Java array, so changes the implementation
		/// makes to the buffer reach the Java caller; this step has to come after the call.
		/// </summary>
		static bool n_SendCb_Ljava_lang_String_arrayBIJ (nint jnienv, nint native__this, nint native_p0, nint native_p1, int p2, long p3)
		{
			var __this = global::Java.Lang.Object.GetObject<Com.Welvivia.Komposti.INGBLEDelegate> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			string? p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			var p1 = (byte[]?) JNIEnv.GetArray (native_p1, JniHandleOwnership.DoNotTransfer, typeof (byte));
			bool __ret = __this.SendCb (p0, p1, p2, p3);
			if (p1 is not null)
				JNIEnv.CopyArray (p1, native_p1);
			return __ret;
		}
#pragma warning restore 0169

		IntPtr id_sendCb_Ljava_lang_String_arrayBIJ;
		/// <summary>
		/// NewArray copies p1 into a new Java array. After the call, the Java array's contents are
		/// copied back into p1 and its local reference is deleted, so Java-side writes are visible
		/// to the caller; for a null p1 nothing is copied back.
		/// </summary>
		public unsafe bool SendCb (string? p0, byte[]? p1, int p2, long p3)
		{
			if (id_sendCb_Ljava_lang_String_arrayBIJ == IntPtr.Zero)
				id_sendCb_Ljava_lang_String_arrayBIJ = JNIEnv.GetMethodID (class_ref, "sendCb", "(Ljava/lang/String;[BIJ)Z");
			IntPtr native_p0 = JNIEnv.NewString (p0);
			IntPtr native_p1 = JNIEnv.NewArray (p1);
			JValue* __args = stackalloc JValue [4];
			__args [0] = new JValue (native_p0);
			__args [1] = new JValue (native_p1);
			__args [2] = new JValue (p2);
			__args [3] = new JValue (p3);
			var __rm = JNIEnv.CallBooleanMethod (Handle, id_sendCb_Ljava_lang_String_arrayBIJ, __args);
			global::Android.Runtime.JNIEnv.DeleteLocalRef (native_p0);
			if (p1 is not null) {
				if (native_p1 != IntPtr.Zero) {
					JNIEnv.CopyArray (native_p1, p1);
					JNIEnv.DeleteLocalRef (native_p1);
				}
			}
			return __rm;
		}

		static Delegate? cb_whiteboardToDevice_Ljava_lang_String_;
#pragma warning disable 0169
		static Delegate GetWhiteboardToDevice_Ljava_lang_String_Handler ()
		{
			if (cb_whiteboardToDevice_Ljava_lang_String_ is null)
				cb_whiteboardToDevice_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_I) n_WhiteboardToDevice_Ljava_lang_String_);
			return cb_whiteboardToDevice_Ljava_lang_String_;
		}

		/// <summary>
		/// Converts the string without ownership and returns the managed int result to Java
		/// unchanged.
		/// </summary>
		static int n_WhiteboardToDevice_Ljava_lang_String_ (nint jnienv, nint native__this, nint native_p0)
		{
			var __this = global::Java.Lang.Object.GetObject<Com.Welvivia.Komposti.INGBLEDelegate> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			string? p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			int __ret = __this.WhiteboardToDevice (p0);
			return __ret;
		}
#pragma warning restore 0169

		IntPtr id_whiteboardToDevice_Ljava_lang_String_;
		/// <summary>
		/// The single string argument is freed only after CallIntMethod has returned its int
		/// result.
		/// </summary>
		public unsafe int WhiteboardToDevice (string? p0)
		{
			if (id_whiteboardToDevice_Ljava_lang_String_ == IntPtr.Zero)
				id_whiteboardToDevice_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "whiteboardToDevice", "(Ljava/lang/String;)I");
			IntPtr native_p0 = JNIEnv.NewString (p0);
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (native_p0);
			var __rm = JNIEnv.CallIntMethod (Handle, id_whiteboardToDevice_Ljava_lang_String_, __args);
			global::Android.Runtime.JNIEnv.DeleteLocalRef (native_p0);
			return __rm;
		}

		/// <summary>
		/// Binds the Java class name to this invoker type; java_class_ref, JniPeerMembers and
		/// ThresholdType all read from it.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/welvivia/komposti/NGBLEDelegate", typeof (INGBLEDelegateInvoker));
	}

}
