/*
 * Binds the Java class com/movesense/mds/internal/workqueue/WorkQueueImpl, an IWorkQueue
 * implementation, so managed code can create it and call its add, addFirst, cancel, onDestroy and
 * runOperation methods. Every call goes through the shared _members table: the managed method
 * packs its argument into a JNI argument array and invokes the Java method by name and signature.
 * Each Java method also has a cached delegate, a Get…Handler that builds it on first request, and
 * a static n_ callback. The Register attribute names that handler, so when a managed subclass
 * overrides a method, Java calls on the object come back through the callback into the override.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Movesense.Mds.Internal.Workqueue {

	// Metadata.xml XPath class reference: path="/api/package[@name='com.movesense.mds.internal.workqueue']/class[@name='WorkQueueImpl']"
	[global::Android.Runtime.RegisterAttribute ("com/movesense/mds/internal/workqueue/WorkQueueImpl", DoNotGenerateAcw=true)]
	public class WorkQueueImpl : global::Java.Lang.Object, global::Com.Movesense.Mds.Internal.Workqueue.IWorkQueue {
		/// <summary>
		/// Raw JNI class reference for WorkQueueImpl, read from the same _members table that every
		/// method call uses.
		/// </summary>
		internal static IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never), global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never), global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override IntPtr ThresholdClass {
			// Together with ThresholdType, tells the binding base class which Java class and
			// managed type this binding stands for; a runtime type other than ThresholdType marks
			// a managed subclass.
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never), global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Wraps a Java object that already exists, for example one handed over from Java; transfer
		/// decides who owns javaReference, and no Java constructor runs.
		/// </summary>
		protected WorkQueueImpl (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}
		/// <summary>
		/// All constructor and method calls below find their Java members by name and signature
		/// through this table, so each signature string must match the Java class exactly.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/movesense/mds/internal/workqueue/WorkQueueImpl", typeof (WorkQueueImpl));

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.movesense.mds.internal.workqueue']/class[@name='WorkQueueImpl']/constructor[@name='WorkQueueImpl' and count(parameter)=0]"
		[Register (".ctor", "()V", "")]
		public unsafe WorkQueueImpl () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A non-zero handle means a Java object is already attached, for example when Java
			// itself constructed an instance of a managed subclass, so a second object is not
			// created.
			if (Handle != IntPtr.Zero)
				return;

			// Starts creating the Java object with the no-argument signature "()V"; passing
			// GetType() lets a managed subclass get an object of its own Java class instead of
			// plain WorkQueueImpl.
			JniObjectReference __r = _members.InstanceMethods.StartCreateInstance ("()V", GetType (), null);
			// Takes ownership of the local reference returned above, so this wrapper holds the
			// Java object from here on; this must happen before FinishCreateInstance, which works
			// on this object's handle.
			SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
			// Completes construction now that the handle is attached; the start, attach, finish
			// order cannot be rearranged.
			_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
		}

		/// <summary>
		/// Delegate for the Java add callback; it is built on the first request and then reused.
		/// </summary>
		static Delegate cb_add_Lcom_movesense_mds_internal_workqueue_QueueOperation_;
#pragma warning disable CS0169
		/// <summary>
		/// Found by the runtime through the handler name in the Register attribute on Add; it wraps
		/// n_Add… with JNINativeWrapper for the call from Java.
		/// </summary>
		static Delegate GetAdd_Lcom_movesense_mds_internal_workqueue_QueueOperation_Handler ()
		{
			if (cb_add_Lcom_movesense_mds_internal_workqueue_QueueOperation_ == null)
				cb_add_Lcom_movesense_mds_internal_workqueue_QueueOperation_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_Add_Lcom_movesense_mds_internal_workqueue_QueueOperation_);
			return cb_add_Lcom_movesense_mds_internal_workqueue_QueueOperation_;
		}

		/// <summary>
		/// Runs when Java calls add on an object whose managed type overrides Add. It looks up the
		/// managed wrappers for the Java receiver and argument, then calls the virtual Add so that
		/// the override runs.
		/// </summary>
		static void n_Add_Lcom_movesense_mds_internal_workqueue_QueueOperation_ (IntPtr jnienv, IntPtr native__this, IntPtr native_operation)
		{
			// DoNotTransfer, because these references belong to the Java caller and the wrapper
			// must not release them.
			var __this = global::Java.Lang.Object.GetObject<global::Com.Movesense.Mds.Internal.Workqueue.WorkQueueImpl> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// GetObject gives null when Java passes null; the ! only silences the nullability
			// check, so operation can still be null here.
			var operation = global::Java.Lang.Object.GetObject<global::Com.Movesense.Mds.Internal.Workqueue.QueueOperation> (native_operation, JniHandleOwnership.DoNotTransfer)!;
			__this.Add (operation);
		}
#pragma warning restore CS0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.movesense.mds.internal.workqueue']/class[@name='WorkQueueImpl']/method[@name='add' and count(parameter)=1 and parameter[1][@type='com.movesense.mds.internal.workqueue.QueueOperation']]"
		[Register ("add", "(Lcom/movesense/mds/internal/workqueue/QueueOperation;)V", "GetAdd_Lcom_movesense_mds_internal_workqueue_QueueOperation_Handler")]
		public virtual unsafe void Add (global::Com.Movesense.Mds.Internal.Workqueue.QueueOperation? operation)
		{
			try {
				// One-slot argument array on the stack, matching the single QueueOperation
				// parameter of the Java signature.
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// A null operation becomes IntPtr.Zero, which Java receives as null.
				__args [0] = new JniArgumentValue ((operation == null) ? IntPtr.Zero : ((global::Java.Lang.Object) operation).Handle);
				// For an exact WorkQueueImpl this is a virtual Java call. For a managed subclass,
				// Java.Interop calls the Java implementation non-virtually, so base.Add inside an
				// override does not loop back into the override.
				_members.InstanceMethods.InvokeVirtualVoidMethod ("add.(Lcom/movesense/mds/internal/workqueue/QueueOperation;)V", this, __args);
			} finally {
				// Keeps the managed wrapper alive until the Java call has returned, so its handle
				// is not released while Java still uses it.
				GC.KeepAlive (operation);
			}
		}

		static Delegate cb_addFirst_Lcom_movesense_mds_internal_workqueue_QueueOperation_;
#pragma warning disable CS0169
		static Delegate GetAddFirst_Lcom_movesense_mds_internal_workqueue_QueueOperation_Handler ()
		{
			if (cb_addFirst_Lcom_movesense_mds_internal_workqueue_QueueOperation_ == null)
				cb_addFirst_Lcom_movesense_mds_internal_workqueue_QueueOperation_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_AddFirst_Lcom_movesense_mds_internal_workqueue_QueueOperation_);
			return cb_addFirst_Lcom_movesense_mds_internal_workqueue_QueueOperation_;
		}

		/// <summary>
		/// Same lookup as the add callback, but it forwards to AddFirst so an override of AddFirst
		/// runs.
		/// </summary>
		static void n_AddFirst_Lcom_movesense_mds_internal_workqueue_QueueOperation_ (IntPtr jnienv, IntPtr native__this, IntPtr native_operation)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Movesense.Mds.Internal.Workqueue.WorkQueueImpl> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			var operation = global::Java.Lang.Object.GetObject<global::Com.Movesense.Mds.Internal.Workqueue.QueueOperation> (native_operation, JniHandleOwnership.DoNotTransfer)!;
			__this.AddFirst (operation);
		}
#pragma warning restore CS0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.movesense.mds.internal.workqueue']/class[@name='WorkQueueImpl']/method[@name='addFirst' and count(parameter)=1 and parameter[1][@type='com.movesense.mds.internal.workqueue.QueueOperation']]"
		[Register ("addFirst", "(Lcom/movesense/mds/internal/workqueue/QueueOperation;)V", "GetAddFirst_Lcom_movesense_mds_internal_workqueue_QueueOperation_Handler")]
		public virtual unsafe void AddFirst (global::Com.Movesense.Mds.Internal.Workqueue.QueueOperation? operation)
		{
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue ((operation == null) ? IntPtr.Zero : ((global::Java.Lang.Object) operation).Handle);
				// Marshalled the same way as Add; only the Java method name differs, and this
				// string must match the Register attribute above it.
				_members.InstanceMethods.InvokeVirtualVoidMethod ("addFirst.(Lcom/movesense/mds/internal/workqueue/QueueOperation;)V", this, __args);
			} finally {
				GC.KeepAlive (operation);
			}
		}

		static Delegate cb_cancel_Ljava_lang_Object_;
#pragma warning disable CS0169
		static Delegate GetCancel_Ljava_lang_Object_Handler ()
		{
			if (cb_cancel_Ljava_lang_Object_ == null)
				cb_cancel_Ljava_lang_Object_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_Cancel_Ljava_lang_Object_);
			return cb_cancel_Ljava_lang_Object_;
		}

		static void n_Cancel_Ljava_lang_Object_ (IntPtr jnienv, IntPtr native__this, IntPtr native_tag)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Movesense.Mds.Internal.Workqueue.WorkQueueImpl> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// The tag can be any Java object, so it is wrapped as a plain Java.Lang.Object rather
			// than a QueueOperation.
			var tag = global::Java.Lang.Object.GetObject<global::Java.Lang.Object> (native_tag, JniHandleOwnership.DoNotTransfer)!;
			__this.Cancel (tag);
		}
#pragma warning restore CS0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.movesense.mds.internal.workqueue']/class[@name='WorkQueueImpl']/method[@name='cancel' and count(parameter)=1 and parameter[1][@type='java.lang.Object']]"
		[Register ("cancel", "(Ljava/lang/Object;)V", "GetCancel_Ljava_lang_Object_Handler")]
		public virtual unsafe void Cancel (global::Java.Lang.Object? tag)
		{
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// A null tag is passed to Java as null; how a tag is matched against queued work
				// is decided in the Java code.
				__args [0] = new JniArgumentValue ((tag == null) ? IntPtr.Zero : ((global::Java.Lang.Object) tag).Handle);
				_members.InstanceMethods.InvokeVirtualVoidMethod ("cancel.(Ljava/lang/Object;)V", this, __args);
			} finally {
				// Holds the tag wrapper until the Java call has finished with its handle.
				GC.KeepAlive (tag);
			}
		}

		static Delegate cb_onDestroy;
#pragma warning disable CS0169
		static Delegate GetOnDestroyHandler ()
		{
			if (cb_onDestroy == null)
				cb_onDestroy = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_V) n_OnDestroy);
			return cb_onDestroy;
		}

		/// <summary>
		/// Callback for an overriding OnDestroy; only the receiver needs wrapping because the Java
		/// method takes no arguments.
		/// </summary>
		static void n_OnDestroy (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Movesense.Mds.Internal.Workqueue.WorkQueueImpl> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.OnDestroy ();
		}
#pragma warning restore CS0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.movesense.mds.internal.workqueue']/class[@name='WorkQueueImpl']/method[@name='onDestroy' and count(parameter)=0]"
		[Register ("onDestroy", "()V", "GetOnDestroyHandler")]
		public virtual unsafe void OnDestroy ()
		{
			// No parameters, so no argument array is built and null is passed instead.
			_members.InstanceMethods.InvokeVirtualVoidMethod ("onDestroy.()V", this, null);
		}

		static Delegate cb_runOperation_Lcom_movesense_mds_internal_workqueue_QueueOperation_;
#pragma warning disable CS0169
		static Delegate GetRunOperation_Lcom_movesense_mds_internal_workqueue_QueueOperation_Handler ()
		{
			if (cb_runOperation_Lcom_movesense_mds_internal_workqueue_QueueOperation_ == null)
				cb_runOperation_Lcom_movesense_mds_internal_workqueue_QueueOperation_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_RunOperation_Lcom_movesense_mds_internal_workqueue_QueueOperation_);
			return cb_runOperation_Lcom_movesense_mds_internal_workqueue_QueueOperation_;
		}

		static void n_RunOperation_Lcom_movesense_mds_internal_workqueue_QueueOperation_ (IntPtr jnienv, IntPtr native__this, IntPtr native_operation)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Movesense.Mds.Internal.Workqueue.WorkQueueImpl> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			var operation = global::Java.Lang.Object.GetObject<global::Com.Movesense.Mds.Internal.Workqueue.QueueOperation> (native_operation, JniHandleOwnership.DoNotTransfer)!;
			// Even though RunOperation is protected in managed code, Java can still call
			// runOperation, and through this callback it reaches a managed override.
			__this.RunOperation (operation);
		}
#pragma warning restore CS0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.movesense.mds.internal.workqueue']/class[@name='WorkQueueImpl']/method[@name='runOperation' and count(parameter)=1 and parameter[1][@type='com.movesense.mds.internal.workqueue.QueueOperation']]"
		[Register ("runOperation", "(Lcom/movesense/mds/internal/workqueue/QueueOperation;)V", "GetRunOperation_Lcom_movesense_mds_internal_workqueue_QueueOperation_Handler")]
		protected virtual unsafe void RunOperation (global::Com.Movesense.Mds.Internal.Workqueue.QueueOperation? operation)
		{
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue ((operation == null) ? IntPtr.Zero : ((global::Java.Lang.Object) operation).Handle);
				// Binds the Java runOperation method with the same one-argument marshalling as
				// Add.
				_members.InstanceMethods.InvokeVirtualVoidMethod ("runOperation.(Lcom/movesense/mds/internal/workqueue/QueueOperation;)V", this, __args);
			} finally {
				GC.KeepAlive (operation);
			}
		}

	}
}
