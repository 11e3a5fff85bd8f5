/*
 * Binds the Java MdsResponseListener callback interface so Java can report results to .NET
 * listeners and .NET can call Java listeners. The interface declares onError and a one-argument
 * onSuccess for implementers. It also has a two-argument onSuccess with a body, which calls the
 * Java method by name through the interface's own _members. IMdsResponseListenerInvoker wraps Java
 * listeners. Its static n_ handlers carry Java calls into managed implementations, and its
 * instance methods call the Java object through method IDs cached against a class reference it
 * holds until Dispose.
 */
using System;
using System.Text;
using Android.Runtime;
using Java.Interop;

#pragma warning disable 1591

namespace Calravel.Mds.Android {
	// Metadata.xml XPath interface reference: path="/api/package[@name='com.movesense.mds']/interface[@name='MdsResponseListener']"
	[Register ("com/movesense/mds/MdsResponseListener", "", "Calravel.Mds.Android.IMdsResponseListenerInvoker")]
	public interface IMdsResponseListener : IJavaObject, IDisposable, IJavaPeerable {

		/// <summary>
		/// Peer members for the interface type itself. The body of the two-argument OnSuccess uses
		/// them to find and invoke the Java method by its name and signature string.
		/// </summary>
		private static readonly JniPeerMembers _members = new global::Android.Runtime.XAPeerMembers ("com/movesense/mds/MdsResponseListener", typeof (IMdsResponseListener), true);

		// Metadata.xml XPath method reference: path="/api/package[@name='com.movesense.mds']/interface[@name='MdsResponseListener']/method[@name='onError' and count(parameter)=1 and parameter[1][@type='com.movesense.mds.MdsException']]"
		[Register ("onError", "(Lcom/movesense/mds/MdsException;)V", "GetOnError_Lcom_movesense_mds_MdsException_Handler:Calravel.Mds.Android.IMdsResponseListenerInvoker, Calravel.Mds.Android")]
		void OnError (global::Calravel.Mds.Android.MdsException? p0);

		// Metadata.xml XPath method reference: path="/api/package[@name='com.movesense.mds']/interface[@name='MdsResponseListener']/method[@name='onSuccess' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("onSuccess", "(Ljava/lang/String;)V", "GetOnSuccess_Ljava_lang_String_Handler:Calravel.Mds.Android.IMdsResponseListenerInvoker, Calravel.Mds.Android")]
		void OnSuccess (string? data);

