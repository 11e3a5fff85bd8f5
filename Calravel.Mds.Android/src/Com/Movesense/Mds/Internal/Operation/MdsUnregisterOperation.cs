/*
 * Wraps a Java queue operation that receives the outcome of an unregister request, either an error
 * or a response header with a data string. Java calls onError and onResponse through the static n_
 * entry points. These turn the JNI handles into managed objects and call the virtual managed
 * methods, so a managed subclass that overrides them sees each result. Calling the managed methods
 * directly forwards to the Java implementation through the shared _members table.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Movesense.Mds.Internal.Operation {
	// Metadata.xml XPath class reference: path="/api/package[@name='com.movesense.mds.internal.operation']/class[@name='MdsUnregisterOperation']"
	[global::Android.Runtime.Register ("com/movesense/mds/internal/operation/MdsUnregisterOperation", DoNotGenerateAcw=true)]
	public class MdsUnregisterOperation : global::Com.Movesense.Mds.Internal.Workqueue.QueueOperation {

		/// <summary>
		/// Lookup table for the Java class; both virtual methods resolve and reuse their member IDs
		/// through it.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/movesense/mds/internal/operation/MdsUnregisterOperation", typeof (MdsUnregisterOperation));

		internal static IntPtr class_ref {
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
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsableAttribute (global::System.ComponentModel.EditorBrowsableState.Never)]
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2077:Target member signature does not contain all annotations from source member signature.", Justification = "https://github.com/dotnet/android/issues/9321")]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Protected so subclasses can wrap an existing Java instance; nothing here creates a new
		/// Java object.
		/// </summary>
		protected MdsUnregisterOperation (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		/// <summary>
		/// Cached in a static field so the same delegate is handed out each time and stays
		/// reachable while Java may call it.
		/// </summary>
		static Delegate? cb_onError_Lcom_movesense_mds_MdsException_;
		[global::Android.Runtime.StaticRegisterAttribute]
		static Delegate GetOnError_Lcom_movesense_mds_MdsException_Handler ()
		{
			if (cb_onError_Lcom_movesense_mds_MdsException_ == null)
				cb_onError_Lcom_movesense_mds_MdsException_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_OnError_Lcom_movesense_mds_MdsException_);
			return cb_onError_Lcom_movesense_mds_MdsException_;
		}

		/// <summary>
		/// Called from Java with borrowed handles (DoNotTransfer); the virtual OnError call reaches
		/// a managed override when there is one.
		/// </summary>
		static void n_OnError_Lcom_movesense_mds_MdsException_ (IntPtr jnienv, IntPtr native__this, IntPtr native_error)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Movesense.Mds.Internal.Operation.MdsUnregisterOperation> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			var error = global::Java.Lang.Object.GetObject<global::Calravel.Mds.Android.MdsException> (native_error, JniHandleOwnership.DoNotTransfer)!;
			__this.OnError (error);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.movesense.mds.internal.operation']/class[@name='MdsUnregisterOperation']/method[@name='onError' and count(parameter)=1 and parameter[1][@type='com.movesense.mds.MdsException']]"
		[Register ("onError", "(Lcom/movesense/mds/MdsException;)V", "GetOnError_Lcom_movesense_mds_MdsException_Handler")]
		public virtual unsafe void OnError (global::Calravel.Mds.Android.MdsException? error)
		{
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue ((error == null) ? IntPtr.Zero : ((global::Java.Lang.Throwable) error).Handle);
				// InvokeVirtualVoidMethod calls virtually when this is exactly
				// MdsUnregisterOperation and non-virtually otherwise, so base.OnError from a
				// managed override reaches the Java code instead of looping back into the
				// override.
				_members.InstanceMethods.InvokeVirtualVoidMethod ("onError.(Lcom/movesense/mds/MdsException;)V", this, __args);
			} finally {
				GC.KeepAlive (error);
			}
		}

		static Delegate? cb_onResponse_Lcom_movesense_mds_MdsHeader_Ljava_lang_String_;
		[global::Android.Runtime.StaticRegisterAttribute]
		static Delegate GetOnResponse_Lcom_movesense_mds_MdsHeader_Ljava_lang_String_Handler ()
		{
			if (cb_onResponse_Lcom_movesense_mds_MdsHeader_Ljava_lang_String_ == null)
				cb_onResponse_Lcom_movesense_mds_MdsHeader_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLL_V) n_OnResponse_Lcom_movesense_mds_MdsHeader_Ljava_lang_String_);
			return cb_onResponse_Lcom_movesense_mds_MdsHeader_Ljava_lang_String_;
		}

		/// <summary>
		/// Both the header and the data string are borrowed from Java; the data may be null and is
		/// passed on as such.
		/// </summary>
		static void n_OnResponse_Lcom_movesense_mds_MdsHeader_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_header, IntPtr native_data)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Movesense.Mds.Internal.Operation.MdsUnregisterOperation> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			var header = global::Java.Lang.Object.GetObject<global::Calravel.Mds.Android.MdsHeader> (native_header, JniHandleOwnership.DoNotTransfer)!;
			string? data = Android.Runtime.JNIEnv.GetString (native_data, JniHandleOwnership.DoNotTransfer);
			__this.OnResponse (header, data);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.movesense.mds.internal.operation']/class[@name='MdsUnregisterOperation']/method[@name='onResponse' and count(parameter)=2 and parameter[1][@type='com.movesense.mds.MdsHeader'] and parameter[2][@type='java.lang.String']]"
		[Register ("onResponse", "(Lcom/movesense/mds/MdsHeader;Ljava/lang/String;)V", "GetOnResponse_Lcom_movesense_mds_MdsHeader_Ljava_lang_String_Handler")]
		public virtual unsafe void OnResponse (global::Calravel.Mds.Android.MdsHeader? header, string? data)
		{
			// The data is copied into a temporary Java string, freed in finally, where the header
			// is also kept alive until the Java call has returned.
			IntPtr native_data = Android.Runtime.JNIEnv.NewString (data);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue ((header == null) ? IntPtr.Zero : ((global::Java.Lang.Object) header).Handle);
				__args [1] = new JniArgumentValue (native_data);
				_members.InstanceMethods.InvokeVirtualVoidMethod ("onResponse.(Lcom/movesense/mds/MdsHeader;Ljava/lang/String;)V", this, __args);
			} finally {
				Android.Runtime.JNIEnv.DeleteLocalRef (native_data);
				GC.KeepAlive (header);
			}
		}
	}
}
