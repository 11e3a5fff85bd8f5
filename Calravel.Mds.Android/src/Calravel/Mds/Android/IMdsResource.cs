/*
 * Lets .NET code call a Java MdsResource object, and lets Java call a .NET implementation of it.
 * IMdsResource declares the interface. Its Register attributes tie each Java method name and JNI
 * signature to a handler getter in IMdsResourceInvoker. A .NET call on the invoker turns its
 * arguments into JNI values and calls the Java object through a method ID, cached per method and
 * looked up on the object's own class. A Java call into a .NET implementation goes through a
 * static n_ function. That function finds the managed peer, converts the arguments, calls the
 * interface method and returns any result as a local JNI reference.
 */
using System;
using System.Text;
using Android.Runtime;
using Java.Interop;

#pragma warning disable 1591

namespace Calravel.Mds.Android {
	// Metadata.xml XPath interface reference: path="/api/package[@name='com.movesense.mds']/interface[@name='MdsResource']"
	[Register ("com/movesense/mds/MdsResource", "", "Calravel.Mds.Android.IMdsResourceInvoker")]
	public partial interface IMdsResource : IJavaObject, IJavaPeerable {
		/// <summary>
		/// Each Register entry gives the Java method name, its exact JNI signature, and the static
		/// handler getter and assembly the runtime uses when Java calls into a .NET implementation.
		/// If a getter is renamed without updating this string, Java calls no longer reach managed
		/// code.
		/// </summary>
		[Register ("delete", "(Landroid/net/Uri;Ljava/lang/String;)Lcom/movesense/mds/MdsResponse;", "GetDelete_Landroid_net_Uri_Ljava_lang_String_Handler:Calravel.Mds.Android.IMdsResourceInvoker, Calravel.Mds.Android")]
		global::Calravel.Mds.Android.MdsResponse Delete (global::Android.Net.Uri? p0, string? p1);

		/// <summary>
		/// get, post, the string put, subscribe and unsubscribe share this shape. Each takes a Uri
		/// and a string, returns an MdsResponse, and differs from the others only by its Java
		/// method name.
		/// </summary>
		[Register ("get", "(Landroid/net/Uri;Ljava/lang/String;)Lcom/movesense/mds/MdsResponse;", "GetGet_Landroid_net_Uri_Ljava_lang_String_Handler:Calravel.Mds.Android.IMdsResourceInvoker, Calravel.Mds.Android")]
		global::Calravel.Mds.Android.MdsResponse Get (global::Android.Net.Uri? p0, string? p1);

		/// <summary>
		/// onError and onResourceReady return void, so their handlers return nothing to Java and
		/// the invoker calls them with CallVoidMethod.
		/// </summary>
		[Register ("onError", "(Lcom/movesense/mds/MdsException;)V", "GetOnError_Lcom_movesense_mds_MdsException_Handler:Calravel.Mds.Android.IMdsResourceInvoker, Calravel.Mds.Android")]
		void OnError (global::Calravel.Mds.Android.MdsException? p0);

		[Register ("onResourceReady", "()V", "GetOnResourceReadyHandler:Calravel.Mds.Android.IMdsResourceInvoker, Calravel.Mds.Android")]
		void OnResourceReady ();

		[Register ("post", "(Landroid/net/Uri;Ljava/lang/String;)Lcom/movesense/mds/MdsResponse;", "GetPost_Landroid_net_Uri_Ljava_lang_String_Handler:Calravel.Mds.Android.IMdsResourceInvoker, Calravel.Mds.Android")]
		global::Calravel.Mds.Android.MdsResponse Post (global::Android.Net.Uri? p0, string? p1);

		/// <summary>
		/// The byte array put takes two Java long values (JNI code J) after the array. The [BJJ
		/// string must match the Java method exactly, or GetMethodID cannot resolve it.
		/// </summary>
		[Register ("put", "(Landroid/net/Uri;[BJJ)Lcom/movesense/mds/MdsResponse;", "GetPut_Landroid_net_Uri_arrayBJJHandler:Calravel.Mds.Android.IMdsResourceInvoker, Calravel.Mds.Android")]
		global::Calravel.Mds.Android.MdsResponse Put (global::Android.Net.Uri? p0, byte[]? p1, long p2, long p3);

