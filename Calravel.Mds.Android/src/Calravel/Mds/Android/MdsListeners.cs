/*
 * Bridges two Java callback interfaces and .NET over JNI, in both directions. Each managed
 * interface mirrors a Java interface, and its Register attributes pair every method with its Java
 * name, its JNI signature and a connector naming the static handler in the matching Invoker class.
 * An Invoker wraps an existing Java object that implements the interface: its managed methods turn
 * into JNI calls on that object, and its static n_ methods carry calls arriving from Java to
 * whatever managed object backs the Java peer. An Implementor goes the other way: it creates its
 * own Java peer and turns each callback it receives into a call to a handler delegate, wrapping
 * the arguments in an EventArgs subclass.
 */
using System;
using System.Runtime.CompilerServices;
using Android.Runtime;
using Java.Interop;



namespace Calravel.Mds.Android
{
	// Metadata.xml XPath interface reference: path="/api/package[@name='com.movesense.mds']/interface[@name='MdsConnectionListener']"
	[Register ("com/movesense/mds/MdsConnectionListener", "", "Calravel.Mds.Android.IMdsConnectionListenerInvoker")]
	public partial interface IMdsConnectionListener : IJavaObject, IJavaPeerable {
		/// <summary>
		/// The connector string points the runtime at GetOnConnect_Ljava_lang_String_Handler in the
		/// invoker type, whose delegate is what Java actually calls; the signature means one String
		/// parameter and a void return.
		/// </summary>
		[Register ("onConnect", "(Ljava/lang/String;)V", "GetOnConnect_Ljava_lang_String_Handler:Calravel.Mds.Android.IMdsConnectionListenerInvoker, Calravel.Mds.Android")]
		void OnConnect (string? p0);

		/// <summary>
		/// The two String parameters keep Java's order, so p0 here is always Java's first argument
		/// and p1 its second.
		/// </summary>
		[Register ("onConnectionComplete", "(Ljava/lang/String;Ljava/lang/String;)V", "GetOnConnectionComplete_Ljava_lang_String_Ljava_lang_String_Handler:Calravel.Mds.Android.IMdsConnectionListenerInvoker, Calravel.Mds.Android")]
		void OnConnectionComplete (string? p0, string? p1);

		[Register ("onDisconnect", "(Ljava/lang/String;)V", "GetOnDisconnect_Ljava_lang_String_Handler:Calravel.Mds.Android.IMdsConnectionListenerInvoker, Calravel.Mds.Android")]
		void OnDisconnect (string? p0);

		/// <summary>
		/// Java passes an exception object here rather than a string; it arrives as the managed
		/// MdsException wrapper, or null.
		/// </summary>
		[Register ("onError", "(Lcom/movesense/mds/MdsException;)V", "GetOnError_Lcom_movesense_mds_MdsException_Handler:Calravel.Mds.Android.IMdsConnectionListenerInvoker, Calravel.Mds.Android")]
		void OnError (global::Calravel.Mds.Android.MdsException? p0);
	}

	// Metadata.xml XPath interface reference: path="/api/package[@name='com.movesense.mds']/interface[@name='MdsNotificationListener']"
	[Register ("com/movesense/mds/MdsNotificationListener", "", "Calravel.Mds.Android.IMdsNotificationListenerInvoker")]
	public partial interface IMdsNotificationListener : IJavaObject, IJavaPeerable {
		/// <summary>
		/// The same onError signature as the connection listener, but its connector resolves to the
		/// notification invoker, so each interface registers its own handler.
		/// </summary>
		[Register ("onError", "(Lcom/movesense/mds/MdsException;)V", "GetOnError_Lcom_movesense_mds_MdsException_Handler:Calravel.Mds.Android.IMdsNotificationListenerInvoker, Calravel.Mds.Android")]
		void OnError (global::Calravel.Mds.Android.MdsException? p0);

