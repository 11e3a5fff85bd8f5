using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Movesense.Mds.Internal.Workqueue {

	// Metadata.xml XPath class reference: path="/api/package[@name='com.movesense.mds.internal.workqueue']/class[@name='QueueOperation']"
	[global::Android.Runtime.Register ("com/movesense/mds/internal/workqueue/QueueOperation", DoNotGenerateAcw=true)]
	public abstract partial class QueueOperation : global::Java.Lang.Object {
		/// <summary>
		/// No Java methods are bound. A managed subclass can only be built around an existing
		/// handle.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/movesense/mds/internal/workqueue/QueueOperation", typeof (QueueOperation));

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
		/// This is the only constructor: it wraps a Java object and creates none.
		/// </summary>
		protected QueueOperation (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}
	}

	// Metadata.xml XPath interface reference: path="/api/package[@name='com.movesense.mds.internal.workqueue']/interface[@name='WorkQueue']"
	[Register ("com/movesense/mds/internal/workqueue/WorkQueue", "", "")]
	public partial interface IWorkQueue : IJavaObject, IJavaPeerable {
	}
}