		/// <summary>
		/// This overload and the byte array one share the Java name put. They are told apart only
		/// by their JNI signatures and their separate handler getter names.
		/// </summary>
		[Register ("put", "(Landroid/net/Uri;Ljava/lang/String;)Lcom/movesense/mds/MdsResponse;", "GetPut_Landroid_net_Uri_Ljava_lang_String_Handler:Calravel.Mds.Android.IMdsResourceInvoker, Calravel.Mds.Android")]
		global::Calravel.Mds.Android.MdsResponse Put (global::Android.Net.Uri? p0, string? p1);

		[Register ("subscribe", "(Landroid/net/Uri;Ljava/lang/String;)Lcom/movesense/mds/MdsResponse;", "GetSubscribe_Landroid_net_Uri_Ljava_lang_String_Handler:Calravel.Mds.Android.IMdsResourceInvoker, Calravel.Mds.Android")]
		global::Calravel.Mds.Android.MdsResponse Subscribe (global::Android.Net.Uri? p0, string? p1);

		[Register ("unsubscribe", "(Landroid/net/Uri;Ljava/lang/String;)Lcom/movesense/mds/MdsResponse;", "GetUnsubscribe_Landroid_net_Uri_Ljava_lang_String_Handler:Calravel.Mds.Android.IMdsResourceInvoker, Calravel.Mds.Android")]
		global::Calravel.Mds.Android.MdsResponse Unsubscribe (global::Android.Net.Uri? p0, string? p1);
	}

	/// <summary>
	/// Wraps a Java object that implements the interface but has no .NET class of its own, so .NET
	/// code can call it as IMdsResource. DoNotGenerateAcw stops a Java callable wrapper from being
	/// built for this class.
	/// </summary>
	[global::Android.Runtime.Register ("com/movesense/mds/MdsResource", DoNotGenerateAcw=true)]
	internal class IMdsResourceInvoker : global::Java.Lang.Object, global::Calravel.Mds.Android.IMdsResource {

		/// <summary>
		/// Global reference to the concrete Java class of the wrapped object. The constructor takes
		/// it and Dispose releases it. Every method ID below is resolved against it, and
		/// ThresholdClass returns it.
		/// </summary>
		IntPtr class_ref;

		/// <summary>
		/// JNI handle of the interface type itself, read from _members. Validate tests incoming
		/// objects against it, unlike class_ref, which is the concrete class.
		/// </summary>
		static IntPtr java_class_ref {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		/// <summary>
		/// Turns a raw JNI handle into an IMdsResource peer. transfer states whether the returned
		/// wrapper takes over the caller's reference.
		/// </summary>
		public static global::Calravel.Mds.Android.IMdsResource? GetObject (IntPtr handle, JniHandleOwnership transfer)
		{
			return global::Java.Lang.Object.GetObject<global::Calravel.Mds.Android.IMdsResource> (handle, transfer);
		}

		/// <summary>
		/// Runs as the base constructor's argument, so a handle whose object does not implement the
		/// interface throws before any wrapper is built. The InvalidCastException message names
		/// both the actual class and the expected one.
		/// </summary>
		static IntPtr Validate (IntPtr handle)
		{
			if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
						JNIEnv.GetClassNameFromInstance (handle), "com.movesense.mds.MdsResource"));
			return handle;
		}

		/// <summary>
		/// Frees the global class reference and zeroes the field before base.Dispose. A repeated
		/// Dispose therefore finds IntPtr.Zero and does not delete the reference twice.
		/// </summary>
		protected override void Dispose (bool disposing)
		{
			if (this.class_ref != IntPtr.Zero)
				JNIEnv.DeleteGlobalRef (this.class_ref);
			this.class_ref = IntPtr.Zero;
			base.Dispose (disposing);
		}

