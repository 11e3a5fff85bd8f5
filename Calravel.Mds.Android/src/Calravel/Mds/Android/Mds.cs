using System;
using Android.Runtime;
using Java.Interop;

namespace Calravel.Mds.Android {

	// Metadata.xml XPath class reference: path="/api/package[@name='com.movesense.mds']/class[@name='Mds']"
	[global::Android.Runtime.Register ("com/movesense/mds/Mds", DoNotGenerateAcw=true)]
	public sealed partial class Mds : global::Java.Lang.Object {

		// Metadata.xml XPath class reference: path="/api/package[@name='com.movesense.mds']/class[@name='Mds.Builder']"
		[global::Android.Runtime.Register ("com/movesense/mds/Mds$Builder", DoNotGenerateAcw=true)]
		public sealed partial class Builder : global::Java.Lang.Object {
			static readonly JniPeerMembers _members = new XAPeerMembers ("com/movesense/mds/Mds$Builder", typeof (Builder));

			public override global::Java.Interop.JniPeerMembers JniPeerMembers {
				get { return _members; }
			}

			protected override IntPtr ThresholdClass {
				get { return _members.JniPeerType.PeerReference.Handle; }
			}

			protected override global::System.Type ThresholdType {
				get { return _members.ManagedPeerType; }
			}

			/// <summary>
			/// This is used when a Java Mds.Builder is wrapped. It creates no Java object.
			/// </summary>
			internal Builder (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
			{
			}

			// Metadata.xml XPath constructor reference: path="/api/package[@name='com.movesense.mds']/class[@name='Mds.Builder']/constructor[@name='Mds.Builder' and count(parameter)=0]"
			[Register (".ctor", "()V", "")]
			public unsafe Builder () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
			{
				const string __id = "()V";

				// A handle is already set when the Java object exists and only its managed peer is
				// being built. Going on would create a second Java object.
				if (((global::Java.Lang.Object) this).Handle != IntPtr.Zero)
					return;

				// The steps run in this order: allocate, take ownership of the local ref, then run
				// the Java constructor. Setting the handle first lets calls made during
				// construction find this peer.
				var __r = _members.InstanceMethods.StartCreateInstance (__id, ((object) this).GetType (), null);
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance (__id, this, null);
			}

			// Metadata.xml XPath method reference: path="/api/package[@name='com.movesense.mds']/class[@name='Mds.Builder']/method[@name='build' and count(parameter)=1 and parameter[1][@type='android.content.Context']]"
			[Register ("build", "(Landroid/content/Context;)Lcom/movesense/mds/Mds;", "")]
			public unsafe global::Calravel.Mds.Android.Mds? Build (global::Android.Content.Context? context)
			{
				const string __id = "build.(Landroid/content/Context;)Lcom/movesense/mds/Mds;";
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					// A null context is passed to Java as a null reference.
					__args [0] = new JniArgumentValue ((context == null) ? IntPtr.Zero : ((global::Java.Lang.Object) context).Handle);
					var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, __args);
					// The returned peer takes over the local ref and frees it.
					return global::Java.Lang.Object.GetObject<global::Calravel.Mds.Android.Mds> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
					// This keeps the managed context reachable until the Java call returns, so its
					// handle stays valid during the call.
					global::System.GC.KeepAlive (context);
				}
			}
		}

		static readonly JniPeerMembers _members = new XAPeerMembers ("com/movesense/mds/Mds", typeof (Mds));

		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		internal Mds (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.movesense.mds']/class[@name='Mds']/method[@name='connect' and count(parameter)=2 and parameter[1][@type='java.lang.String'] and parameter[2][@type='com.movesense.mds.MdsConnectionListener']]"
		[Register ("connect", "(Ljava/lang/String;Lcom/movesense/mds/MdsConnectionListener;)V", "")]
		public unsafe void Connect (string? macAddress, global::Calravel.Mds.Android.IMdsConnectionListener? listener)
		{
			const string __id = "connect.(Ljava/lang/String;Lcom/movesense/mds/MdsConnectionListener;)V";
			// The Java string is a local ref. It is deleted in finally, so it is freed even when
			// connect throws.
			IntPtr native_macAddress = JNIEnv.NewString (macAddress);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (native_macAddress);
				__args [1] = new JniArgumentValue ((listener == null) ? IntPtr.Zero : ((global::Java.Lang.Object) listener).Handle);
				_members.InstanceMethods.InvokeAbstractVoidMethod (__id, this, __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_macAddress);
				// The listener is kept reachable only until connect returns.
				global::System.GC.KeepAlive (listener);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.movesense.mds']/class[@name='Mds']/method[@name='disconnect' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("disconnect", "(Ljava/lang/String;)V", "")]
		public unsafe void Disconnect (string? macAddress)
		{
			const string __id = "disconnect.(Ljava/lang/String;)V";
			IntPtr native_macAddress = JNIEnv.NewString (macAddress);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_macAddress);
				_members.InstanceMethods.InvokeAbstractVoidMethod (__id, this, __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_macAddress);
			}
		}

