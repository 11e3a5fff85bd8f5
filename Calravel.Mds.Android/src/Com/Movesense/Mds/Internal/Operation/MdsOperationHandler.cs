/*
 * Connects a Java class to .NET so that C# code can call its operation methods and Java code can
 * reach C# overrides of them. Each public virtual method turns its .NET arguments into JNI values
 * and calls the Java method of the same name. Each also has a static connector method and a
 * matching n_ callback, named in its Register attribute. Java calls that reach a C# subclass come
 * in through the n_ callback, which turns the JNI handles back into .NET objects and calls the
 * virtual method. All calls go through the static _members table, which resolves method IDs from
 * encoded "name.(signature)" strings.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Movesense.Mds.Internal.Operation {
	/// <summary>A base class for MDS operation handlers.</summary>
	/// <remarks>Handles operation waiting, times outs.</remarks>
	[global::Android.Runtime.Register ("com/movesense/mds/internal/operation/MdsOperationHandler", DoNotGenerateAcw=true)]
	public class MdsOperationHandler : global::Java.Lang.Object, global::Calravel.Mds.Android.ISDSInternalDelegate {
		/// <summary>
		/// Returns the JNI class handle of the Java class bound in _members. That handle belongs to
		/// _members, so callers use it only for lookups and must not delete it.
		/// </summary>
		internal static IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>
		/// Tells the runtime that members declared at this level belong to the Java class bound in
		/// _members, even when the instance is a C# subclass. The base Java.Lang.Object uses this
		/// when deciding how to dispatch calls.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		/// <summary>
		/// The managed counterpart of ThresholdClass: the .NET type that _members was created for,
		/// which is MdsOperationHandler itself.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Used by the runtime to wrap a Java object that already exists, for example one returned
		/// by GetObject. The transfer value says whether this wrapper takes over the incoming JNI
		/// reference or leaves it to the caller.
		/// </summary>
		protected MdsOperationHandler (IntPtr javaReference, global::Android.Runtime.JniHandleOwnership transfer) : base (javaReference, transfer) {}

		/// <summary>
		/// Creates a new Java object with the six-argument Java constructor and binds it to this
		/// instance. The two IWorkQueue arguments are passed as handles in the WorkQueue slots of
		/// the JNI signature.
		/// </summary>
		[Register (".ctor", "(Lcom/movesense/mds/SDSInternalWrapper;Landroid/os/Handler;Lcom/movesense/mds/internal/workqueue/WorkQueue;Lcom/movesense/mds/internal/workqueue/WorkQueue;ZI)V", "")]
		public unsafe MdsOperationHandler (global::Calravel.Mds.Android.SDSInternalWrapper sdsInternalWrapper, global::Android.OS.Handler responseHandler, global::Com.Movesense.Mds.Internal.Workqueue.IWorkQueue operationQueue, global::Com.Movesense.Mds.Internal.Workqueue.IWorkQueue responseQueue, bool blockingOperations, int operationTimeoutMs) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// The JNI constructor signature: four object parameters, then a boolean (Z) and an int
			// (I), returning void. _members uses it both to find the constructor and as its cache
			// key, so it must match the Java constructor exactly.
			const string __id = "(Lcom/movesense/mds/SDSInternalWrapper;Landroid/os/Handler;Lcom/movesense/mds/internal/workqueue/WorkQueue;Lcom/movesense/mds/internal/workqueue/WorkQueue;ZI)V";

			// A handle is already set when the Java side constructed the object first and the
			// runtime activated this managed peer for it. Going on would create a second Java
			// object and leave the first one without its peer.
			if (((global::Java.Lang.Object) this).Handle != IntPtr.Zero)
				return;

			try {
				// The argument array lives on the stack and holds only raw handles and primitives.
				// Its order must follow the signature in __id.
				JniArgumentValue* __args = stackalloc JniArgumentValue [6];
				// A null .NET argument becomes IntPtr.Zero, which the Java constructor receives as
				// null. The same rule applies to the next three arguments.
				__args [0] = new JniArgumentValue ((sdsInternalWrapper is null) ? IntPtr.Zero : ((global::Java.Lang.Object) sdsInternalWrapper).Handle);
				__args [1] = new JniArgumentValue ((responseHandler is null) ? IntPtr.Zero : ((global::Java.Lang.Object) responseHandler).Handle);
				__args [2] = new JniArgumentValue ((operationQueue is null) ? IntPtr.Zero : ((global::Java.Lang.Object) operationQueue).Handle);
				__args [3] = new JniArgumentValue ((responseQueue is null) ? IntPtr.Zero : ((global::Java.Lang.Object) responseQueue).Handle);
				// Primitives travel by value: blockingOperations becomes a Java boolean and
				// operationTimeoutMs a Java int, with no conversion or range check here.
				__args [4] = new JniArgumentValue (blockingOperations);
				__args [5] = new JniArgumentValue (operationTimeoutMs);
				// Passing the runtime type, not typeof(MdsOperationHandler), lets a C# subclass be
				// created through its own Java class. That class has a constructor with the same
				// signature.
				var __r = _members.InstanceMethods.StartCreateInstance (__id, ((object) this).GetType (), __args);
				// TransferLocalRef makes this object take over the local reference, which the
				// runtime replaces with a longer-lived reference. The handle therefore stays valid
				// after this JNI frame ends.
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				// Finishes construction. SetHandle has already bound the Java object to this
				// instance, so if the Java constructor runs here and calls overridden methods,
				// those calls find this peer instead of creating a new wrapper.
				_members.InstanceMethods.FinishCreateInstance (__id, this, __args);
			} finally {
				// Only raw handles went into __args. These calls keep the managed wrappers, and so
				// their Java references, alive until the constructor has returned, whether or not
				// it threw.
				GC.KeepAlive (sdsInternalWrapper);
				GC.KeepAlive (responseHandler);
				GC.KeepAlive (operationQueue);
				GC.KeepAlive (responseQueue);
			}
		}

		/// <summary>
		/// Cached delegate for the MdsResourceCallback connector. It starts as null and is filled
		/// on first use by the method below.
		/// </summary>
		static Delegate? cb_MdsResourceCallback_IILjava_lang_String_arrayB;
#pragma warning disable 0169
		/// <summary>
		/// Named as the third argument of MdsResourceCallback's Register attribute, so the runtime
		/// finds and calls it by name when it registers the native method. Nothing in C# calls it
		/// directly.
		/// </summary>
		static Delegate GetMdsResourceCallback_IILjava_lang_String_arrayBHandler ()
		{
			// Creates the wrapper delegate once and reuses it on later calls. The cast must match
			// n_MdsResourceCallback_IILjava_lang_String_arrayB's signature: two pointers, two ints
			// and two references, returning a reference.
			if (cb_MdsResourceCallback_IILjava_lang_String_arrayB == null)
				cb_MdsResourceCallback_IILjava_lang_String_arrayB = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPIILL_L) n_MdsResourceCallback_IILjava_lang_String_arrayB);
			return cb_MdsResourceCallback_IILjava_lang_String_arrayB;
		}

		/// <summary>
		/// Entry point when Java calls MdsResourceCallback on an object whose .NET type overrides
		/// it. Arguments arrive as raw JNI values and the result goes back as a new Java string
		/// handle.
		/// </summary>
		static IntPtr n_MdsResourceCallback_IILjava_lang_String_arrayB (IntPtr jnienv, IntPtr native__this, int taskId, int sdsCallType, IntPtr native_header, IntPtr native_body)
		{
			// DoNotTransfer, here and for the arguments below, leaves the JNI references with the
			// calling frame. The managed wrappers only borrow them for the duration of this call.
			var __this = global::Java.Lang.Object.GetObject<global::Com.Movesense.Mds.Internal.Operation.MdsOperationHandler> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			var header = global::Android.Runtime.JNIEnv.GetString (native_header, JniHandleOwnership.DoNotTransfer)!;
			// Copies the Java byte array into a new managed array. A Java null gives a null body,
			// which the override must accept.
			var body = (byte[]?) global::Android.Runtime.JNIEnv.GetArray (native_body, JniHandleOwnership.DoNotTransfer, typeof (byte));
			// The override's string result is turned into a new local Java string. A null result
			// becomes a null reference for the Java caller.
			var __ret = JNIEnv.NewString (__this.MdsResourceCallback (taskId, sdsCallType, header, body));
			// Writes any changes the override made to the managed copy back into the Java array,
			// so the Java caller sees them. This is skipped when there was no array.
			if (body != null)
				global::Android.Runtime.JNIEnv.CopyArray (body, native_body);
			// Returns the local reference to the Java caller, which takes it over. It is therefore
			// not deleted here.
			return __ret;
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.movesense.mds.internal.operation']/class[@name='MdsOperationHandler']/method[@name='MdsResourceCallback' and count(parameter)=4 and parameter[1][@type='int'] and parameter[2][@type='int'] and parameter[3][@type='java.lang.String'] and parameter[4][@type='byte[]']]"
		[Register ("MdsResourceCallback", "(IILjava/lang/String;[B)Ljava/lang/String;", "GetMdsResourceCallback_IILjava_lang_String_arrayBHandler")]
		public virtual unsafe string? MdsResourceCallback (int taskId, [global::Android.Runtime.IntDefAttribute (Type="Calravel.Mds.Android.ISDSInternalDelegate", Fields=new string[] { "SdsPost", "SdsGet", "SdsPut", "SdsDel", "SdsResponse" })] int sdsCallType, string header, byte[]? body)
		{
			// The header becomes a local Java string. It is released in the finally block, whether
			// the Java call succeeds or throws.
			IntPtr native_header = JNIEnv.NewString (header);
			// Copies body into a new Java byte array. A null body is sent as a null reference.
			IntPtr native_body = JNIEnv.NewArray (body);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [4];
				__args [0] = new JniArgumentValue (taskId);
				__args [1] = new JniArgumentValue (sdsCallType);
				__args [2] = new JniArgumentValue (native_header);
				__args [3] = new JniArgumentValue (native_body);
				// Calls the Java method. For an instance of this exact type the call is virtual.
				// For a subclass it goes non-virtually to this class's Java implementation, so a
				// C# override that calls base does not loop back into itself.
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod ("MdsResourceCallback.(IILjava/lang/String;[B)Ljava/lang/String;", this, __args);
				// TransferLocalRef frees the local reference to the returned Java string after
				// copying it. A Java null becomes a null result.
				return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				// Local references are a limited per-frame resource, so they are deleted as soon
				// as the call ends instead of waiting for the frame to close.
				JNIEnv.DeleteLocalRef (native_header);
				if (body != null) {
					// Copies the Java array back into the caller's body, so any bytes the Java
					// method wrote reach .NET. For a 3-byte body changed on the Java side, all 3
					// managed bytes are overwritten in place.
					JNIEnv.CopyArray (native_body, body);
					JNIEnv.DeleteLocalRef (native_body);
				}
				// Keeps body alive until the copy-back has finished.
				GC.KeepAlive (body);
			}
		}

		/// <summary>
		/// Cached delegate for the SDSInternalCallback connector, filled on first use like the one
		/// for MdsResourceCallback.
		/// </summary>
		static Delegate? cb_SDSInternalCallback_IILjava_lang_String_arrayB;
#pragma warning disable 0169
		/// <summary>
		/// Reached by name from SDSInternalCallback's Register attribute. The delegate type returns
		/// void, matching the n_ method below.
		/// </summary>
		static Delegate GetSDSInternalCallback_IILjava_lang_String_arrayBHandler ()
		{
			if (cb_SDSInternalCallback_IILjava_lang_String_arrayB == null)
				cb_SDSInternalCallback_IILjava_lang_String_arrayB = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPIILL_V) n_SDSInternalCallback_IILjava_lang_String_arrayB);
			return cb_SDSInternalCallback_IILjava_lang_String_arrayB;
		}

		/// <summary>
		/// Java-to-.NET entry for SDSInternalCallback. It unpacks arguments as
		/// n_MdsResourceCallback_IILjava_lang_String_arrayB does but returns nothing.
		/// </summary>
		static void n_SDSInternalCallback_IILjava_lang_String_arrayB (IntPtr jnienv, IntPtr native__this, int taskId, int sdsCallType, IntPtr native_header, IntPtr native_body)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Movesense.Mds.Internal.Operation.MdsOperationHandler> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			var header = global::Android.Runtime.JNIEnv.GetString (native_header, JniHandleOwnership.DoNotTransfer)!;
			var body = (byte[]?) global::Android.Runtime.JNIEnv.GetArray (native_body, JniHandleOwnership.DoNotTransfer, typeof (byte));
			// sdsCallType is passed through unchecked. By InterfaceConsts, 0 is SdsPost, 1 SdsGet,
			// 2 SdsPut, 3 SdsDel and 4 SdsResponse, and no other value is rejected here.
			__this.SDSInternalCallback (taskId, sdsCallType, header, body);
			// Copies the override's changes to body back into the Java array, as for
			// MdsResourceCallback.
			if (body != null)
				global::Android.Runtime.JNIEnv.CopyArray (body, native_body);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.movesense.mds.internal.operation']/class[@name='MdsOperationHandler']/method[@name='SDSInternalCallback' and count(parameter)=4 and parameter[1][@type='int'] and parameter[2][@type='int'] and parameter[3][@type='java.lang.String'] and parameter[4][@type='byte[]']]"
		[Register ("SDSInternalCallback", "(IILjava/lang/String;[B)V", "GetSDSInternalCallback_IILjava_lang_String_arrayBHandler")]
		public virtual unsafe void SDSInternalCallback (int taskId, [global::Android.Runtime.IntDefAttribute (Type="Calravel.Mds.Android.ISDSInternalDelegate", Fields=new string[] { "SdsPost", "SdsGet", "SdsPut", "SdsDel", "SdsResponse" })] int sdsCallType, string header, byte[]? body)
		{
			// Same marshalling as MdsResourceCallback: a local Java string for header and a Java
			// array copy of body, both cleaned up in finally.
			IntPtr native_header = JNIEnv.NewString (header);
			IntPtr native_body = JNIEnv.NewArray (body);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [4];
				__args [0] = new JniArgumentValue (taskId);
				__args [1] = new JniArgumentValue (sdsCallType);
				__args [2] = new JniArgumentValue (native_header);
				__args [3] = new JniArgumentValue (native_body);
				// Void call through _members, with the same virtual versus non-virtual choice as
				// MdsResourceCallback.
				_members.InstanceMethods.InvokeVirtualVoidMethod ("SDSInternalCallback.(IILjava/lang/String;[B)V", this, __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_header);
				// Copies back only when there is a managed array to receive the data, and then
				// deletes the array reference.
				if (body != null) {
					JNIEnv.CopyArray (native_body, body);
					JNIEnv.DeleteLocalRef (native_body);
				}
				GC.KeepAlive (body);
			}
		}

		/// <summary>
		/// Cached delegate for the WbResourceCallback connector. It is created lazily and then
		/// reused.
		/// </summary>
		static Delegate? cb_WbResourceCallback_IILjava_lang_String_arrayB;
#pragma warning disable 0169
		/// <summary>
		/// Looked up by name from WbResourceCallback's Register attribute. It returns the single
		/// wrapped delegate for that method.
		/// </summary>
		static Delegate GetWbResourceCallback_IILjava_lang_String_arrayBHandler ()
		{
			if (cb_WbResourceCallback_IILjava_lang_String_arrayB == null)
				cb_WbResourceCallback_IILjava_lang_String_arrayB = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPIILL_L) n_WbResourceCallback_IILjava_lang_String_arrayB);
			return cb_WbResourceCallback_IILjava_lang_String_arrayB;
		}

		/// <summary>
		/// Java-to-.NET entry for WbResourceCallback, with the same signature shape and handle
		/// rules as n_MdsResourceCallback_IILjava_lang_String_arrayB.
		/// </summary>
		static IntPtr n_WbResourceCallback_IILjava_lang_String_arrayB (IntPtr jnienv, IntPtr native__this, int taskId, int sdsCallType, IntPtr native_header, IntPtr native_body)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Movesense.Mds.Internal.Operation.MdsOperationHandler> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			var header = global::Android.Runtime.JNIEnv.GetString (native_header, JniHandleOwnership.DoNotTransfer)!;
			var body = (byte[]?) global::Android.Runtime.JNIEnv.GetArray (native_body, JniHandleOwnership.DoNotTransfer, typeof (byte));
			// Turns the override's result into a new Java string, with null staying null.
			var __ret = JNIEnv.NewString (__this.WbResourceCallback (taskId, sdsCallType, header, body));
			if (body != null)
				global::Android.Runtime.JNIEnv.CopyArray (body, native_body);
			return __ret;
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.movesense.mds.internal.operation']/class[@name='MdsOperationHandler']/method[@name='WbResourceCallback' and count(parameter)=4 and parameter[1][@type='int'] and parameter[2][@type='int'] and parameter[3][@type='java.lang.String'] and parameter[4][@type='byte[]']]"
		[Register ("WbResourceCallback", "(IILjava/lang/String;[B)Ljava/lang/String;", "GetWbResourceCallback_IILjava_lang_String_arrayBHandler")]
		public virtual unsafe string? WbResourceCallback (int taskId, [global::Android.Runtime.IntDefAttribute (Type="Calravel.Mds.Android.ISDSInternalDelegate", Fields=new string[] { "SdsPost", "SdsGet", "SdsPut", "SdsDel", "SdsResponse" })] int sdsCallType, string header, byte[]? body)
		{
			// Marshals the same way as MdsResourceCallback. The two methods differ only in the
			// Java method they target.
			IntPtr native_header = JNIEnv.NewString (header);
			IntPtr native_body = JNIEnv.NewArray (body);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [4];
				__args [0] = new JniArgumentValue (taskId);
				__args [1] = new JniArgumentValue (sdsCallType);
				__args [2] = new JniArgumentValue (native_header);
				__args [3] = new JniArgumentValue (native_body);
				// The encoded member string picks the Java method and is also the method-ID cache
				// key in _members. Changing its text breaks the lookup.
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod ("WbResourceCallback.(IILjava/lang/String;[B)Ljava/lang/String;", this, __args);
				// Frees the local reference to the result and returns its .NET copy.
				return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				JNIEnv.DeleteLocalRef (native_header);
				// Copies the Java array back, so bytes changed by the Java method appear in the
				// caller's array.
				if (body != null) {
					JNIEnv.CopyArray (native_body, body);
					JNIEnv.DeleteLocalRef (native_body);
				}
				GC.KeepAlive (body);
			}
		}

		/// <summary>
		/// Cached delegate for the connector of the Java delete method.
		/// </summary>
		static Delegate? cb_delete_Ljava_lang_String_Ljava_lang_String_Lcom_movesense_mds_MdsResponseListener_;
#pragma warning disable 0169
		/// <summary>
		/// Found by name from Delete's Register attribute. It builds and caches the delegate for
		/// n_Delete… on first call.
		/// </summary>
		static Delegate GetDelete_Ljava_lang_String_Ljava_lang_String_Lcom_movesense_mds_MdsResponseListener_Handler ()
		{
			if (cb_delete_Ljava_lang_String_Ljava_lang_String_Lcom_movesense_mds_MdsResponseListener_ == null)
				cb_delete_Ljava_lang_String_Ljava_lang_String_Lcom_movesense_mds_MdsResponseListener_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLLL_V) n_Delete_Ljava_lang_String_Ljava_lang_String_Lcom_movesense_mds_MdsResponseListener_);
			return cb_delete_Ljava_lang_String_Ljava_lang_String_Lcom_movesense_mds_MdsResponseListener_;
		}

		/// <summary>
		/// Java-to-.NET entry for delete: two strings and a listener, no return value.
		/// </summary>
		static void n_Delete_Ljava_lang_String_Ljava_lang_String_Lcom_movesense_mds_MdsResponseListener_ (IntPtr jnienv, IntPtr native__this, IntPtr native_uri, IntPtr native_contract, IntPtr native_listener)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Movesense.Mds.Internal.Operation.MdsOperationHandler> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			var uri = global::Android.Runtime.JNIEnv.GetString (native_uri, JniHandleOwnership.DoNotTransfer)!;
			var contract = global::Android.Runtime.JNIEnv.GetString (native_contract, JniHandleOwnership.DoNotTransfer)!;
			// Gets or creates a managed wrapper for the Java listener. The reference stays owned
			// by the JNI frame because of DoNotTransfer.
			var listener = global::Java.Lang.Object.GetObject<global::Calravel.Mds.Android.IMdsResponseListener> (native_listener, JniHandleOwnership.DoNotTransfer)!;
			// Dispatches to Delete, which a C# subclass may override.
			__this.Delete (uri, contract, listener);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.movesense.mds.internal.operation']/class[@name='MdsOperationHandler']/method[@name='delete' and count(parameter)=3 and parameter[1][@type='java.lang.String'] and parameter[2][@type='java.lang.String'] and parameter[3][@type='com.movesense.mds.MdsResponseListener']]"
		[Register ("delete", "(Ljava/lang/String;Ljava/lang/String;Lcom/movesense/mds/MdsResponseListener;)V", "GetDelete_Ljava_lang_String_Ljava_lang_String_Lcom_movesense_mds_MdsResponseListener_Handler")]
		public virtual unsafe void Delete (string uri, string contract, global::Calravel.Mds.Android.IMdsResponseListener listener)
		{
			// uri and contract each become local Java strings. Both are deleted in finally,
			// whatever the Java call does.
			IntPtr native_uri = JNIEnv.NewString (uri);
			IntPtr native_contract = JNIEnv.NewString (contract);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [3];
				__args [0] = new JniArgumentValue (native_uri);
				__args [1] = new JniArgumentValue (native_contract);
				// A null listener reaches Java as null, and nothing here checks for it.
				__args [2] = new JniArgumentValue ((listener is null) ? IntPtr.Zero : ((global::Java.Lang.Object) listener).Handle);
				// Void call to the Java delete. A subclass instance reaches this class's Java
				// implementation non-virtually, as in MdsResourceCallback.
				_members.InstanceMethods.InvokeVirtualVoidMethod ("delete.(Ljava/lang/String;Ljava/lang/String;Lcom/movesense/mds/MdsResponseListener;)V", this, __args);
			} finally {
				// Deletes both local string references so repeated calls on a long-lived thread do
				// not use up local reference slots.
				JNIEnv.DeleteLocalRef (native_uri);
				JNIEnv.DeleteLocalRef (native_contract);
				// Keeps the listener wrapper and its Java reference alive until the Java call has
				// returned.
				GC.KeepAlive (listener);
			}
		}

		/// <summary>
		/// Cached delegate for the get connector. Get, Post, Put and SendNotification follow the
		/// same pattern as Delete.
		/// </summary>
		static Delegate? cb_get_Ljava_lang_String_Ljava_lang_String_Lcom_movesense_mds_MdsResponseListener_;
#pragma warning disable 0169
		/// <summary>
		/// Reached by name from Get's Register attribute.
		/// </summary>
		static Delegate GetGet_Ljava_lang_String_Ljava_lang_String_Lcom_movesense_mds_MdsResponseListener_Handler ()
		{
			if (cb_get_Ljava_lang_String_Ljava_lang_String_Lcom_movesense_mds_MdsResponseListener_ == null)
				cb_get_Ljava_lang_String_Ljava_lang_String_Lcom_movesense_mds_MdsResponseListener_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLLL_V) n_Get_Ljava_lang_String_Ljava_lang_String_Lcom_movesense_mds_MdsResponseListener_);
			return cb_get_Ljava_lang_String_Ljava_lang_String_Lcom_movesense_mds_MdsResponseListener_;
		}

		/// <summary>
		/// Java-to-.NET entry for get. It unwraps uri, contract and listener with DoNotTransfer and
		/// calls Get.
		/// </summary>
		static void n_Get_Ljava_lang_String_Ljava_lang_String_Lcom_movesense_mds_MdsResponseListener_ (IntPtr jnienv, IntPtr native__this, IntPtr native_uri, IntPtr native_contract, IntPtr native_listener)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Movesense.Mds.Internal.Operation.MdsOperationHandler> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			var uri = global::Android.Runtime.JNIEnv.GetString (native_uri, JniHandleOwnership.DoNotTransfer)!;
			var contract = global::Android.Runtime.JNIEnv.GetString (native_contract, JniHandleOwnership.DoNotTransfer)!;
			var listener = global::Java.Lang.Object.GetObject<global::Calravel.Mds.Android.IMdsResponseListener> (native_listener, JniHandleOwnership.DoNotTransfer)!;
			__this.Get (uri, contract, listener);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.movesense.mds.internal.operation']/class[@name='MdsOperationHandler']/method[@name='get' and count(parameter)=3 and parameter[1][@type='java.lang.String'] and parameter[2][@type='java.lang.String'] and parameter[3][@type='com.movesense.mds.MdsResponseListener']]"
		[Register ("get", "(Ljava/lang/String;Ljava/lang/String;Lcom/movesense/mds/MdsResponseListener;)V", "GetGet_Ljava_lang_String_Ljava_lang_String_Lcom_movesense_mds_MdsResponseListener_Handler")]
		public virtual unsafe void Get (string uri, string contract, global::Calravel.Mds.Android.IMdsResponseListener listener)
		{
			// Same marshalling as Delete: two local strings and the listener handle.
			IntPtr native_uri = JNIEnv.NewString (uri);
			IntPtr native_contract = JNIEnv.NewString (contract);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [3];
				__args [0] = new JniArgumentValue (native_uri);
				__args [1] = new JniArgumentValue (native_contract);
				__args [2] = new JniArgumentValue ((listener is null) ? IntPtr.Zero : ((global::Java.Lang.Object) listener).Handle);
				// Calls the Java get with the three arguments in signature order.
				_members.InstanceMethods.InvokeVirtualVoidMethod ("get.(Ljava/lang/String;Ljava/lang/String;Lcom/movesense/mds/MdsResponseListener;)V", this, __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_uri);
				JNIEnv.DeleteLocalRef (native_contract);
				GC.KeepAlive (listener);
			}
		}

		/// <summary>
		/// Cached delegate for the post connector.
		/// </summary>
		static Delegate? cb_post_Ljava_lang_String_Ljava_lang_String_Lcom_movesense_mds_MdsResponseListener_;
#pragma warning disable 0169
		/// <summary>
		/// Reached by name from Post's Register attribute.
		/// </summary>
		static Delegate GetPost_Ljava_lang_String_Ljava_lang_String_Lcom_movesense_mds_MdsResponseListener_Handler ()
		{
			if (cb_post_Ljava_lang_String_Ljava_lang_String_Lcom_movesense_mds_MdsResponseListener_ == null)
				cb_post_Ljava_lang_String_Ljava_lang_String_Lcom_movesense_mds_MdsResponseListener_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLLL_V) n_Post_Ljava_lang_String_Ljava_lang_String_Lcom_movesense_mds_MdsResponseListener_);
			return cb_post_Ljava_lang_String_Ljava_lang_String_Lcom_movesense_mds_MdsResponseListener_;
		}

		/// <summary>
		/// Java-to-.NET entry for post, unpacked as for delete and get.
		/// </summary>
		static void n_Post_Ljava_lang_String_Ljava_lang_String_Lcom_movesense_mds_MdsResponseListener_ (IntPtr jnienv, IntPtr native__this, IntPtr native_uri, IntPtr native_contract, IntPtr native_listener)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Movesense.Mds.Internal.Operation.MdsOperationHandler> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			var uri = global::Android.Runtime.JNIEnv.GetString (native_uri, JniHandleOwnership.DoNotTransfer)!;
			var contract = global::Android.Runtime.JNIEnv.GetString (native_contract, JniHandleOwnership.DoNotTransfer)!;
			var listener = global::Java.Lang.Object.GetObject<global::Calravel.Mds.Android.IMdsResponseListener> (native_listener, JniHandleOwnership.DoNotTransfer)!;
			__this.Post (uri, contract, listener);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.movesense.mds.internal.operation']/class[@name='MdsOperationHandler']/method[@name='post' and count(parameter)=3 and parameter[1][@type='java.lang.String'] and parameter[2][@type='java.lang.String'] and parameter[3][@type='com.movesense.mds.MdsResponseListener']]"
		[Register ("post", "(Ljava/lang/String;Ljava/lang/String;Lcom/movesense/mds/MdsResponseListener;)V", "GetPost_Ljava_lang_String_Ljava_lang_String_Lcom_movesense_mds_MdsResponseListener_Handler")]
		public virtual unsafe void Post (string uri, string contract, global::Calravel.Mds.Android.IMdsResponseListener listener)
		{
			// Same marshalling as Delete: two local strings, released in finally.
			IntPtr native_uri = JNIEnv.NewString (uri);
			IntPtr native_contract = JNIEnv.NewString (contract);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [3];
				__args [0] = new JniArgumentValue (native_uri);
				__args [1] = new JniArgumentValue (native_contract);
				__args [2] = new JniArgumentValue ((listener is null) ? IntPtr.Zero : ((global::Java.Lang.Object) listener).Handle);
				// Calls the Java post. Only the method name in the encoded string differs from
				// Get.
				_members.InstanceMethods.InvokeVirtualVoidMethod ("post.(Ljava/lang/String;Ljava/lang/String;Lcom/movesense/mds/MdsResponseListener;)V", this, __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_uri);
				JNIEnv.DeleteLocalRef (native_contract);
				GC.KeepAlive (listener);
			}
		}

		/// <summary>
		/// Cached delegate for the put connector.
		/// </summary>
		static Delegate? cb_put_Ljava_lang_String_Ljava_lang_String_Lcom_movesense_mds_MdsResponseListener_;
#pragma warning disable 0169
		/// <summary>
		/// Reached by name from Put's Register attribute.
		/// </summary>
		static Delegate GetPut_Ljava_lang_String_Ljava_lang_String_Lcom_movesense_mds_MdsResponseListener_Handler ()
		{
			if (cb_put_Ljava_lang_String_Ljava_lang_String_Lcom_movesense_mds_MdsResponseListener_ == null)
				cb_put_Ljava_lang_String_Ljava_lang_String_Lcom_movesense_mds_MdsResponseListener_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLLL_V) n_Put_Ljava_lang_String_Ljava_lang_String_Lcom_movesense_mds_MdsResponseListener_);
			return cb_put_Ljava_lang_String_Ljava_lang_String_Lcom_movesense_mds_MdsResponseListener_;
		}

		/// <summary>
		/// Java-to-.NET entry for put, unpacked as for delete.
		/// </summary>
		static void n_Put_Ljava_lang_String_Ljava_lang_String_Lcom_movesense_mds_MdsResponseListener_ (IntPtr jnienv, IntPtr native__this, IntPtr native_uri, IntPtr native_contract, IntPtr native_listener)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Movesense.Mds.Internal.Operation.MdsOperationHandler> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			var uri = global::Android.Runtime.JNIEnv.GetString (native_uri, JniHandleOwnership.DoNotTransfer)!;
			var contract = global::Android.Runtime.JNIEnv.GetString (native_contract, JniHandleOwnership.DoNotTransfer)!;
			var listener = global::Java.Lang.Object.GetObject<global::Calravel.Mds.Android.IMdsResponseListener> (native_listener, JniHandleOwnership.DoNotTransfer)!;
			__this.Put (uri, contract, listener);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.movesense.mds.internal.operation']/class[@name='MdsOperationHandler']/method[@name='put' and count(parameter)=3 and parameter[1][@type='java.lang.String'] and parameter[2][@type='java.lang.String'] and parameter[3][@type='com.movesense.mds.MdsResponseListener']]"
		[Register ("put", "(Ljava/lang/String;Ljava/lang/String;Lcom/movesense/mds/MdsResponseListener;)V", "GetPut_Ljava_lang_String_Ljava_lang_String_Lcom_movesense_mds_MdsResponseListener_Handler")]
		public virtual unsafe void Put (string uri, string contract, global::Calravel.Mds.Android.IMdsResponseListener listener)
		{
			// Same marshalling as Delete.
			IntPtr native_uri = JNIEnv.NewString (uri);
			IntPtr native_contract = JNIEnv.NewString (contract);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [3];
				__args [0] = new JniArgumentValue (native_uri);
				__args [1] = new JniArgumentValue (native_contract);
				__args [2] = new JniArgumentValue ((listener is null) ? IntPtr.Zero : ((global::Java.Lang.Object) listener).Handle);
				// Calls the Java put with uri, contract and listener.
				_members.InstanceMethods.InvokeVirtualVoidMethod ("put.(Ljava/lang/String;Ljava/lang/String;Lcom/movesense/mds/MdsResponseListener;)V", this, __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_uri);
				JNIEnv.DeleteLocalRef (native_contract);
				GC.KeepAlive (listener);
			}
		}

		/// <summary>
		/// Cached delegate for the registerResource connector, whose delegate takes two references
		/// and returns void.
		/// </summary>
		static Delegate? cb_registerResource_Ljava_lang_String_Lcom_movesense_mds_MdsResource_;
#pragma warning disable 0169
		/// <summary>
		/// Reached by name from RegisterResource's Register attribute.
		/// </summary>
		static Delegate GetRegisterResource_Ljava_lang_String_Lcom_movesense_mds_MdsResource_Handler ()
		{
			if (cb_registerResource_Ljava_lang_String_Lcom_movesense_mds_MdsResource_ == null)
				cb_registerResource_Ljava_lang_String_Lcom_movesense_mds_MdsResource_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLL_V) n_RegisterResource_Ljava_lang_String_Lcom_movesense_mds_MdsResource_);
			return cb_registerResource_Ljava_lang_String_Lcom_movesense_mds_MdsResource_;
		}

		/// <summary>
		/// Java-to-.NET entry for registerResource: a descriptor string and a resource object.
		/// </summary>
		static void n_RegisterResource_Ljava_lang_String_Lcom_movesense_mds_MdsResource_ (IntPtr jnienv, IntPtr native__this, IntPtr native_descriptor, IntPtr native_resource)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Movesense.Mds.Internal.Operation.MdsOperationHandler> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			var descriptor = global::Android.Runtime.JNIEnv.GetString (native_descriptor, JniHandleOwnership.DoNotTransfer)!;
			// Wraps the Java resource as IMdsResource without taking over its reference.
			var resource = global::Java.Lang.Object.GetObject<global::Calravel.Mds.Android.IMdsResource> (native_resource, JniHandleOwnership.DoNotTransfer)!;
			__this.RegisterResource (descriptor, resource);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.movesense.mds.internal.operation']/class[@name='MdsOperationHandler']/method[@name='registerResource' and count(parameter)=2 and parameter[1][@type='java.lang.String'] and parameter[2][@type='com.movesense.mds.MdsResource']]"
		[Register ("registerResource", "(Ljava/lang/String;Lcom/movesense/mds/MdsResource;)V", "GetRegisterResource_Ljava_lang_String_Lcom_movesense_mds_MdsResource_Handler")]
		public virtual unsafe void RegisterResource (string descriptor, global::Calravel.Mds.Android.IMdsResource resource)
		{
			// Only the descriptor needs a local string. The resource is already a Java object and
			// is passed by its handle.
			IntPtr native_descriptor = JNIEnv.NewString (descriptor);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (native_descriptor);
				// A null resource is sent to Java as null.
				__args [1] = new JniArgumentValue ((resource is null) ? IntPtr.Zero : ((global::Java.Lang.Object) resource).Handle);
				_members.InstanceMethods.InvokeVirtualVoidMethod ("registerResource.(Ljava/lang/String;Lcom/movesense/mds/MdsResource;)V", this, __args);
			} finally {
				// Releases the descriptor string. The resource handle is not deleted because it
				// belongs to its wrapper.
				JNIEnv.DeleteLocalRef (native_descriptor);
				// Keeps the resource wrapper alive until the Java call has finished with its
				// handle.
				GC.KeepAlive (resource);
			}
		}

		/// <summary>
		/// Cached delegate for the sendNotification connector.
		/// </summary>
		static Delegate? cb_sendNotification_Ljava_lang_String_Ljava_lang_String_Lcom_movesense_mds_MdsResponseListener_;
#pragma warning disable 0169
		/// <summary>
		/// Reached by name from SendNotification's Register attribute.
		/// </summary>
		static Delegate GetSendNotification_Ljava_lang_String_Ljava_lang_String_Lcom_movesense_mds_MdsResponseListener_Handler ()
		{
			if (cb_sendNotification_Ljava_lang_String_Ljava_lang_String_Lcom_movesense_mds_MdsResponseListener_ == null)
				cb_sendNotification_Ljava_lang_String_Ljava_lang_String_Lcom_movesense_mds_MdsResponseListener_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLLL_V) n_SendNotification_Ljava_lang_String_Ljava_lang_String_Lcom_movesense_mds_MdsResponseListener_);
			return cb_sendNotification_Ljava_lang_String_Ljava_lang_String_Lcom_movesense_mds_MdsResponseListener_;
		}

		/// <summary>
		/// Java-to-.NET entry for sendNotification, unpacked as for delete.
		/// </summary>
		static void n_SendNotification_Ljava_lang_String_Ljava_lang_String_Lcom_movesense_mds_MdsResponseListener_ (IntPtr jnienv, IntPtr native__this, IntPtr native_uri, IntPtr native_contract, IntPtr native_listener)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Movesense.Mds.Internal.Operation.MdsOperationHandler> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			var uri = global::Android.Runtime.JNIEnv.GetString (native_uri, JniHandleOwnership.DoNotTransfer)!;
			var contract = global::Android.Runtime.JNIEnv.GetString (native_contract, JniHandleOwnership.DoNotTransfer)!;
			var listener = global::Java.Lang.Object.GetObject<global::Calravel.Mds.Android.IMdsResponseListener> (native_listener, JniHandleOwnership.DoNotTransfer)!;
			__this.SendNotification (uri, contract, listener);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.movesense.mds.internal.operation']/class[@name='MdsOperationHandler']/method[@name='sendNotification' and count(parameter)=3 and parameter[1][@type='java.lang.String'] and parameter[2][@type='java.lang.String'] and parameter[3][@type='com.movesense.mds.MdsResponseListener']]"
		[Register ("sendNotification", "(Ljava/lang/String;Ljava/lang/String;Lcom/movesense/mds/MdsResponseListener;)V", "GetSendNotification_Ljava_lang_String_Ljava_lang_String_Lcom_movesense_mds_MdsResponseListener_Handler")]
		public virtual unsafe void SendNotification (string uri, string contract, global::Calravel.Mds.Android.IMdsResponseListener listener)
		{
			// Same marshalling as Delete: two local strings and a listener handle.
			IntPtr native_uri = JNIEnv.NewString (uri);
			IntPtr native_contract = JNIEnv.NewString (contract);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [3];
				__args [0] = new JniArgumentValue (native_uri);
				__args [1] = new JniArgumentValue (native_contract);
				__args [2] = new JniArgumentValue ((listener is null) ? IntPtr.Zero : ((global::Java.Lang.Object) listener).Handle);
				// Calls the Java sendNotification. The listener is a response listener, not a
				// notification listener.
				_members.InstanceMethods.InvokeVirtualVoidMethod ("sendNotification.(Ljava/lang/String;Ljava/lang/String;Lcom/movesense/mds/MdsResponseListener;)V", this, __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_uri);
				JNIEnv.DeleteLocalRef (native_contract);
				GC.KeepAlive (listener);
			}
		}

		/// <summary>
		/// Cached delegate for the three-argument subscribe connector. The four-argument overload
		/// has its own field because the JNI signatures differ.
		/// </summary>
		static Delegate? cb_subscribe_Ljava_lang_String_Ljava_lang_String_Lcom_movesense_mds_MdsNotificationListener_;
#pragma warning disable 0169
		/// <summary>
		/// Reached by name from the three-argument Subscribe's Register attribute.
		/// </summary>
		static Delegate GetSubscribe_Ljava_lang_String_Ljava_lang_String_Lcom_movesense_mds_MdsNotificationListener_Handler ()
		{
			if (cb_subscribe_Ljava_lang_String_Ljava_lang_String_Lcom_movesense_mds_MdsNotificationListener_ == null)
				cb_subscribe_Ljava_lang_String_Ljava_lang_String_Lcom_movesense_mds_MdsNotificationListener_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLLL_L) n_Subscribe_Ljava_lang_String_Ljava_lang_String_Lcom_movesense_mds_MdsNotificationListener_);
			return cb_subscribe_Ljava_lang_String_Ljava_lang_String_Lcom_movesense_mds_MdsNotificationListener_;
		}

		/// <summary>
		/// Java-to-.NET entry for three-argument subscribe. Unlike the void connectors it must
		/// return a Java object handle.
		/// </summary>
		static IntPtr n_Subscribe_Ljava_lang_String_Ljava_lang_String_Lcom_movesense_mds_MdsNotificationListener_ (IntPtr jnienv, IntPtr native__this, IntPtr native_uri, IntPtr native_contract, IntPtr native_listener)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Movesense.Mds.Internal.Operation.MdsOperationHandler> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			var uri = global::Android.Runtime.JNIEnv.GetString (native_uri, JniHandleOwnership.DoNotTransfer)!;
			var contract = global::Android.Runtime.JNIEnv.GetString (native_contract, JniHandleOwnership.DoNotTransfer)!;
			var listener = global::Java.Lang.Object.GetObject<global::Calravel.Mds.Android.IMdsNotificationListener> (native_listener, JniHandleOwnership.DoNotTransfer)!;
			// ToLocalJniHandle makes a new local reference to the Java object behind the returned
			// subscription, which the Java caller takes over. A null subscription gives a null
			// reference.
			return JNIEnv.ToLocalJniHandle (__this.Subscribe (uri, contract, listener));
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.movesense.mds.internal.operation']/class[@name='MdsOperationHandler']/method[@name='subscribe' and count(parameter)=3 and parameter[1][@type='java.lang.String'] and parameter[2][@type='java.lang.String'] and parameter[3][@type='com.movesense.mds.MdsNotificationListener']]"
		[Register ("subscribe", "(Ljava/lang/String;Ljava/lang/String;Lcom/movesense/mds/MdsNotificationListener;)Lcom/movesense/mds/MdsSubscription;", "GetSubscribe_Ljava_lang_String_Ljava_lang_String_Lcom_movesense_mds_MdsNotificationListener_Handler")]
		public virtual unsafe global::Calravel.Mds.Android.IMdsSubscription Subscribe (string uri, string contract, global::Calravel.Mds.Android.IMdsNotificationListener listener)
		{
			// Marshals uri and contract as local strings. The notification listener goes as a
			// handle.
			IntPtr native_uri = JNIEnv.NewString (uri);
			IntPtr native_contract = JNIEnv.NewString (contract);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [3];
				__args [0] = new JniArgumentValue (native_uri);
				__args [1] = new JniArgumentValue (native_contract);
				__args [2] = new JniArgumentValue ((listener is null) ? IntPtr.Zero : ((global::Java.Lang.Object) listener).Handle);
				// Calls the Java subscribe, which returns an MdsSubscription object reference.
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod ("subscribe.(Ljava/lang/String;Ljava/lang/String;Lcom/movesense/mds/MdsNotificationListener;)Lcom/movesense/mds/MdsSubscription;", this, __args);
				// TransferLocalRef gives the returned local reference to the new wrapper. The
				// non-null assertion covers up a Java null, so callers can still receive null.
				return global::Java.Lang.Object.GetObject<global::Calravel.Mds.Android.IMdsSubscription> (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
			} finally {
				// Only the two strings are deleted here. The subscription reference is now owned
				// by the returned wrapper.
				JNIEnv.DeleteLocalRef (native_uri);
				JNIEnv.DeleteLocalRef (native_contract);
				// Keeps the listener alive until the Java call returns.
				GC.KeepAlive (listener);
			}
		}

		/// <summary>
		/// Cached delegate for the four-argument subscribe connector, whose delegate takes four
		/// references and returns a reference.
		/// </summary>
		static Delegate? cb_subscribe_Ljava_lang_String_Ljava_lang_String_Lcom_movesense_mds_MdsNotificationListener_Lcom_movesense_mds_MdsResponseListener_;
#pragma warning disable 0169
		/// <summary>
		/// Reached by name from the four-argument Subscribe's Register attribute.
		/// </summary>
		static Delegate GetSubscribe_Ljava_lang_String_Ljava_lang_String_Lcom_movesense_mds_MdsNotificationListener_Lcom_movesense_mds_MdsResponseListener_Handler ()
		{
			if (cb_subscribe_Ljava_lang_String_Ljava_lang_String_Lcom_movesense_mds_MdsNotificationListener_Lcom_movesense_mds_MdsResponseListener_ == null)
				cb_subscribe_Ljava_lang_String_Ljava_lang_String_Lcom_movesense_mds_MdsNotificationListener_Lcom_movesense_mds_MdsResponseListener_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLLLL_L) n_Subscribe_Ljava_lang_String_Ljava_lang_String_Lcom_movesense_mds_MdsNotificationListener_Lcom_movesense_mds_MdsResponseListener_);
			return cb_subscribe_Ljava_lang_String_Ljava_lang_String_Lcom_movesense_mds_MdsNotificationListener_Lcom_movesense_mds_MdsResponseListener_;
		}

		/// <summary>
		/// Java-to-.NET entry for subscribe with both a notification listener and a response
		/// listener.
		/// </summary>
		static IntPtr n_Subscribe_Ljava_lang_String_Ljava_lang_String_Lcom_movesense_mds_MdsNotificationListener_Lcom_movesense_mds_MdsResponseListener_ (IntPtr jnienv, IntPtr native__this, IntPtr native_uri, IntPtr native_contract, IntPtr native_listener, IntPtr native_responseListener)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Movesense.Mds.Internal.Operation.MdsOperationHandler> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			var uri = global::Android.Runtime.JNIEnv.GetString (native_uri, JniHandleOwnership.DoNotTransfer)!;
			var contract = global::Android.Runtime.JNIEnv.GetString (native_contract, JniHandleOwnership.DoNotTransfer)!;
			var listener = global::Java.Lang.Object.GetObject<global::Calravel.Mds.Android.IMdsNotificationListener> (native_listener, JniHandleOwnership.DoNotTransfer)!;
			// The response listener is wrapped as IMdsResponseListener, the same type the delete,
			// get, post and put listeners use.
			var responseListener = global::Java.Lang.Object.GetObject<global::Calravel.Mds.Android.IMdsResponseListener> (native_responseListener, JniHandleOwnership.DoNotTransfer)!;
			// Hands the resulting subscription back to Java as a fresh local reference, as in the
			// three-argument connector.
			return JNIEnv.ToLocalJniHandle (__this.Subscribe (uri, contract, listener, responseListener));
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.movesense.mds.internal.operation']/class[@name='MdsOperationHandler']/method[@name='subscribe' and count(parameter)=4 and parameter[1][@type='java.lang.String'] and parameter[2][@type='java.lang.String'] and parameter[3][@type='com.movesense.mds.MdsNotificationListener'] and parameter[4][@type='com.movesense.mds.MdsResponseListener']]"
		[Register ("subscribe", "(Ljava/lang/String;Ljava/lang/String;Lcom/movesense/mds/MdsNotificationListener;Lcom/movesense/mds/MdsResponseListener;)Lcom/movesense/mds/MdsSubscription;", "GetSubscribe_Ljava_lang_String_Ljava_lang_String_Lcom_movesense_mds_MdsNotificationListener_Lcom_movesense_mds_MdsResponseListener_Handler")]
		public virtual unsafe global::Calravel.Mds.Android.IMdsSubscription Subscribe (string uri, string contract, global::Calravel.Mds.Android.IMdsNotificationListener listener, global::Calravel.Mds.Android.IMdsResponseListener responseListener)
		{
			// Same marshalling as the three-argument Subscribe plus one more handle.
			IntPtr native_uri = JNIEnv.NewString (uri);
			IntPtr native_contract = JNIEnv.NewString (contract);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [4];
				__args [0] = new JniArgumentValue (native_uri);
				__args [1] = new JniArgumentValue (native_contract);
				__args [2] = new JniArgumentValue ((listener is null) ? IntPtr.Zero : ((global::Java.Lang.Object) listener).Handle);
				// The response listener goes fourth, matching the JNI signature. Null reaches Java
				// as null.
				__args [3] = new JniArgumentValue ((responseListener is null) ? IntPtr.Zero : ((global::Java.Lang.Object) responseListener).Handle);
				// The longer encoded string keeps this overload's cached method ID apart from the
				// three-argument one.
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod ("subscribe.(Ljava/lang/String;Ljava/lang/String;Lcom/movesense/mds/MdsNotificationListener;Lcom/movesense/mds/MdsResponseListener;)Lcom/movesense/mds/MdsSubscription;", this, __args);
				// The returned local reference is taken over by the subscription wrapper.
				return global::Java.Lang.Object.GetObject<global::Calravel.Mds.Android.IMdsSubscription> (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
			} finally {
				JNIEnv.DeleteLocalRef (native_uri);
				JNIEnv.DeleteLocalRef (native_contract);
				GC.KeepAlive (listener);
				// Both listener wrappers are kept alive until after the Java call.
				GC.KeepAlive (responseListener);
			}
		}

		/// <summary>
		/// Cached delegate for the unregisterResource connector, whose delegate takes one reference
		/// and returns void.
		/// </summary>
		static Delegate? cb_unregisterResource_Ljava_lang_String_;
#pragma warning disable 0169
		/// <summary>
		/// Reached by name from UnregisterResource's Register attribute.
		/// </summary>
		static Delegate GetUnregisterResource_Ljava_lang_String_Handler ()
		{
			if (cb_unregisterResource_Ljava_lang_String_ == null)
				cb_unregisterResource_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_UnregisterResource_Ljava_lang_String_);
			return cb_unregisterResource_Ljava_lang_String_;
		}

		/// <summary>
		/// Java-to-.NET entry for unregisterResource, which carries only a descriptor string.
		/// </summary>
		static void n_UnregisterResource_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_descriptor)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Movesense.Mds.Internal.Operation.MdsOperationHandler> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			var descriptor = global::Android.Runtime.JNIEnv.GetString (native_descriptor, JniHandleOwnership.DoNotTransfer)!;
			__this.UnregisterResource (descriptor);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.movesense.mds.internal.operation']/class[@name='MdsOperationHandler']/method[@name='unregisterResource' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("unregisterResource", "(Ljava/lang/String;)V", "GetUnregisterResource_Ljava_lang_String_Handler")]
		public virtual unsafe void UnregisterResource (string descriptor)
		{
			// The descriptor is the only argument. It becomes a local Java string freed in
			// finally.
			IntPtr native_descriptor = JNIEnv.NewString (descriptor);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_descriptor);
				// Calls the Java unregisterResource. It takes the descriptor string, not the
				// IMdsResource object that was passed to RegisterResource.
				_members.InstanceMethods.InvokeVirtualVoidMethod ("unregisterResource.(Ljava/lang/String;)V", this, __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_descriptor);
			}
		}

		/// <summary>
		/// Cached delegate for the unsubscribe connector.
		/// </summary>
		static Delegate? cb_unsubscribe_Ljava_lang_String_;
#pragma warning disable 0169
		/// <summary>
		/// Reached by name from Unsubscribe's Register attribute.
		/// </summary>
		static Delegate GetUnsubscribe_Ljava_lang_String_Handler ()
		{
			if (cb_unsubscribe_Ljava_lang_String_ == null)
				cb_unsubscribe_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_Unsubscribe_Ljava_lang_String_);
			return cb_unsubscribe_Ljava_lang_String_;
		}

		/// <summary>
		/// Java-to-.NET entry for unsubscribe, whose single argument is a location string.
		/// </summary>
		static void n_Unsubscribe_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_location)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Movesense.Mds.Internal.Operation.MdsOperationHandler> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			var location = global::Android.Runtime.JNIEnv.GetString (native_location, JniHandleOwnership.DoNotTransfer)!;
			__this.Unsubscribe (location);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.movesense.mds.internal.operation']/class[@name='MdsOperationHandler']/method[@name='unsubscribe' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("unsubscribe", "(Ljava/lang/String;)V", "GetUnsubscribe_Ljava_lang_String_Handler")]
		public virtual unsafe void Unsubscribe (string location)
		{
			// location becomes a local Java string that is released whatever the call does.
			IntPtr native_location = JNIEnv.NewString (location);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_location);
				// Calls the Java unsubscribe with the location string alone. No subscription
				// object or listener is passed.
				_members.InstanceMethods.InvokeVirtualVoidMethod ("unsubscribe.(Ljava/lang/String;)V", this, __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_location);
			}
		}

		/// <summary>
		/// Shared by every instance and every method in this class. It ties the Java class name to
		/// this .NET type and looks up and caches the constructor and method IDs by their encoded
		/// strings.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/movesense/mds/internal/operation/MdsOperationHandler", typeof (MdsOperationHandler));

		/// <summary>
		/// Gives the runtime the _members table of this class. Java.Lang.Object uses it for member
		/// lookups and for the virtual versus non-virtual choice.
		/// </summary>
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2026:RequiresUnreferencedCode", Justification = "Trimming is disabled on SDK bindings.")]
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("AOT", "IL3050:RequiresDynamicCode", Justification = "AOT is disabled on SDK bindings.")]
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}
		/// <summary>
		/// Holds the allowed sdsCallType values as int constants: SdsPost 0, SdsGet 1, SdsPut 2,
		/// SdsDel 3 and SdsResponse 4. These are the fields named in the IntDef attributes on the
		/// three callback methods.
		/// </summary>
		public static class InterfaceConsts {
			/// <summary>
			/// Each Register attribute names the Java constant that the value mirrors.
			/// </summary>
			[global::Android.Runtime.Register ("SDS_DEL")]
			public const int SdsDel = (int) 3;

			[global::Android.Runtime.Register ("SDS_GET")]
			public const int SdsGet = (int) 1;

			[global::Android.Runtime.Register ("SDS_POST")]
			public const int SdsPost = (int) 0;

			[global::Android.Runtime.Register ("SDS_PUT")]
			public const int SdsPut = (int) 2;

			[global::Android.Runtime.Register ("SDS_RESPONSE")]
			public const int SdsResponse = (int) 4;
		}

	}
}