		/// <summary>
		/// Validate(handle) has already run by the time this body starts, so the handle is known to
		/// implement the interface.
		/// </summary>
		public IMdsResourceInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			// GetObjectClass returns a local reference, valid only in the current JNI frame. It is
			// promoted to a global reference so class_ref stays usable on later calls, and the
			// local copy is deleted right away.
			IntPtr local_ref = JNIEnv.GetObjectClass (((global::Java.Lang.Object) this).Handle);
			this.class_ref = JNIEnv.NewGlobalRef (local_ref);
			JNIEnv.DeleteLocalRef (local_ref);
		}

		/// <summary>
		/// Caches the delete handler delegate. Holding it in a static field keeps it from being
		/// garbage collected while native code holds a pointer to it.
		/// </summary>
		static Delegate? cb_delete_Landroid_net_Uri_Ljava_lang_String_;
#pragma warning disable 0169
		/// <summary>
		/// The getter named in delete's Register attribute. It builds the native-callable wrapper
		/// around n_Delete on first request and returns the same delegate afterwards.
		/// </summary>
		static Delegate GetDelete_Landroid_net_Uri_Ljava_lang_String_Handler ()
		{
			if (cb_delete_Landroid_net_Uri_Ljava_lang_String_ == null)
				cb_delete_Landroid_net_Uri_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLL_L) n_Delete_Landroid_net_Uri_Ljava_lang_String_);
			return cb_delete_Landroid_net_Uri_Ljava_lang_String_;
		}

		/// <summary>
		/// Entry point when Java calls delete on a .NET implementation. The this pointer, the Uri
		/// and the string are read with DoNotTransfer, so Java keeps ownership of its references.
		/// The managed Delete's result goes back as a new local reference for Java to own.
		/// </summary>
		static IntPtr n_Delete_Landroid_net_Uri_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
		{
			global::Calravel.Mds.Android.IMdsResource __this = global::Java.Lang.Object.GetObject<global::Calravel.Mds.Android.IMdsResource> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::Android.Net.Uri? p0 = global::Java.Lang.Object.GetObject<global::Android.Net.Uri> (native_p0, JniHandleOwnership.DoNotTransfer);
			string? p1 = JNIEnv.GetString (native_p1, JniHandleOwnership.DoNotTransfer);
			global::Calravel.Mds.Android.MdsResponse __ret = __this.Delete (p0, p1);
			return JNIEnv.ToLocalJniHandle (__ret);
		}
#pragma warning restore 0169

		/// <summary>
		/// Method ID for delete, resolved against class_ref on the first call. It stays IntPtr.Zero
		/// until then and is reused afterwards.
		/// </summary>
		IntPtr id_delete_Landroid_net_Uri_Ljava_lang_String_;
		/// <summary>
		/// Calls the Java delete. p0 goes in by its existing handle, and p1 is copied into a new
		/// Java string. The reply is wrapped with TransferLocalRef, so the returned MdsResponse
		/// takes over and frees that local reference.
		/// </summary>
		public unsafe global::Calravel.Mds.Android.MdsResponse Delete (global::Android.Net.Uri? p0, string? p1)
		{
			if (id_delete_Landroid_net_Uri_Ljava_lang_String_ == IntPtr.Zero)
				id_delete_Landroid_net_Uri_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "delete", "(Landroid/net/Uri;Ljava/lang/String;)Lcom/movesense/mds/MdsResponse;");
			IntPtr native_p1 = JNIEnv.NewString (p1);
			JValue* __args = stackalloc JValue [2];
			__args [0] = new JValue (p0);
			__args [1] = new JValue (native_p1);
			global::Calravel.Mds.Android.MdsResponse __ret = global::Java.Lang.Object.GetObject<global::Calravel.Mds.Android.MdsResponse> (JNIEnv.CallObjectMethod (((global::Java.Lang.Object) this).Handle, id_delete_Landroid_net_Uri_Ljava_lang_String_, __args), JniHandleOwnership.TransferLocalRef);
			// The string's local reference is deleted only after CallObjectMethod returns, because
			// Java may read it throughout the call.
			JNIEnv.DeleteLocalRef (native_p1);
			return __ret;
		}

		/// <summary>
		/// Handler cache for get, built lazily in the same way as delete's.
		/// </summary>
		static Delegate? cb_get_Landroid_net_Uri_Ljava_lang_String_;