		[Register ("onNotification", "(Ljava/lang/String;)V", "GetOnNotification_Ljava_lang_String_Handler:Calravel.Mds.Android.IMdsNotificationListenerInvoker, Calravel.Mds.Android")]
		void OnNotification (string? p0);
	}
	// Metadata.xml XPath interface reference: path="/api/package[@name='com.movesense.mds']/interface[@name='MdsConnectionListener']"
	[global::Android.Runtime.Register ("com/movesense/mds/MdsConnectionListener", DoNotGenerateAcw=true)]
	internal class IMdsConnectionListenerInvoker : global::Java.Lang.Object, IMdsConnectionListener {
		/// <summary>
		/// Per-type cache of JNI class and member data, keyed by the Java interface name;
		/// java_class_ref below reads the interface class from it and is used only by Validate.
		/// </summary>
		static readonly global::Java.Interop.JniPeerMembers _members = new global::Android.Runtime.XAPeerMembers ("com/movesense/mds/MdsConnectionListener", typeof (IMdsConnectionListenerInvoker));

		static IntPtr java_class_ref {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// The threshold class is class_ref, the runtime class of the wrapped object, not the
		/// interface class held in _members.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Global reference to the wrapped object's concrete Java class, created in the constructor
		/// and released in Dispose; the method IDs below are looked up against it, so it must stay
		/// valid for every call.
		/// </summary>
		IntPtr class_ref;

		/// <summary>
		/// Returns the managed peer already registered for the handle or creates one; transfer says
		/// whether ownership of the JNI reference passes to it.
		/// </summary>
		public static IMdsConnectionListener GetObject (IntPtr handle, JniHandleOwnership transfer)
		{
			return global::Java.Lang.Object.GetObject<IMdsConnectionListener> (handle, transfer);
		}

		/// <summary>
		/// Runs inside the constructor's base call, so a Java object that does not implement the
		/// interface raises InvalidCastException naming both classes instead of being wrapped.
		/// </summary>
		static IntPtr Validate (IntPtr handle)
		{
			if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new InvalidCastException (
				    string.Format (
				        "Unable to convert instance of type '{0}' to type '{1}'.",
				        JNIEnv.GetClassNameFromInstance (handle),
				        "com.movesense.mds.MdsConnectionListener"));
			return handle;
		}

		protected override void Dispose (bool disposing)
		{
			// The zero check and reset make a second Dispose skip the delete, so the global
			// reference is freed exactly once before the base releases the object handle.
			if (this.class_ref != IntPtr.Zero)
				JNIEnv.DeleteGlobalRef (this.class_ref);
			this.class_ref = IntPtr.Zero;
			base.Dispose (disposing);
		}

		public IMdsConnectionListenerInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			// GetObjectClass yields a local reference valid only in the current JNI frame; it is
			// promoted to a global one so later calls on any thread can use it, then the local is
			// freed right away.
			IntPtr local_ref = JNIEnv.GetObjectClass (Handle);
			this.class_ref = JNIEnv.NewGlobalRef (local_ref);
			JNIEnv.DeleteLocalRef (local_ref);
		}

		/// <summary>
		/// Built lazily on first request and kept in a static field, so every instance shares one
		/// delegate and it stays reachable for as long as Java may call it.
		/// </summary>
		static Delegate cb_onConnect_Ljava_lang_String_;
		static Delegate GetOnConnect_Ljava_lang_String_Handler ()
		{
			if (cb_onConnect_Ljava_lang_String_ == null)
				cb_onConnect_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_OnConnect_Ljava_lang_String_);
			return cb_onConnect_Ljava_lang_String_;
		}

