/*
 * Binds the Java class com/movesense/mds/internal/workqueue/WorkQueueImplSync, a second IWorkQueue
 * implementation, exposing add, addFirst, cancel and onDestroy but, unlike WorkQueueImpl, no
 * runOperation. Each managed method forwards to the Java method of the same signature through the
 * shared _members table. The cached delegate, Get…Handler and static n_ callback for each method
 * let Java calls on an overriding managed subclass reach that override. Construction follows the
 * same create, attach, finish order as WorkQueueImpl.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Movesense.Mds.Internal.Workqueue {

	// Metadata.xml XPath class reference: path="/api/package[@name='com.movesense.mds.internal.workqueue']/class[@name='WorkQueueImplSync']"
	[global::Android.Runtime.RegisterAttribute ("com/movesense/mds/internal/workqueue/WorkQueueImplSync", DoNotGenerateAcw=true)]
	public class WorkQueueImplSync : global::Java.Lang.Object, global::Com.Movesense.Mds.Internal.Workqueue.IWorkQueue {
		/// <summary>
		/// JNI class reference for WorkQueueImplSync, taken from the same member table that every
		/// call in this class uses.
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
			// Java class handle that the binding base class pairs with ThresholdType to tell this
			// exact type apart from a managed subclass.
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never), global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Used when the runtime surfaces an existing WorkQueueImplSync object from Java; ownership
		/// of javaReference follows transfer, and no Java constructor runs.
		/// </summary>
		protected WorkQueueImplSync (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}
		/// <summary>
		/// Tied to the WorkQueueImplSync Java name, not WorkQueueImpl, so calls here reach the
		/// synchronous class's methods even where the signatures are the same.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/movesense/mds/internal/workqueue/WorkQueueImplSync", typeof (WorkQueueImplSync));

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.movesense.mds.internal.workqueue']/class[@name='WorkQueueImplSync']/constructor[@name='WorkQueueImplSync' and count(parameter)=0]"
		[Register (".ctor", "()V", "")]
		public unsafe WorkQueueImplSync () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// Skips creation when a Java object is already attached, as happens when Java
			// constructs an instance of a managed subclass.
			if (Handle != IntPtr.Zero)
				return;

			// Starts creating the Java object for the runtime type, so a managed subclass gets its
			// own Java class.
			JniObjectReference __r = _members.InstanceMethods.StartCreateInstance ("()V", GetType (), null);
			// Attaches the new object and takes over the returned local reference; this has to
			// happen before FinishCreateInstance.
			SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
			// Completes construction on the object whose handle was just attached.
			_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
		}

		/// <summary>
		/// Cached delegate for the add callback, built once by the handler below.
		/// </summary>
		static Delegate cb_add_Lcom_movesense_mds_internal_workqueue_QueueOperation_;
#pragma warning disable CS0169
		/// <summary>
		/// Named in the Register attribute on Add; the runtime asks for it when a managed subclass
		/// overrides Add.
		/// </summary>
		static Delegate GetAdd_Lcom_movesense_mds_internal_workqueue_QueueOperation_Handler ()
		{
			if (cb_add_Lcom_movesense_mds_internal_workqueue_QueueOperation_ == null)
				cb_add_Lcom_movesense_mds_internal_workqueue_QueueOperation_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_Add_Lcom_movesense_mds_internal_workqueue_QueueOperation_);
			return cb_add_Lcom_movesense_mds_internal_workqueue_QueueOperation_;
		}

		/// <summary>
		/// Maps the Java receiver and argument back to managed wrappers, without owning the
		/// references, and calls the virtual Add.
		/// </summary>
		static void n_Add_Lcom_movesense_mds_internal_workqueue_QueueOperation_ (IntPtr jnienv, IntPtr native__this, IntPtr native_operation)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Movesense.Mds.Internal.Workqueue.WorkQueueImplSync> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Still null if Java passed null; the ! does not check anything.
			var operation = global::Java.Lang.Object.GetObject<global::Com.Movesense.Mds.Internal.Workqueue.QueueOperation> (native_operation, JniHandleOwnership.DoNotTransfer)!;
			__this.Add (operation);
		}
#pragma warning restore CS0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.movesense.mds.internal.workqueue']/class[@name='WorkQueueImplSync']/method[@name='add' and count(parameter)=1 and parameter[1][@type='com.movesense.mds.internal.workqueue.QueueOperation']]"
		[Register ("add", "(Lcom/movesense/mds/internal/workqueue/QueueOperation;)V", "GetAdd_Lcom_movesense_mds_internal_workqueue_QueueOperation_Handler")]
		public virtual unsafe void Add (global::Com.Movesense.Mds.Internal.Workqueue.QueueOperation? operation)
		{
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// A null operation reaches Java as a null reference.
				__args [0] = new JniArgumentValue ((operation == null) ? IntPtr.Zero : ((global::Java.Lang.Object) operation).Handle);
				// Uses a non-virtual Java call for a managed subclass, so calling base.Add from an
				// override runs the Java implementation rather than the override again.
				_members.InstanceMethods.InvokeVirtualVoidMethod ("add.(Lcom/movesense/mds/internal/workqueue/QueueOperation;)V", this, __args);
			} finally {
				// Keeps the operation wrapper, and so its handle, alive through the Java call.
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
		/// Lets Java's addFirst reach a managed override of AddFirst.
		/// </summary>
		static void n_AddFirst_Lcom_movesense_mds_internal_workqueue_QueueOperation_ (IntPtr jnienv, IntPtr native__this, IntPtr native_operation)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Movesense.Mds.Internal.Workqueue.WorkQueueImplSync> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			var operation = global::Java.Lang.Object.GetObject<global::Com.Movesense.Mds.Internal.Workqueue.QueueOperation> (native_operation, JniHandleOwnership.DoNotTransfer)!;
			__this.AddFirst (operation);
		}
#pragma warning restore CS0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.movesense.mds.internal.workqueue']/class[@name='WorkQueueImplSync']/method[@name='addFirst' and count(parameter)=1 and parameter[1][@type='com.movesense.mds.internal.workqueue.QueueOperation']]"
		[Register ("addFirst", "(Lcom/movesense/mds/internal/workqueue/QueueOperation;)V", "GetAddFirst_Lcom_movesense_mds_internal_workqueue_QueueOperation_Handler")]
		public virtual unsafe void AddFirst (global::Com.Movesense.Mds.Internal.Workqueue.QueueOperation? operation)
		{
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue ((operation == null) ? IntPtr.Zero : ((global::Java.Lang.Object) operation).Handle);
				// Identical to Add except for the Java method name, which must match the Register
				// attribute.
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
			var __this = global::Java.Lang.Object.GetObject<global::Com.Movesense.Mds.Internal.Workqueue.WorkQueueImplSync> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// The tag can be any Java object, so it arrives as a plain Java.Lang.Object.
			var tag = global::Java.Lang.Object.GetObject<global::Java.Lang.Object> (native_tag, JniHandleOwnership.DoNotTransfer)!;
			__this.Cancel (tag);
		}
#pragma warning restore CS0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.movesense.mds.internal.workqueue']/class[@name='WorkQueueImplSync']/method[@name='cancel' and count(parameter)=1 and parameter[1][@type='java.lang.Object']]"
		[Register ("cancel", "(Ljava/lang/Object;)V", "GetCancel_Ljava_lang_Object_Handler")]
		public virtual unsafe void Cancel (global::Java.Lang.Object? tag)
		{
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// Passes the tag handle, or IntPtr.Zero for null, as the single Java argument.
				__args [0] = new JniArgumentValue ((tag == null) ? IntPtr.Zero : ((global::Java.Lang.Object) tag).Handle);
				_members.InstanceMethods.InvokeVirtualVoidMethod ("cancel.(Ljava/lang/Object;)V", this, __args);
			} finally {
				// Keeps the tag wrapper alive until Java has returned.
				GC.KeepAlive (tag);
			}
		}

		/// <summary>
		/// Cached delegate for onDestroy, whose signature has only the environment and receiver
		/// pointers.
		/// </summary>
		static Delegate cb_onDestroy;
#pragma warning disable CS0169
		static Delegate GetOnDestroyHandler ()
		{
			if (cb_onDestroy == null)
				cb_onDestroy = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_V) n_OnDestroy);
			return cb_onDestroy;
		}

		static void n_OnDestroy (IntPtr jnienv, IntPtr native__this)
		{
			// Only the receiver needs wrapping here, because onDestroy takes no arguments.
			var __this = global::Java.Lang.Object.GetObject<global::Com.Movesense.Mds.Internal.Workqueue.WorkQueueImplSync> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.OnDestroy ();
		}
#pragma warning restore CS0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.movesense.mds.internal.workqueue']/class[@name='WorkQueueImplSync']/method[@name='onDestroy' and count(parameter)=0]"
		[Register ("onDestroy", "()V", "GetOnDestroyHandler")]
		public virtual unsafe void OnDestroy ()
		{
			// Calls Java's onDestroy with no argument array.
			_members.InstanceMethods.InvokeVirtualVoidMethod ("onDestroy.()V", this, null);
		}

	}
}