#pragma warning disable 0169
		static Delegate GetGet_Landroid_net_Uri_Ljava_lang_String_Handler ()
		{
			if (cb_get_Landroid_net_Uri_Ljava_lang_String_ == null)
				cb_get_Landroid_net_Uri_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLL_L) n_Get_Landroid_net_Uri_Ljava_lang_String_);
			return cb_get_Landroid_net_Uri_Ljava_lang_String_;
		}

		/// <summary>
		/// Java-to-.NET path for get, with the same conversions and ownership rules as n_Delete.
		/// </summary>
		static IntPtr n_Get_Landroid_net_Uri_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
		{
			global::Calravel.Mds.Android.IMdsResource __this = global::Java.Lang.Object.GetObject<global::Calravel.Mds.Android.IMdsResource> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::Android.Net.Uri? p0 = global::Java.Lang.Object.GetObject<global::Android.Net.Uri> (native_p0, JniHandleOwnership.DoNotTransfer);
			string? p1 = JNIEnv.GetString (native_p1, JniHandleOwnership.DoNotTransfer);
			global::Calravel.Mds.Android.MdsResponse __ret = __this.Get (p0, p1);
			return JNIEnv.ToLocalJniHandle (__ret);
		}
#pragma warning restore 0169

		IntPtr id_get_Landroid_net_Uri_Ljava_lang_String_;
		/// <summary>
		/// Calls the Java get. The lookup, string copy and reply handling follow Delete step for
		/// step.
		/// </summary>
		public unsafe global::Calravel.Mds.Android.MdsResponse Get (global::Android.Net.Uri? p0, string? p1)
		{
			if (id_get_Landroid_net_Uri_Ljava_lang_String_ == IntPtr.Zero)
				id_get_Landroid_net_Uri_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "get", "(Landroid/net/Uri;Ljava/lang/String;)Lcom/movesense/mds/MdsResponse;");
			IntPtr native_p1 = JNIEnv.NewString (p1);
			JValue* __args = stackalloc JValue [2];
			__args [0] = new JValue (p0);
			__args [1] = new JValue (native_p1);
			global::Calravel.Mds.Android.MdsResponse __ret = global::Java.Lang.Object.GetObject<global::Calravel.Mds.Android.MdsResponse> (JNIEnv.CallObjectMethod (((global::Java.Lang.Object) this).Handle, id_get_Landroid_net_Uri_Ljava_lang_String_, __args), JniHandleOwnership.TransferLocalRef);
			JNIEnv.DeleteLocalRef (native_p1);
			return __ret;
		}

		/// <summary>
		/// Handler cache for onError.
		/// </summary>
		static Delegate? cb_onError_Lcom_movesense_mds_MdsException_;
#pragma warning disable 0169
		static Delegate GetOnError_Lcom_movesense_mds_MdsException_Handler ()
		{
			if (cb_onError_Lcom_movesense_mds_MdsException_ == null)
				cb_onError_Lcom_movesense_mds_MdsException_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_OnError_Lcom_movesense_mds_MdsException_);
			return cb_onError_Lcom_movesense_mds_MdsException_;
		}

		/// <summary>
		/// Only the exception is converted here; there is no result to hand back. A null exception
		/// from Java arrives as a null p0.
		/// </summary>
		static void n_OnError_Lcom_movesense_mds_MdsException_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Calravel.Mds.Android.IMdsResource __this = global::Java.Lang.Object.GetObject<global::Calravel.Mds.Android.IMdsResource> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::Calravel.Mds.Android.MdsException? p0 = global::Java.Lang.Object.GetObject<global::Calravel.Mds.Android.MdsException> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.OnError (p0);
		}
#pragma warning restore 0169

		IntPtr id_onError_Lcom_movesense_mds_MdsException_;
		/// <summary>
		/// Passes the exception by handle to the Java onError. No new local reference is made, so
		/// nothing is deleted afterwards.
		/// </summary>
		public unsafe void OnError (global::Calravel.Mds.Android.MdsException? p0)
		{
			if (id_onError_Lcom_movesense_mds_MdsException_ == IntPtr.Zero)
				id_onError_Lcom_movesense_mds_MdsException_ = JNIEnv.GetMethodID (class_ref, "onError", "(Lcom/movesense/mds/MdsException;)V");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			JNIEnv.CallVoidMethod (((global::Java.Lang.Object) this).Handle, id_onError_Lcom_movesense_mds_MdsException_, __args);
		}

		/// <summary>
		/// Handler cache for onResourceReady.
		/// </summary>
		static Delegate? cb_onResourceReady;