		/// <summary>
		/// Entry point from Java. It looks up the managed object behind native__this with
		/// DoNotTransfer because Java still owns that reference, converts the Java string, and
		/// calls through the interface, so the call reaches the managed implementation, such as
		/// IMdsConnectionListenerImplementor.
		/// </summary>
		static void n_OnConnect_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Calravel.Mds.Android.IMdsConnectionListener __this = global::Java.Lang.Object.GetObject<global::Calravel.Mds.Android.IMdsConnectionListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			string? p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.OnConnect (p0);
		}

		IntPtr id_onConnect_Ljava_lang_String_;
		public unsafe void OnConnect (string? p0)
		{
			// The method ID is fetched on the first call and cached per instance, since class_ref
			// is the wrapped object's own class and may differ from one instance to the next.
			if (id_onConnect_Ljava_lang_String_ == IntPtr.Zero)
				id_onConnect_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "onConnect", "(Ljava/lang/String;)V");
			// NewString creates a JNI local reference that this method owns, which is why it is
			// deleted after the call.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			// A stack buffer with one slot per Java parameter, in declaration order; it lives only
			// for this call.
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (native_p0);
			JNIEnv.CallVoidMethod  (Handle, id_onConnect_Ljava_lang_String_, __args);
			// Freed only after CallVoidMethod returns, because Java reads the argument during the
			// call; repeated calls without this delete would keep adding local references to the
			// current frame.
			JNIEnv.DeleteLocalRef (native_p0);
		}

		static Delegate cb_onConnectionComplete_Ljava_lang_String_Ljava_lang_String_;
		static Delegate GetOnConnectionComplete_Ljava_lang_String_Ljava_lang_String_Handler ()
		{
			if (cb_onConnectionComplete_Ljava_lang_String_Ljava_lang_String_ == null)
				cb_onConnectionComplete_Ljava_lang_String_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLL_V) n_OnConnectionComplete_Ljava_lang_String_Ljava_lang_String_);
			return cb_onConnectionComplete_Ljava_lang_String_Ljava_lang_String_;
		}

		/// <summary>
		/// Same path as n_OnConnect with two strings, each converted independently, so either may
		/// be null without affecting the other.
		/// </summary>
		static void n_OnConnectionComplete_Ljava_lang_String_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
		{
			global::Calravel.Mds.Android.IMdsConnectionListener __this = global::Java.Lang.Object.GetObject<global::Calravel.Mds.Android.IMdsConnectionListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			string? p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			string? p1 = JNIEnv.GetString (native_p1, JniHandleOwnership.DoNotTransfer);
			__this.OnConnectionComplete (p0, p1);
		}

		IntPtr id_onConnectionComplete_Ljava_lang_String_Ljava_lang_String_;
		public unsafe void OnConnectionComplete (string? p0, string? p1)
		{
			if (id_onConnectionComplete_Ljava_lang_String_Ljava_lang_String_ == IntPtr.Zero)
				id_onConnectionComplete_Ljava_lang_String_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "onConnectionComplete", "(Ljava/lang/String;Ljava/lang/String;)V");
			IntPtr native_p0 = JNIEnv.NewString (p0);
			IntPtr native_p1 = JNIEnv.NewString (p1);
			// Two slots: index 0 carries p0 and index 1 carries p1, matching the Java signature's
			// order; swapping them would swap Java's arguments.
			JValue* __args = stackalloc JValue [2];
			__args [0] = new JValue (native_p0);
			__args [1] = new JValue (native_p1);
			JNIEnv.CallVoidMethod  (Handle, id_onConnectionComplete_Ljava_lang_String_Ljava_lang_String_, __args);
			JNIEnv.DeleteLocalRef (native_p0);
			JNIEnv.DeleteLocalRef (native_p1);
		}

		static Delegate cb_onDisconnect_Ljava_lang_String_;
		static Delegate GetOnDisconnect_Ljava_lang_String_Handler ()
		{
			if (cb_onDisconnect_Ljava_lang_String_ == null)
				cb_onDisconnect_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_OnDisconnect_Ljava_lang_String_);
			return cb_onDisconnect_Ljava_lang_String_;
		}

		/// <summary>
		/// Carries onDisconnect from Java to the managed implementation the same way n_OnConnect
		/// does.
		/// </summary>
		static void n_OnDisconnect_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Calravel.Mds.Android.IMdsConnectionListener __this = global::Java.Lang.Object.GetObject<global::Calravel.Mds.Android.IMdsConnectionListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			string? p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.OnDisconnect (p0);
		}

		IntPtr id_onDisconnect_Ljava_lang_String_;
		public unsafe void OnDisconnect (string? p0)
		{
			if (id_onDisconnect_Ljava_lang_String_ == IntPtr.Zero)
				id_onDisconnect_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "onDisconnect", "(Ljava/lang/String;)V");
			IntPtr native_p0 = JNIEnv.NewString (p0);
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (native_p0);
			JNIEnv.CallVoidMethod  (Handle, id_onDisconnect_Ljava_lang_String_, __args);
			JNIEnv.DeleteLocalRef (native_p0);
		}

		static Delegate cb_onError_Lcom_movesense_mds_MdsException_;
		static Delegate GetOnError_Lcom_movesense_mds_MdsException_Handler ()
		{
			if (cb_onError_Lcom_movesense_mds_MdsException_ == null)
				cb_onError_Lcom_movesense_mds_MdsException_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_OnError_Lcom_movesense_mds_MdsException_);
			return cb_onError_Lcom_movesense_mds_MdsException_;
		}

		static void n_OnError_Lcom_movesense_mds_MdsException_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Calravel.Mds.Android.IMdsConnectionListener __this = global::Java.Lang.Object.GetObject<global::Calravel.Mds.Android.IMdsConnectionListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// The exception reference becomes a managed MdsException wrapper rather than a string;
			// a null Java reference comes back as null.
			global::Calravel.Mds.Android.MdsException? p0 = global::Java.Lang.Object.GetObject<global::Calravel.Mds.Android.MdsException> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.OnError (p0);
		}

		IntPtr id_onError_Lcom_movesense_mds_MdsException_;
		public unsafe void OnError (global::Calravel.Mds.Android.MdsException? p0)
		{
			if (id_onError_Lcom_movesense_mds_MdsException_ == IntPtr.Zero)
				id_onError_Lcom_movesense_mds_MdsException_ = JNIEnv.GetMethodID (class_ref, "onError", "(Lcom/movesense/mds/MdsException;)V");
			JValue* __args = stackalloc JValue [1];
			// No new local reference is created here: the wrapper's existing handle is passed, or
			// a null reference when p0 is null, so nothing needs deleting after the call.
			__args [0] = new JValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Throwable) p0).Handle);
			JNIEnv.CallVoidMethod  (Handle, id_onError_Lcom_movesense_mds_MdsException_, __args);
		}

	}

	/// <summary>
	/// Holds the single string Java passed to onConnect; P0 is read-only and may be null.
	/// </summary>
	public class ConnectEventArgs : global::System.EventArgs {

		public ConnectEventArgs (string? p0)
		{
			this.p0 = p0;
		}

		string? p0;
		public string? P0 {
			get { return p0; }
		}
	}

	/// <summary>
	/// Holds both onConnectionComplete strings, P0 and P1 in Java's argument order.
	/// </summary>
	public class ConnectionCompleteEventArgs : global::System.EventArgs {

		public ConnectionCompleteEventArgs (string? p0, string? p1)
		{
			this.p0 = p0;
			this.p1 = p1;
		}

		string? p0;
		public string? P0 {
			get { return p0; }
		}

		string? p1;
		public string? P1 {
			get { return p1; }
		}
	}

	public class DisconnectEventArgs : global::System.EventArgs {

		public DisconnectEventArgs (string? p0)
		{
			this.p0 = p0;
		}

		string? p0;
		public string? P0 {
			get { return p0; }
		}
	}

	/// <summary>
	/// Holds the exception given to the connection listener's onError, or null.
	/// </summary>
	public class ErrorEventArgs : global::System.EventArgs {

		public ErrorEventArgs (global::Calravel.Mds.Android.MdsException? p0)
		{
			this.p0 = p0;
		}

		global::Calravel.Mds.Android.MdsException? p0;
		public global::Calravel.Mds.Android.MdsException? P0 {
			get { return p0; }
		}
	}

	/// <summary>
	/// The registered name is the Java class backing this managed object; Java code handed this
	/// object calls into it, and the calls end in the methods below.
	/// </summary>
	[global::Android.Runtime.Register ("mono/com/movesense/mds/MdsConnectionListenerImplementor")]
	sealed class IMdsConnectionListenerImplementor : global::Java.Lang.Object, IMdsConnectionListener {
		/// <summary>
		/// Passed as the sender to every handler, set once by whoever creates the implementor.
		/// </summary>
		object sender;

		/// <summary>
		/// Construction is split around the base call: StartCreateInstance yields a handle that the
		/// base takes over with TransferLocalRef, and FinishCreateInstance completes it with the
		/// same no-argument signature once the managed peer holds that handle.
		/// </summary>
		public IMdsConnectionListenerImplementor (object sender) :
			base (
				global::Android.Runtime.JNIEnv.StartCreateInstance ("mono/com/movesense/mds/MdsConnectionListenerImplementor", "()V"),
				JniHandleOwnership.TransferLocalRef)
		{
			global::Android.Runtime.JNIEnv.FinishCreateInstance (base.Handle, "()V");
			this.sender = sender;
		}

		public void OnConnect (string? p0)
		{
			// The field is copied to a local first, so a handler cleared on another thread between
			// the check and the call cannot cause a call through null.
			EventHandler<global::Calravel.Mds.Android.ConnectEventArgs>? __h = OnConnectHandler;
			// With no handler attached the callback is dropped; with several combined, they run in
			// the order they were added.
			if (__h != null)
				__h (sender, new global::Calravel.Mds.Android.ConnectEventArgs (p0));
		}
		/// <summary>
		/// A public delegate field rather than an event, so callers combine or remove handlers with
		/// += and -= directly on it.
		/// </summary>
		public EventHandler<global::Calravel.Mds.Android.ConnectEventArgs>? OnConnectHandler;

		public void OnConnectionComplete (string? p0, string? p1)
		{
			EventHandler<global::Calravel.Mds.Android.ConnectionCompleteEventArgs>? __h = OnConnectionCompleteHandler;
			if (__h != null)
				__h (sender, new global::Calravel.Mds.Android.ConnectionCompleteEventArgs (p0, p1));
		}
		public EventHandler<global::Calravel.Mds.Android.ConnectionCompleteEventArgs>? OnConnectionCompleteHandler;

		public void OnDisconnect (string? p0)
		{
			EventHandler<global::Calravel.Mds.Android.DisconnectEventArgs>? __h = OnDisconnectHandler;
			if (__h != null)
				__h (sender, new global::Calravel.Mds.Android.DisconnectEventArgs (p0));
		}
		public EventHandler<global::Calravel.Mds.Android.DisconnectEventArgs>? OnDisconnectHandler;

		/// <summary>
		/// Wraps the exception in ErrorEventArgs, distinct from the notification listener's error
		/// args type.
		/// </summary>
		public void OnError (global::Calravel.Mds.Android.MdsException? p0)
		{
			EventHandler<global::Calravel.Mds.Android.ErrorEventArgs>? __h = OnErrorHandler;
			if (__h != null)
				__h (sender, new global::Calravel.Mds.Android.ErrorEventArgs (p0));
		}
		public EventHandler<global::Calravel.Mds.Android.ErrorEventArgs>? OnErrorHandler;
		/// <summary>
		/// True only when all four handler fields are null; with just OnErrorHandler set it returns
		/// false.
		/// </summary>
		internal static bool __IsEmpty (IMdsConnectionListenerImplementor value)
		{
			return value.OnConnectHandler == null && value.OnConnectionCompleteHandler == null && value.OnDisconnectHandler == null && value.OnErrorHandler == null;
		}
	}

	// Metadata.xml XPath interface reference: path="/api/package[@name='com.movesense.mds']/interface[@name='MdsNotificationListener']"
	[global::Android.Runtime.Register ("com/movesense/mds/MdsNotificationListener", DoNotGenerateAcw=true)]
	internal class IMdsNotificationListenerInvoker : global::Java.Lang.Object, IMdsNotificationListener {
		/// <summary>
		/// Same wrapping scheme as IMdsConnectionListenerInvoker, applied to the two-method
		/// notification interface.
		/// </summary>
		static readonly global::Java.Interop.JniPeerMembers _members = new global::Android.Runtime.XAPeerMembers ("com/movesense/mds/MdsNotificationListener", typeof (IMdsNotificationListenerInvoker));

		static IntPtr java_class_ref {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Global reference to the wrapped object's class, owned by this instance and freed in
		/// Dispose.
		/// </summary>
		IntPtr class_ref;

		public static IMdsNotificationListener GetObject (IntPtr handle, JniHandleOwnership transfer)
		{
			return global::Java.Lang.Object.GetObject<IMdsNotificationListener> (handle, transfer);
		}

		static IntPtr Validate (IntPtr handle)
		{
			// Rejects handles whose object is not an instance of the notification interface before
			// the base constructor keeps them.
			if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new InvalidCastException (
				    string.Format (
				        "Unable to convert instance of type '{0}' to type '{1}'.",
				        JNIEnv.GetClassNameFromInstance (handle),
				        "com.movesense.mds.MdsNotificationListener"));
			return handle;
		}

		protected override void Dispose (bool disposing)
		{
			if (this.class_ref != IntPtr.Zero)
				JNIEnv.DeleteGlobalRef (this.class_ref);
			this.class_ref = IntPtr.Zero;
			base.Dispose (disposing);
		}

		public IMdsNotificationListenerInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			IntPtr local_ref = JNIEnv.GetObjectClass (Handle);
			this.class_ref = JNIEnv.NewGlobalRef (local_ref);
			JNIEnv.DeleteLocalRef (local_ref);
		}

		/// <summary>
		/// A separate static cache from the connection invoker's field of the same name; each class
		/// registers its own onError handler.
		/// </summary>
		static Delegate cb_onError_Lcom_movesense_mds_MdsException_;
		static Delegate GetOnError_Lcom_movesense_mds_MdsException_Handler ()
		{
			if (cb_onError_Lcom_movesense_mds_MdsException_ == null)
				cb_onError_Lcom_movesense_mds_MdsException_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_OnError_Lcom_movesense_mds_MdsException_);
			return cb_onError_Lcom_movesense_mds_MdsException_;
		}

		/// <summary>
		/// Resolves the managed listener and the exception wrapper without taking ownership of
		/// either Java reference, then dispatches OnError.
		/// </summary>
		static void n_OnError_Lcom_movesense_mds_MdsException_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Calravel.Mds.Android.IMdsNotificationListener __this = global::Java.Lang.Object.GetObject<global::Calravel.Mds.Android.IMdsNotificationListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::Calravel.Mds.Android.MdsException? p0 = global::Java.Lang.Object.GetObject<global::Calravel.Mds.Android.MdsException> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.OnError (p0);
		}

		IntPtr id_onError_Lcom_movesense_mds_MdsException_;
		public unsafe void OnError (global::Calravel.Mds.Android.MdsException? p0)
		{
			if (id_onError_Lcom_movesense_mds_MdsException_ == IntPtr.Zero)
				id_onError_Lcom_movesense_mds_MdsException_ = JNIEnv.GetMethodID (class_ref, "onError", "(Lcom/movesense/mds/MdsException;)V");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Throwable) p0).Handle);
			JNIEnv.CallVoidMethod  (Handle, id_onError_Lcom_movesense_mds_MdsException_, __args);
		}

		static Delegate cb_onNotification_Ljava_lang_String_;
		static Delegate GetOnNotification_Ljava_lang_String_Handler ()
		{
			if (cb_onNotification_Ljava_lang_String_ == null)
				cb_onNotification_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_OnNotification_Ljava_lang_String_);
			return cb_onNotification_Ljava_lang_String_;
		}

		/// <summary>
		/// Called from Java with one string; a null Java string arrives as null and is passed on
		/// unchanged.
		/// </summary>
		static void n_OnNotification_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Calravel.Mds.Android.IMdsNotificationListener __this = global::Java.Lang.Object.GetObject<global::Calravel.Mds.Android.IMdsNotificationListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			string? p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.OnNotification (p0);
		}

		IntPtr id_onNotification_Ljava_lang_String_;
		/// <summary>
		/// Creates a local string reference, calls onNotification through the cached method ID,
		/// then deletes that reference.
		/// </summary>
		public unsafe void OnNotification (string? p0)
		{
			if (id_onNotification_Ljava_lang_String_ == IntPtr.Zero)
				id_onNotification_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "onNotification", "(Ljava/lang/String;)V");
			IntPtr native_p0 = JNIEnv.NewString (p0);
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (native_p0);
			JNIEnv.CallVoidMethod  (Handle, id_onNotification_Ljava_lang_String_, __args);
			JNIEnv.DeleteLocalRef (native_p0);
		}

	}

	/// <summary>
	/// A distinct type from ErrorEventArgs, so handlers for the two listeners' errors have
	/// different signatures even though both carry an MdsException.
	/// </summary>
	public class NotificationListenerErrorEventArgs : global::System.EventArgs {

		public NotificationListenerErrorEventArgs (global::Calravel.Mds.Android.MdsException? p0)
		{
			this.p0 = p0;
		}

		global::Calravel.Mds.Android.MdsException? p0;
		public global::Calravel.Mds.Android.MdsException? P0 {
			get { return p0; }
		}
	}

	/// <summary>
	/// Holds the string Java passed to onNotification; P0 may be null.
	/// </summary>
	public class NotificationEventArgs : global::System.EventArgs {

		public NotificationEventArgs (string? p0)
		{
			this.p0 = p0;
		}

		string? p0;
		public string? P0 {
			get { return p0; }
		}
	}

	/// <summary>
	/// The Java class registered here backs this object, so notification callbacks from Java land
	/// in OnError and OnNotification below.
	/// </summary>
	[global::Android.Runtime.Register ("mono/com/movesense/mds/MdsNotificationListenerImplementor")]
	sealed class IMdsNotificationListenerImplementor : global::Java.Lang.Object, IMdsNotificationListener {
		object sender;

		public IMdsNotificationListenerImplementor (object sender) :
			base (
				global::Android.Runtime.JNIEnv.StartCreateInstance ("mono/com/movesense/mds/MdsNotificationListenerImplementor", "()V"),
				JniHandleOwnership.TransferLocalRef)
		{
			// Completes the Java object's construction once the base has taken ownership of the
			// handle, then records the sender.
			global::Android.Runtime.JNIEnv.FinishCreateInstance (base.Handle, "()V");
			this.sender = sender;
		}

		public void OnError (global::Calravel.Mds.Android.MdsException? p0)
		{
			EventHandler<global::Calravel.Mds.Android.NotificationListenerErrorEventArgs>? __h = OnErrorHandler;
			if (__h != null)
				__h (sender, new global::Calravel.Mds.Android.NotificationListenerErrorEventArgs (p0));
		}
		public EventHandler<global::Calravel.Mds.Android.NotificationListenerErrorEventArgs>? OnErrorHandler;

		/// <summary>
		/// Raises OnNotificationHandler with the notification string, or does nothing when no
		/// handler is set.
		/// </summary>
		public void OnNotification (string? p0)
		{
			EventHandler<global::Calravel.Mds.Android.NotificationEventArgs>? __h = OnNotificationHandler;
			if (__h != null)
				__h (sender, new global::Calravel.Mds.Android.NotificationEventArgs (p0));
		}
		public EventHandler<global::Calravel.Mds.Android.NotificationEventArgs>? OnNotificationHandler;
		/// <summary>
		/// True only when both handler fields are null; setting either makes it false.
		/// </summary>
		internal static bool __IsEmpty (IMdsNotificationListenerImplementor value)
		{
			return value.OnErrorHandler == null && value.OnNotificationHandler == null;
		}
	}
}