		/// <summary>
		/// get, put, post and delete share one shape: the uri, the contract (the request's JSON)
		/// and the listener that gets the answer.
		/// </summary>
		unsafe void Request (string methodId, string? uri, string? contract, global::Calravel.Mds.Android.IMdsResponseListener? listener)
		{
			// Each string becomes its own local ref and must be deleted after the call.
			IntPtr native_uri = JNIEnv.NewString (uri);
			IntPtr native_contract = JNIEnv.NewString (contract);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [3];
				__args [0] = new JniArgumentValue (native_uri);
				__args [1] = new JniArgumentValue (native_contract);
				__args [2] = new JniArgumentValue ((listener == null) ? IntPtr.Zero : ((global::Java.Lang.Object) listener).Handle);
				// methodId is the encoded "name.signature" string, for example
				// "get.(Ljava/lang/String;Ljava/lang/String;Lcom/movesense/mds/MdsResponseListener;)V".
				_members.InstanceMethods.InvokeAbstractVoidMethod (methodId, this, __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_uri);
				JNIEnv.DeleteLocalRef (native_contract);
				global::System.GC.KeepAlive (listener);
			}
		}

		/// <summary>
		/// This name and signature must match the encoded string passed to Request, or a different
		/// Java method is looked up.
		/// </summary>
		[Register ("get", "(Ljava/lang/String;Ljava/lang/String;Lcom/movesense/mds/MdsResponseListener;)V", "")]
		public void Get (string? uri, string? contract, global::Calravel.Mds.Android.IMdsResponseListener? listener)
			=> Request ("get.(Ljava/lang/String;Ljava/lang/String;Lcom/movesense/mds/MdsResponseListener;)V", uri, contract, listener);

		[Register ("put", "(Ljava/lang/String;Ljava/lang/String;Lcom/movesense/mds/MdsResponseListener;)V", "")]
		public void Put (string? uri, string? contract, global::Calravel.Mds.Android.IMdsResponseListener? listener)
			=> Request ("put.(Ljava/lang/String;Ljava/lang/String;Lcom/movesense/mds/MdsResponseListener;)V", uri, contract, listener);

		[Register ("post", "(Ljava/lang/String;Ljava/lang/String;Lcom/movesense/mds/MdsResponseListener;)V", "")]
		public void Post (string? uri, string? contract, global::Calravel.Mds.Android.IMdsResponseListener? listener)
			=> Request ("post.(Ljava/lang/String;Ljava/lang/String;Lcom/movesense/mds/MdsResponseListener;)V", uri, contract, listener);

		[Register ("delete", "(Ljava/lang/String;Ljava/lang/String;Lcom/movesense/mds/MdsResponseListener;)V", "")]
		public void Delete (string? uri, string? contract, global::Calravel.Mds.Android.IMdsResponseListener? listener)
			=> Request ("delete.(Ljava/lang/String;Ljava/lang/String;Lcom/movesense/mds/MdsResponseListener;)V", uri, contract, listener);

		// Metadata.xml XPath method reference: path="/api/package[@name='com.movesense.mds']/class[@name='Mds']/method[@name='subscribe' and count(parameter)=3 and parameter[1][@type='java.lang.String'] and parameter[2][@type='java.lang.String'] and parameter[3][@type='com.movesense.mds.MdsNotificationListener']]"
		[Register ("subscribe", "(Ljava/lang/String;Ljava/lang/String;Lcom/movesense/mds/MdsNotificationListener;)Lcom/movesense/mds/MdsSubscription;", "")]
		public unsafe global::Calravel.Mds.Android.IMdsSubscription? Subscribe (string? uri, string? contract, global::Calravel.Mds.Android.IMdsNotificationListener? listener)
		{
			const string __id = "subscribe.(Ljava/lang/String;Ljava/lang/String;Lcom/movesense/mds/MdsNotificationListener;)Lcom/movesense/mds/MdsSubscription;";
			IntPtr native_uri = JNIEnv.NewString (uri);
			IntPtr native_contract = JNIEnv.NewString (contract);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [3];
				__args [0] = new JniArgumentValue (native_uri);
				__args [1] = new JniArgumentValue (native_contract);
				__args [2] = new JniArgumentValue ((listener == null) ? IntPtr.Zero : ((global::Java.Lang.Object) listener).Handle);
				// All three arguments are passed in the order the signature gives: uri, contract,
				// listener.
				var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, __args);
				// Register on IMdsSubscription names IMdsSubscriptionInvoker, so the Java result
				// is wrapped in that invoker. The invoker takes ownership of the local ref.
				return global::Java.Lang.Object.GetObject<global::Calravel.Mds.Android.IMdsSubscription> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				JNIEnv.DeleteLocalRef (native_uri);
				JNIEnv.DeleteLocalRef (native_contract);
				global::System.GC.KeepAlive (listener);
			}
		}
	}
}