#pragma warning disable 0169
		static Delegate GetOnResourceReadyHandler ()
		{
			if (cb_onResourceReady == null)
				cb_onResourceReady = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_V) n_OnResourceReady);
			return cb_onResourceReady;
		}

		/// <summary>
		/// Receives only env and this, matching the ()V signature, and forwards straight to the
		/// managed OnResourceReady.
		/// </summary>
		static void n_OnResourceReady (IntPtr jnienv, IntPtr native__this)
		{
			global::Calravel.Mds.Android.IMdsResource __this = global::Java.Lang.Object.GetObject<global::Calravel.Mds.Android.IMdsResource> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.OnResourceReady ();
		}
#pragma warning restore 0169

		IntPtr id_onResourceReady;
		/// <summary>
		/// Calls the Java onResourceReady through the CallVoidMethod overload that takes no
		/// argument array, since the method has no parameters.
		/// </summary>
		public unsafe void OnResourceReady ()
		{
			if (id_onResourceReady == IntPtr.Zero)
				id_onResourceReady = JNIEnv.GetMethodID (class_ref, "onResourceReady", "()V");
			JNIEnv.CallVoidMethod (((global::Java.Lang.Object) this).Handle, id_onResourceReady);
		}

		/// <summary>
		/// Handler cache for post.
		/// </summary>
		static Delegate? cb_post_Landroid_net_Uri_Ljava_lang_String_;
#pragma warning disable 0169
		static Delegate GetPost_Landroid_net_Uri_Ljava_lang_String_Handler ()
		{
			if (cb_post_Landroid_net_Uri_Ljava_lang_String_ == null)
				cb_post_Landroid_net_Uri_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLL_L) n_Post_Landroid_net_Uri_Ljava_lang_String_);
			return cb_post_Landroid_net_Uri_Ljava_lang_String_;
		}

		/// <summary>
		/// Java-to-.NET path for post, converting the Uri and string the same way as n_Delete.
		/// </summary>
		static IntPtr n_Post_Landroid_net_Uri_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
		{
			global::Calravel.Mds.Android.IMdsResource __this = global::Java.Lang.Object.GetObject<global::Calravel.Mds.Android.IMdsResource> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::Android.Net.Uri? p0 = global::Java.Lang.Object.GetObject<global::Android.Net.Uri> (native_p0, JniHandleOwnership.DoNotTransfer);
			string? p1 = JNIEnv.GetString (native_p1, JniHandleOwnership.DoNotTransfer);
			global::Calravel.Mds.Android.MdsResponse __ret = __this.Post (p0, p1);
			return JNIEnv.ToLocalJniHandle (__ret);
		}
#pragma warning restore 0169

		IntPtr id_post_Landroid_net_Uri_Ljava_lang_String_;
		/// <summary>
		/// Calls the Java post with the same string copy and TransferLocalRef reply handling as
		/// Delete.
		/// </summary>
		public unsafe global::Calravel.Mds.Android.MdsResponse Post (global::Android.Net.Uri? p0, string? p1)
		{
			if (id_post_Landroid_net_Uri_Ljava_lang_String_ == IntPtr.Zero)
				id_post_Landroid_net_Uri_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "post", "(Landroid/net/Uri;Ljava/lang/String;)Lcom/movesense/mds/MdsResponse;");
			IntPtr native_p1 = JNIEnv.NewString (p1);
			JValue* __args = stackalloc JValue [2];
			__args [0] = new JValue (p0);
			__args [1] = new JValue (native_p1);
			global::Calravel.Mds.Android.MdsResponse __ret = global::Java.Lang.Object.GetObject<global::Calravel.Mds.Android.MdsResponse> (JNIEnv.CallObjectMethod (((global::Java.Lang.Object) this).Handle, id_post_Landroid_net_Uri_Ljava_lang_String_, __args), JniHandleOwnership.TransferLocalRef);
			JNIEnv.DeleteLocalRef (native_p1);
			return __ret;
		}

		/// <summary>
		/// Handler cache for the byte array put. Its marshal delegate type differs from the string
		/// methods' because it also carries the two long arguments.
		/// </summary>
		static Delegate? cb_put_Landroid_net_Uri_arrayBJJ;
