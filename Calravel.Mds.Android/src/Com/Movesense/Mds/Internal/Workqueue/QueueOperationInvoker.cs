/*
 * Wraps a Java object of class com/movesense/mds/internal/workqueue/QueueOperation so managed code
 * can hold it as a QueueOperation. It passes an existing JNI handle to the base class and supplies
 * the member table and managed type that the binding uses for calls.
 */
using System;

namespace Com.Movesense.Mds.Internal.Workqueue {

	// Metadata.xml XPath class reference: path="/api/package[@name='com.movesense.mds.internal.workqueue']/class[@name='QueueOperation']"
	[global::Android.Runtime.RegisterAttribute ("com/movesense/mds/internal/workqueue/QueueOperation", DoNotGenerateAcw=true)]
	internal class QueueOperationInvoker : global::Com.Movesense.Mds.Internal.Workqueue.QueueOperation {

		/// <summary>
		/// Adopts a Java reference that already exists and creates no new Java object; transfer
		/// decides whether this wrapper takes over, copies or leaves that reference.
		/// </summary>
		public QueueOperationInvoker (IntPtr handle, global::Android.Runtime.JniHandleOwnership transfer) : base (handle, transfer)
		{
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never), global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never), global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Member table for the Java class, looked up by its JNI name, and tied to this invoker as
		/// the managed peer type.
		/// </summary>
		static readonly global::Java.Interop.JniPeerMembers _members = new global::Android.Runtime.XAPeerMembers ("com/movesense/mds/internal/workqueue/QueueOperation", typeof (QueueOperationInvoker));
	}
}
