using System;
using Android.Runtime;
using Java.Interop;

namespace Calravel.Mds.Android {

	// Metadata.xml XPath interface reference: path="/api/package[@name='com.movesense.mds']/interface[@name='MdsSubscription']"
	[Register ("com/movesense/mds/MdsSubscription", "", "Calravel.Mds.Android.IMdsSubscriptionInvoker")]
	public partial interface IMdsSubscription : IJavaObject, IJavaPeerable {
		[Register ("unsubscribe", "()V", "GetUnsubscribeHandler:Calravel.Mds.Android.IMdsSubscriptionInvoker, Calravel.Mds.Android")]
		void Unsubscribe ();
	}

	[global::Android.Runtime.Register ("com/movesense/mds/MdsSubscription", DoNotGenerateAcw=true)]
	internal partial class IMdsSubscriptionInvoker : global::Java.Lang.Object, IMdsSubscription {
		/// <summary>
		/// The members are looked up by the JNI name, so this one invoker serves any Java object
		/// that implements MdsSubscription.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/movesense/mds/MdsSubscription", typeof (IMdsSubscriptionInvoker));

		static IntPtr java_class_ref {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// This is the object's own runtime class (class_ref), not the interface, so the method id
		/// below resolves on the concrete class.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		IntPtr class_ref;

		public static IMdsSubscription? GetObject (IntPtr handle, JniHandleOwnership transfer)
		{
			return global::Java.Lang.Object.GetObject<IMdsSubscription> (handle, transfer);
		}

		static IntPtr Validate (IntPtr handle)
		{
			// This runs before the base constructor takes the handle, so a handle of another type
			// throws without any peer being created.
			if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new InvalidCastException (
				    string.Format (
				        "Unable to convert instance of type '{0}' to type '{1}'.",
				        JNIEnv.GetClassNameFromInstance (handle),
				        "com.movesense.mds.MdsSubscription"));
			return handle;
		}

		protected override void Dispose (bool disposing)
		{
			if (this.class_ref != IntPtr.Zero)
				JNIEnv.DeleteGlobalRef (this.class_ref);
			this.class_ref = IntPtr.Zero;
			base.Dispose (disposing);
		}

		public IMdsSubscriptionInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			// The class is held as a global ref for the invoker's lifetime, and the local ref is
			// freed at once. Dispose deletes the global ref and zeroes it, so a second Dispose
			// deletes nothing.
			IntPtr local_ref = JNIEnv.GetObjectClass (Handle);
			this.class_ref = JNIEnv.NewGlobalRef (local_ref);
			JNIEnv.DeleteLocalRef (local_ref);
		}

		static Delegate? cb_unsubscribe;
		static Delegate GetUnsubscribeHandler ()
		{
			// The delegate is created once and held in a static field, so every registration gets
			// the same instance.
			if (cb_unsubscribe == null)
				cb_unsubscribe = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_V) n_Unsubscribe);
			return cb_unsubscribe;
		}

		static void n_Unsubscribe (IntPtr jnienv, IntPtr native__this)
		{
			// DoNotTransfer: the reference belongs to the JNI call, so the peer must neither keep
			// nor delete it.
			global::Calravel.Mds.Android.IMdsSubscription __this = global::Java.Lang.Object.GetObject<global::Calravel.Mds.Android.IMdsSubscription> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.Unsubscribe ();
		}

		IntPtr id_unsubscribe;
		public unsafe void Unsubscribe ()
		{
			// The method id is looked up on the first call only and cached per invoker.
			if (id_unsubscribe == IntPtr.Zero)
				id_unsubscribe = JNIEnv.GetMethodID (class_ref, "unsubscribe", "()V");
			JNIEnv.CallVoidMethod  (Handle, id_unsubscribe, null);
		}
	}
}