#pragma warning disable 0169
		static Delegate GetPut_Landroid_net_Uri_arrayBJJHandler ()
		{
			if (cb_put_Landroid_net_Uri_arrayBJJ == null)
				cb_put_Landroid_net_Uri_arrayBJJ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLLJJ_L) n_Put_Landroid_net_Uri_arrayBJJ);
			return cb_put_Landroid_net_Uri_arrayBJJ;
		}

		/// <summary>
		/// Java-to-.NET path for the byte array put. The Java array is copied into a new managed
		/// byte[], and the managed Put may change it. Afterwards the contents are copied back into
		/// the Java array so Java sees the changes. p2 and p3 pass through unchanged. A null Java
		/// array yields a null p1, and no copy-back is done.
		/// </summary>
		static IntPtr n_Put_Landroid_net_Uri_arrayBJJ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1, long p2, long p3)
		{
			global::Calravel.Mds.Android.IMdsResource __this = global::Java.Lang.Object.GetObject<global::Calravel.Mds.Android.IMdsResource> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::Android.Net.Uri? p0 = global::Java.Lang.Object.GetObject<global::Android.Net.Uri> (native_p0, JniHandleOwnership.DoNotTransfer);
			byte[]? p1 = (byte[]?) JNIEnv.GetArray (native_p1, JniHandleOwnership.DoNotTransfer, typeof (byte));
			// The result is turned into a local reference before the copy-back, so the managed
			// call has already finished when the array is written back.
			IntPtr __ret = JNIEnv.ToLocalJniHandle (__this.Put (p0, p1, p2, p3));
			if (p1 != null)
				JNIEnv.CopyArray (p1, native_p1);
			return __ret;
		}
#pragma warning restore 0169

		IntPtr id_put_Landroid_net_Uri_arrayBJJ;
		/// <summary>
		/// .NET-to-Java path for the byte array put. p1 is copied into a new Java array before the
		/// call. Afterwards the Java array is copied back into p1, so changes made on the Java side
		/// reach the caller, and only then is the local array reference deleted.
		/// </summary>
		public unsafe global::Calravel.Mds.Android.MdsResponse Put (global::Android.Net.Uri? p0, byte[]? p1, long p2, long p3)
		{
			if (id_put_Landroid_net_Uri_arrayBJJ == IntPtr.Zero)
				id_put_Landroid_net_Uri_arrayBJJ = JNIEnv.GetMethodID (class_ref, "put", "(Landroid/net/Uri;[BJJ)Lcom/movesense/mds/MdsResponse;");
			IntPtr native_p1 = JNIEnv.NewArray (p1);
			JValue* __args = stackalloc JValue [4];
			__args [0] = new JValue (p0);
			__args [1] = new JValue (native_p1);
			// p2 and p3 follow the array in the order the [BJJ signature lists them.
			__args [2] = new JValue (p2);
			__args [3] = new JValue (p3);
			global::Calravel.Mds.Android.MdsResponse __ret = global::Java.Lang.Object.GetObject<global::Calravel.Mds.Android.MdsResponse> (JNIEnv.CallObjectMethod (((global::Java.Lang.Object) this).Handle, id_put_Landroid_net_Uri_arrayBJJ, __args), JniHandleOwnership.TransferLocalRef);
			if (p1 != null) {
				// The copy-back must come before DeleteLocalRef, since the Java array cannot be
				// read after its reference is deleted.
				JNIEnv.CopyArray (native_p1, p1);
				JNIEnv.DeleteLocalRef (native_p1);
			}
			return __ret;
		}

		static Delegate? cb_put_Landroid_net_Uri_Ljava_lang_String_;