		/// <summary>
		/// Handler cache for the two-argument onSuccess. It lives on the interface rather than the
		/// invoker because that method's Register attribute names the interface as the handler's
		/// owner.
		/// </summary>
		private static Delegate? cb_onSuccess_Ljava_lang_String_Lcom_movesense_mds_MdsHeader_;
#pragma warning disable 0169
		private static Delegate GetOnSuccess_Ljava_lang_String_Lcom_movesense_mds_MdsHeader_Handler ()
		{
			if (cb_onSuccess_Ljava_lang_String_Lcom_movesense_mds_MdsHeader_ == null)
				cb_onSuccess_Ljava_lang_String_Lcom_movesense_mds_MdsHeader_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLL_V) n_OnSuccess_Ljava_lang_String_Lcom_movesense_mds_MdsHeader_);
			return cb_onSuccess_Ljava_lang_String_Lcom_movesense_mds_MdsHeader_;
		}

		/// <summary>
		/// Reached when Java calls onSuccess with data and a header. Both are converted with
		/// DoNotTransfer, so Java keeps its references, and the managed two-argument OnSuccess is
		/// called.
		/// </summary>
		private static void n_OnSuccess_Ljava_lang_String_Lcom_movesense_mds_MdsHeader_ (IntPtr jnienv, IntPtr native__this, IntPtr native_data, IntPtr native_header)
		{
			global::Calravel.Mds.Android.IMdsResponseListener __this = global::Java.Lang.Object.GetObject<global::Calravel.Mds.Android.IMdsResponseListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			string? data = JNIEnv.GetString (native_data, JniHandleOwnership.DoNotTransfer);
			global::Calravel.Mds.Android.MdsHeader? header = global::Java.Lang.Object.GetObject<global::Calravel.Mds.Android.MdsHeader> (native_header, JniHandleOwnership.DoNotTransfer);
			__this.OnSuccess (data, header);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.movesense.mds']/interface[@name='MdsResponseListener']/method[@name='onSuccess' and count(parameter)=2 and parameter[1][@type='java.lang.String'] and parameter[2][@type='com.movesense.mds.MdsHeader']]"
		[Register ("onSuccess", "(Ljava/lang/String;Lcom/movesense/mds/MdsHeader;)V", "GetOnSuccess_Ljava_lang_String_Lcom_movesense_mds_MdsHeader_Handler:Calravel.Mds.Android.IMdsResponseListener, Calravel.Mds.Android")]
		public unsafe void OnSuccess (string? data, global::Calravel.Mds.Android.MdsHeader? header)
		{
			// data is copied into a new Java string. The finally block deletes that local
			// reference and keeps header reachable until the Java call returns, even if it throws,
			// so the header's handle is not released mid-call by garbage collection.
			IntPtr native_data = JNIEnv.NewString (data);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (native_data);
				// A null header goes to Java as a null reference.
				__args [1] = new JniArgumentValue (header == null ? IntPtr.Zero : header.Handle);
				_members.InstanceMethods.InvokeVirtualVoidMethod ("onSuccess.(Ljava/lang/String;Lcom/movesense/mds/MdsHeader;)V", this, __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_data);
				GC.KeepAlive (header);
			}
		}

	}
	[global::Android.Runtime.Register ("com/movesense/mds/MdsResponseListener", DoNotGenerateAcw=true)]
	internal partial class IMdsResponseListenerInvoker : global::Java.Lang.Object, IMdsResponseListener {
		/// <summary>
		/// Peer members for the invoker. java_class_ref, JniPeerMembers and ThresholdType read from
		/// them.
		/// </summary>
		static readonly JniPeerMembers _members = new global::Android.Runtime.XAPeerMembers ("com/movesense/mds/MdsResponseListener", typeof (IMdsResponseListenerInvoker));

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
		/// Global reference to the wrapped listener's concrete Java class. Every GetMethodID below
		/// resolves against it, and Dispose releases it.
		/// </summary>
		IntPtr class_ref;

		public static IMdsResponseListener? GetObject (IntPtr handle, JniHandleOwnership transfer)
		{
			return global::Java.Lang.Object.GetObject<IMdsResponseListener> (handle, transfer);
		}

		/// <summary>
		/// Throws InvalidCastException for a handle whose object does not implement the Java
		/// listener interface. Because it runs as the base constructor's argument, no wrapper is
		/// built.
		/// </summary>
		static IntPtr Validate (IntPtr handle)
		{
			if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new InvalidCastException (
				    string.Format (
				        "Unable to convert instance of type '{0}' to type '{1}'.",
				        JNIEnv.GetClassNameFromInstance (handle),
				        "com.movesense.mds.MdsResponseListener"));
			return handle;
		}

		/// <summary>
		/// Frees the class reference once and zeroes the field, so a repeated Dispose does not
		/// delete it twice.
		/// </summary>
		protected override void Dispose (bool disposing)
		{
			if (this.class_ref != IntPtr.Zero)
				JNIEnv.DeleteGlobalRef (this.class_ref);
			this.class_ref = IntPtr.Zero;
			base.Dispose (disposing);
		}

		public IMdsResponseListenerInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			// Promotes the object's class from a local to a global reference so it outlives this
			// JNI frame, then deletes the local one.
			IntPtr local_ref = JNIEnv.GetObjectClass (Handle);
			this.class_ref = JNIEnv.NewGlobalRef (local_ref);
			JNIEnv.DeleteLocalRef (local_ref);
		}

		static Delegate? cb_onError_Lcom_movesense_mds_MdsException_;
		static Delegate GetOnError_Lcom_movesense_mds_MdsException_Handler ()
		{
			if (cb_onError_Lcom_movesense_mds_MdsException_ == null)
				cb_onError_Lcom_movesense_mds_MdsException_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_OnError_Lcom_movesense_mds_MdsException_);
			return cb_onError_Lcom_movesense_mds_MdsException_;
		}

		/// <summary>
		/// Java-to-.NET path for onError. The exception is converted without taking ownership, and
		/// null stays null.
		/// </summary>
		static void n_OnError_Lcom_movesense_mds_MdsException_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Calravel.Mds.Android.IMdsResponseListener __this = global::Java.Lang.Object.GetObject<global::Calravel.Mds.Android.IMdsResponseListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::Calravel.Mds.Android.MdsException? p0 = global::Java.Lang.Object.GetObject<global::Calravel.Mds.Android.MdsException> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.OnError (p0);
		}

		IntPtr id_onError_Lcom_movesense_mds_MdsException_;
		public unsafe void OnError (global::Calravel.Mds.Android.MdsException? p0)
		{
			if (id_onError_Lcom_movesense_mds_MdsException_ == IntPtr.Zero)
				id_onError_Lcom_movesense_mds_MdsException_ = JNIEnv.GetMethodID (class_ref, "onError", "(Lcom/movesense/mds/MdsException;)V");
			JValue* __args = stackalloc JValue [1];
			// Passes the exception by its Throwable handle, or a null reference when p0 is null.
			__args [0] = new JValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Throwable) p0).Handle);
			JNIEnv.CallVoidMethod  (Handle, id_onError_Lcom_movesense_mds_MdsException_, __args);
		}

		static Delegate? cb_onSuccess_Ljava_lang_String_;
		static Delegate GetOnSuccess_Ljava_lang_String_Handler ()
		{
			if (cb_onSuccess_Ljava_lang_String_ == null)
				cb_onSuccess_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_OnSuccess_Ljava_lang_String_);
			return cb_onSuccess_Ljava_lang_String_;
		}

		/// <summary>
		/// Java-to-.NET path for the one-argument onSuccess. It converts only the data string.
		/// </summary>
		static void n_OnSuccess_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_data)
		{
			global::Calravel.Mds.Android.IMdsResponseListener __this = global::Java.Lang.Object.GetObject<global::Calravel.Mds.Android.IMdsResponseListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			string? data = JNIEnv.GetString (native_data, JniHandleOwnership.DoNotTransfer);
			__this.OnSuccess (data);
		}

		IntPtr id_onSuccess_Ljava_lang_String_;
		public unsafe void OnSuccess (string? data)
		{
			if (id_onSuccess_Ljava_lang_String_ == IntPtr.Zero)
				id_onSuccess_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "onSuccess", "(Ljava/lang/String;)V");
			// The data string is copied into a new local Java reference, which is deleted only
			// after the Java call has returned.
			IntPtr native_data = JNIEnv.NewString (data);
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (native_data);
			JNIEnv.CallVoidMethod  (Handle, id_onSuccess_Ljava_lang_String_, __args);
			JNIEnv.DeleteLocalRef (native_data);
		}
	}
}

#pragma warning restore 1591
