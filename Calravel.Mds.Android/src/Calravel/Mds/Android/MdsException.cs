using System;
using Android.Runtime;
using Java.Interop;

namespace Calravel.Mds.Android {

	// Metadata.xml XPath class reference: path="/api/package[@name='com.movesense.mds']/class[@name='MdsException']"
	[global::Android.Runtime.Register ("com/movesense/mds/MdsException", DoNotGenerateAcw=true)]
	public partial class MdsException : global::Java.Lang.Exception {
		/// <summary>
		/// The only constructor wraps an existing handle, so instances come from Java exceptions,
		/// never from managed code.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/movesense/mds/MdsException", typeof (MdsException));

		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		protected MdsException (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.movesense.mds']/class[@name='MdsException']/method[@name='getStatusCode' and count(parameter)=0]"
		public virtual unsafe int StatusCode {
			[Register ("getStatusCode", "()I", "")]
			get {
				const string __id = "getStatusCode.()I";
				return _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, null);
			}
		}
	}

	// Metadata.xml XPath class reference: path="/api/package[@name='com.movesense.mds']/class[@name='MdsHeader']"
	[global::Android.Runtime.Register ("com/movesense/mds/MdsHeader", DoNotGenerateAcw=true)]
	public partial class MdsHeader : global::Java.Lang.Object {
		/// <summary>
		/// Only the member table is bound. The class has no bound methods or fields.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/movesense/mds/MdsHeader", typeof (MdsHeader));

		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// This constructor is protected and takes a handle, so a header is only made by wrapping a
		/// Java object.
		/// </summary>
		protected MdsHeader (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}
	}

	// Metadata.xml XPath class reference: path="/api/package[@name='com.movesense.mds']/class[@name='MdsResponse']"
	[global::Android.Runtime.Register ("com/movesense/mds/MdsResponse", DoNotGenerateAcw=true)]
	public partial class MdsResponse : global::Java.Lang.Object {
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/movesense/mds/MdsResponse", typeof (MdsResponse));

		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// As with MdsHeader, a response is only wrapped, never created here.
		/// </summary>
		protected MdsResponse (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}
	}
}