#pragma warning disable 0169
		static Delegate GetPut_Landroid_net_Uri_Ljava_lang_String_Handler ()
		{
			if (cb_put_Landroid_net_Uri_Ljava_lang_String_ == null)
				cb_put_Landroid_net_Uri_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLL_L) n_Put_Landroid_net_Uri_Ljava_lang_String_);
			return cb_put_Landroid_net_Uri_Ljava_lang_String_;
		}

		/// <summary>
		/// Java-to-.NET path for the string put. The distinct name keeps it apart from the byte
		/// array handler.
		/// </summary>
		static IntPtr n_Put_Landroid_net_Uri_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
		{
			global::Calravel.Mds.Android.IMdsResource __this = global::Java.Lang.Object.GetObject<global::Calravel.Mds.Android.IMdsResource> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::Android.Net.Uri? p0 = global::Java.Lang.Object.GetObject<global::Android.Net.Uri> (native_p0, JniHandleOwnership.DoNotTransfer);
			string? p1 = JNIEnv.GetString (native_p1, JniHandleOwnership.DoNotTransfer);
			global::Calravel.Mds.Android.MdsResponse __ret = __this.Put (p0, p1);
			return JNIEnv.ToLocalJniHandle (__ret);
		}
#pragma warning restore 0169

		IntPtr id_put_Landroid_net_Uri_Ljava_lang_String_;
		/// <summary>
		/// Calls the Java string put. This ID is cached separately from the byte array overload's
		/// because the two resolve to different JNI signatures.
		/// </summary>
		public unsafe global::Calravel.Mds.Android.MdsResponse Put (global::Android.Net.Uri? p0, string? p1)
		{
			if (id_put_Landroid_net_Uri_Ljava_lang_String_ == IntPtr.Zero)
				id_put_Landroid_net_Uri_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "put", "(Landroid/net/Uri;Ljava/lang/String;)Lcom/movesense/mds/MdsResponse;");
			IntPtr native_p1 = JNIEnv.NewString (p1);
			JValue* __args = stackalloc JValue [2];
			__args [0] = new JValue (p0);
			__args [1] = new JValue (native_p1);
			global::Calravel.Mds.Android.MdsResponse __ret = global::Java.Lang.Object.GetObject<global::Calravel.Mds.Android.MdsResponse> (JNIEnv.CallObjectMethod (((global::Java.Lang.Object) this).Handle, id_put_Landroid_net_Uri_Ljava_lang_String_, __args), JniHandleOwnership.TransferLocalRef);
			JNIEnv.DeleteLocalRef (native_p1);
			return __ret;
		}

		/// <summary>
		/// Handler cache for subscribe.
		/// </summary>
		static Delegate? cb_subscribe_Landroid_net_Uri_Ljava_lang_String_;
#pragma warning disable 0169
		static Delegate GetSubscribe_Landroid_net_Uri_Ljava_lang_String_Handler ()
		{
			if (cb_subscribe_Landroid_net_Uri_Ljava_lang_String_ == null)
				cb_subscribe_Landroid_net_Uri_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLL_L) n_Subscribe_Landroid_net_Uri_Ljava_lang_String_);
			return cb_subscribe_Landroid_net_Uri_Ljava_lang_String_;
		}

		/// <summary>
		/// Java-to-.NET path for subscribe, converting its arguments the same way as n_Delete.
		/// </summary>
		static IntPtr n_Subscribe_Landroid_net_Uri_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
		{
			global::Calravel.Mds.Android.IMdsResource __this = global::Java.Lang.Object.GetObject<global::Calravel.Mds.Android.IMdsResource> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::Android.Net.Uri? p0 = global::Java.Lang.Object.GetObject<global::Android.Net.Uri> (native_p0, JniHandleOwnership.DoNotTransfer);
			string? p1 = JNIEnv.GetString (native_p1, JniHandleOwnership.DoNotTransfer);
			global::Calravel.Mds.Android.MdsResponse __ret = __this.Subscribe (p0, p1);
			return JNIEnv.ToLocalJniHandle (__ret);
		}
#pragma warning restore 0169

		IntPtr id_subscribe_Landroid_net_Uri_Ljava_lang_String_;
		/// <summary>
		/// Calls the Java subscribe with the same string copy and reply handling as Delete.
		/// </summary>
		public unsafe global::Calravel.Mds.Android.MdsResponse Subscribe (global::Android.Net.Uri? p0, string? p1)
		{
			if (id_subscribe_Landroid_net_Uri_Ljava_lang_String_ == IntPtr.Zero)
				id_subscribe_Landroid_net_Uri_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "subscribe", "(Landroid/net/Uri;Ljava/lang/String;)Lcom/movesense/mds/MdsResponse;");
			IntPtr native_p1 = JNIEnv.NewString (p1);
			JValue* __args = stackalloc JValue [2];
			__args [0] = new JValue (p0);
			__args [1] = new JValue (native_p1);
			global::Calravel.Mds.Android.MdsResponse __ret = global::Java.Lang.Object.GetObject<global::Calravel.Mds.Android.MdsResponse> (JNIEnv.CallObjectMethod (((global::Java.Lang.Object) this).Handle, id_subscribe_Landroid_net_Uri_Ljava_lang_String_, __args), JniHandleOwnership.TransferLocalRef);
			JNIEnv.DeleteLocalRef (native_p1);
			return __ret;
		}

		/// <summary>
		/// Handler cache for unsubscribe.
		/// </summary>
		static Delegate? cb_unsubscribe_Landroid_net_Uri_Ljava_lang_String_;
#pragma warning disable 0169
		static Delegate GetUnsubscribe_Landroid_net_Uri_Ljava_lang_String_Handler ()
		{
			if (cb_unsubscribe_Landroid_net_Uri_Ljava_lang_String_ == null)
				cb_unsubscribe_Landroid_net_Uri_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLL_L) n_Unsubscribe_Landroid_net_Uri_Ljava_lang_String_);
			return cb_unsubscribe_Landroid_net_Uri_Ljava_lang_String_;
		}

		/// <summary>
		/// Java-to-.NET path for unsubscribe, converting its arguments the same way as n_Delete.
		/// </summary>
		static IntPtr n_Unsubscribe_Landroid_net_Uri_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
		{
			global::Calravel.Mds.Android.IMdsResource __this = global::Java.Lang.Object.GetObject<global::Calravel.Mds.Android.IMdsResource> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::Android.Net.Uri? p0 = global::Java.Lang.Object.GetObject<global::Android.Net.Uri> (native_p0, JniHandleOwnership.DoNotTransfer);
			string? p1 = JNIEnv.GetString (native_p1, JniHandleOwnership.DoNotTransfer);
			global::Calravel.Mds.Android.MdsResponse __ret = __this.Unsubscribe (p0, p1);
			return JNIEnv.ToLocalJniHandle (__ret);
		}
#pragma warning restore 0169

		IntPtr id_unsubscribe_Landroid_net_Uri_Ljava_lang_String_;
		/// <summary>
		/// Calls the Java unsubscribe with the same string copy and reply handling as Delete.
		/// </summary>
		public unsafe global::Calravel.Mds.Android.MdsResponse Unsubscribe (global::Android.Net.Uri? p0, string? p1)
		{
			if (id_unsubscribe_Landroid_net_Uri_Ljava_lang_String_ == IntPtr.Zero)
				id_unsubscribe_Landroid_net_Uri_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "unsubscribe", "(Landroid/net/Uri;Ljava/lang/String;)Lcom/movesense/mds/MdsResponse;");
			IntPtr native_p1 = JNIEnv.NewString (p1);
			JValue* __args = stackalloc JValue [2];
			__args [0] = new JValue (p0);
			__args [1] = new JValue (native_p1);
			global::Calravel.Mds.Android.MdsResponse __ret = global::Java.Lang.Object.GetObject<global::Calravel.Mds.Android.MdsResponse> (JNIEnv.CallObjectMethod (((global::Java.Lang.Object) this).Handle, id_unsubscribe_Landroid_net_Uri_Ljava_lang_String_, __args), JniHandleOwnership.TransferLocalRef);
			JNIEnv.DeleteLocalRef (native_p1);
			return __ret;
		}

		/// <summary>
		/// Binds the Java interface name to this invoker type. java_class_ref, JniPeerMembers and
		/// ThresholdType all read from it, and as a static readonly initializer it is set before
		/// any of them is used.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/movesense/mds/MdsResource", typeof (IMdsResourceInvoker));

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

	}
}

#pragma warning restore 1591
