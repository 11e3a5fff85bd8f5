#pragma warning disable 1591

using System;
using Android.Runtime;

namespace Calravel.Mds.Android
{
	// Metadata.xml XPath class reference: path="/api/package[@name='com.movesense.mds']/class[@name='SDSInternalWrapper']"
	[global::Android.Runtime.Register("com/movesense/mds/SDSInternalWrapper", DoNotGenerateAcw=true)]
	public sealed class SDSInternalWrapper : global::Java.Lang.Enum
	{
		// Metadata.xml XPath field reference: path="/api/package[@name='com.movesense.mds']/class[@name='SDSInternalWrapper']/field[@name='INSTANCE']"
		[global::Android.Runtime.Register("INSTANCE")]
		public static global::Calravel.Mds.Android.SDSInternalWrapper Instance {
			// Reads the Java static INSTANCE field again on every access instead of caching it, so
			// two reads can return peers that were built separately for the same Java object.
			get {
				const string __id = "INSTANCE.Lcom/movesense/mds/SDSInternalWrapper;";
				// GetObject takes ownership of the local reference that the field read returns and
				// gives back the managed peer for it. The trailing ! only silences the nullable
				// check: if the field held null, callers would still get null despite the
				// non-nullable type.
				return global::Java.Lang.Object.GetObject<global::Calravel.Mds.Android.SDSInternalWrapper> (_members.StaticFields.GetObjectValue (__id).Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef)!;
			}
		}
	
		/// <summary>
		/// Raw JNI handle of the Java class, taken from this type's _members table. The new
		/// modifier hides the base type's class_ref, so code that names this type gets this class
		/// rather than the base Java class.
		/// </summary>
		internal static new IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>
		/// Hands the runtime this type's lookup table. The two attributes only hide the member from
		/// debugger views and editor completion; they do not change how it behaves.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// Returns the same class handle as class_ref. The Java.Lang.Object base reads
		/// ThresholdClass and ThresholdType to tie this managed type to its Java class.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		/// <summary>
		/// The managed type registered in _members, which is SDSInternalWrapper itself.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Wraps a Java reference that already exists, and transfer tells the base constructor how
		/// to treat ownership of that reference. Because the constructor is internal, only the
		/// runtime and this assembly can build peers, such as the one returned by Instance. C#
		/// callers cannot create new enum values.
		/// </summary>
		internal SDSInternalWrapper (IntPtr javaReference, global::Android.Runtime.JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.movesense.mds']/class[@name='SDSInternalWrapper']/method[@name='close' and count(parameter)=0]"
		[global::Android.Runtime.Register ("close", "()V", "")]
		public unsafe void Close ()
		{
			// Close takes no arguments, so null is passed in place of an argument block and the
			// empty finally block has nothing to release.
			const string __id = "close.()V";
			try {
				// The Abstract form of the call dispatches through the Java object's runtime
				// class, so an override on the Java side is the code that runs.
				_members.InstanceMethods.InvokeAbstractVoidMethod (__id, this, null);
			} finally {
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.movesense.mds']/class[@name='SDSInternalWrapper']/method[@name='del' and count(parameter)=2 and parameter[1][@type='java.lang.String'] and parameter[2][@type='java.lang.String']]"
		[global::Android.Runtime.Register ("del", "(Ljava/lang/String;Ljava/lang/String;)I", "")]
		public unsafe int Del (string? uri, string? contract)
		{
			// The key joins the Java method name with its JNI signature: two String parameters and
			// an int result. It must match a real Java method exactly, or the method lookup fails
			// when the call is made.
			const string __id = "del.(Ljava/lang/String;Ljava/lang/String;)I";
			// Each string becomes a new Java local reference before the call. Both are deleted in
			// the finally block whether the call returns or throws, because local references would
			// otherwise pile up in the calling thread's JNI local reference table across repeated
			// calls.
			IntPtr native_uri = global::Android.Runtime.JNIEnv.NewString (uri);
			IntPtr native_contract = global::Android.Runtime.JNIEnv.NewString (contract);
			try {
				// stackalloc reserves two argument slots on the stack, one per Java parameter and
				// in Java parameter order. The block needs no heap allocation and nothing to free.
				global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [2];
				__args [0] = new global::Java.Interop.JniArgumentValue (native_uri);
				__args [1] = new global::Java.Interop.JniArgumentValue (native_contract);
				// The int comes straight from the Java method with no checking or mapping here;
				// the meaning of its values is set on the Java side. If the Java method throws,
				// that exception reaches the caller as a managed exception and the finally block
				// still runs.
				var __rm = _members.InstanceMethods.InvokeAbstractInt32Method (__id, this, __args);
				return __rm;
			} finally {
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_uri);
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_contract);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.movesense.mds']/class[@name='SDSInternalWrapper']/method[@name='dispose' and count(parameter)=0]"
		[global::Android.Runtime.Register ("dispose", "()V", "")]
		public unsafe void Dispose ()
		{
			// Only calls the Java dispose method with no arguments. This body does not release the
			// JNI handle that this C# wrapper itself holds.
			const string __id = "dispose.()V";
			try {
				_members.InstanceMethods.InvokeAbstractVoidMethod (__id, this, null);
			} finally {
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.movesense.mds']/class[@name='SDSInternalWrapper']/method[@name='get' and count(parameter)=2 and parameter[1][@type='java.lang.String'] and parameter[2][@type='java.lang.String']]"
		[global::Android.Runtime.Register ("get", "(Ljava/lang/String;Ljava/lang/String;)I", "")]
		public unsafe int Get (string? uri, string? contract)
		{
			// Follows the same sequence as Del: two strings become local references, go into a
			// two-slot argument block, the int result is returned unchanged and both references
			// are deleted afterwards. Only the Java method name in the key differs.
			const string __id = "get.(Ljava/lang/String;Ljava/lang/String;)I";
			IntPtr native_uri = global::Android.Runtime.JNIEnv.NewString (uri);
			IntPtr native_contract = global::Android.Runtime.JNIEnv.NewString (contract);
			try {
				global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [2];
				__args [0] = new global::Java.Interop.JniArgumentValue (native_uri);
				__args [1] = new global::Java.Interop.JniArgumentValue (native_contract);
				var __rm = _members.InstanceMethods.InvokeAbstractInt32Method (__id, this, __args);
				return __rm;
			} finally {
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_uri);
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_contract);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.movesense.mds']/class[@name='SDSInternalWrapper']/method[@name='initLegacyHandler' and count(parameter)=2 and parameter[1][@type='com.movesense.mds.LegacyHandlerInterface'] and parameter[2][@type='android.content.Context']]"
		[global::Android.Runtime.Register ("initLegacyHandler", "(Lcom/movesense/mds/LegacyHandlerInterface;Landroid/content/Context;)V", "")]
		public unsafe void InitLegacyHandler (global::Calravel.Mds.Android.ILegacyHandlerInterface? legacyHandlerInterface, global::Android.Content.Context? context)
		{
			// Both arguments are existing Java objects, so no new references are created here.
			// Each one is passed by the handle it already has, and nothing needs deleting
			// afterwards.
			const string __id = "initLegacyHandler.(Lcom/movesense/mds/LegacyHandlerInterface;Landroid/content/Context;)V";
			try {
				global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [2];
				// A null argument becomes IntPtr.Zero, which Java receives as null. The cast to
				// Java.Lang.Object throws InvalidCastException if the interface is implemented by
				// a managed type that does not derive from Java.Lang.Object.
				__args [0] = new global::Java.Interop.JniArgumentValue ((legacyHandlerInterface == null) ? IntPtr.Zero : ((global::Java.Lang.Object) legacyHandlerInterface).Handle);
				__args [1] = new global::Java.Interop.JniArgumentValue ((context == null) ? IntPtr.Zero : ((global::Java.Lang.Object) context).Handle);
				_members.InstanceMethods.InvokeAbstractVoidMethod (__id, this, __args);
			} finally {
				// Only raw handles went into the argument block, so KeepAlive keeps both managed
				// peers reachable until the Java call has returned. Without it, the collector
				// could finalize a peer and release its handle while Java is still using that
				// handle.
				global::System.GC.KeepAlive (legacyHandlerInterface);
				global::System.GC.KeepAlive (context);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.movesense.mds']/class[@name='SDSInternalWrapper']/method[@name='post' and count(parameter)=2 and parameter[1][@type='java.lang.String'] and parameter[2][@type='java.lang.String']]"
		[global::Android.Runtime.Register ("post", "(Ljava/lang/String;Ljava/lang/String;)I", "")]
		public unsafe int Post (string? uri, string? contract)
		{
			// Post takes the same path as Del and Get: it calls the Java post method with the uri
			// and contract strings and returns its int unchanged.
			const string __id = "post.(Ljava/lang/String;Ljava/lang/String;)I";
			IntPtr native_uri = global::Android.Runtime.JNIEnv.NewString (uri);
			IntPtr native_contract = global::Android.Runtime.JNIEnv.NewString (contract);
			try {
				global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [2];
				__args [0] = new global::Java.Interop.JniArgumentValue (native_uri);
				__args [1] = new global::Java.Interop.JniArgumentValue (native_contract);
				var __rm = _members.InstanceMethods.InvokeAbstractInt32Method (__id, this, __args);
				return __rm;
			} finally {
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_uri);
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_contract);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.movesense.mds']/class[@name='SDSInternalWrapper']/method[@name='put' and count(parameter)=2 and parameter[1][@type='java.lang.String'] and parameter[2][@type='java.lang.String']]"
		[global::Android.Runtime.Register ("put", "(Ljava/lang/String;Ljava/lang/String;)I", "")]
		public unsafe int Put (string? uri, string? contract)
		{
			// Put repeats the two-string pattern for the Java put method. The uri must come first
			// and the contract second, because JNI matches arguments by position and never by
			// name.
			const string __id = "put.(Ljava/lang/String;Ljava/lang/String;)I";
			IntPtr native_uri = global::Android.Runtime.JNIEnv.NewString (uri);
			IntPtr native_contract = global::Android.Runtime.JNIEnv.NewString (contract);
			try {
				global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [2];
				__args [0] = new global::Java.Interop.JniArgumentValue (native_uri);
				__args [1] = new global::Java.Interop.JniArgumentValue (native_contract);
				var __rm = _members.InstanceMethods.InvokeAbstractInt32Method (__id, this, __args);
				return __rm;
			} finally {
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_uri);
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_contract);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.movesense.mds']/class[@name='SDSInternalWrapper']/method[@name='registerMdsResource' and count(parameter)=2 and parameter[1][@type='java.lang.String'] and parameter[2][@type='java.lang.String']]"
		[global::Android.Runtime.Register ("registerMdsResource", "(Ljava/lang/String;Ljava/lang/String;)I", "")]
		public unsafe int RegisterMdsResource (string? uri, string? contract)
		{
			// Uses the same two-string, int-returning pattern, aimed at the Java
			// registerMdsResource method. Swapping uri and contract here would still compile and
			// run, but it would send each string into the wrong Java parameter.
			const string __id = "registerMdsResource.(Ljava/lang/String;Ljava/lang/String;)I";
			IntPtr native_uri = global::Android.Runtime.JNIEnv.NewString (uri);
			IntPtr native_contract = global::Android.Runtime.JNIEnv.NewString (contract);
			try {
				global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [2];
				__args [0] = new global::Java.Interop.JniArgumentValue (native_uri);
				__args [1] = new global::Java.Interop.JniArgumentValue (native_contract);
				var __rm = _members.InstanceMethods.InvokeAbstractInt32Method (__id, this, __args);
				return __rm;
			} finally {
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_uri);
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_contract);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.movesense.mds']/class[@name='SDSInternalWrapper']/method[@name='registerWbResource' and count(parameter)=2 and parameter[1][@type='java.lang.String'] and parameter[2][@type='java.lang.String']]"
		[global::Android.Runtime.Register ("registerWbResource", "(Ljava/lang/String;Ljava/lang/String;)I", "")]
		public unsafe int RegisterWbResource (string? uri, string? contract)
		{
			// Differs from RegisterMdsResource only in the Java method it names. Both take uri and
			// contract strings and return the Java int as it is.
			const string __id = "registerWbResource.(Ljava/lang/String;Ljava/lang/String;)I";
			IntPtr native_uri = global::Android.Runtime.JNIEnv.NewString (uri);
			IntPtr native_contract = global::Android.Runtime.JNIEnv.NewString (contract);
			try {
				global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [2];
				__args [0] = new global::Java.Interop.JniArgumentValue (native_uri);
				__args [1] = new global::Java.Interop.JniArgumentValue (native_contract);
				var __rm = _members.InstanceMethods.InvokeAbstractInt32Method (__id, this, __args);
				return __rm;
			} finally {
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_uri);
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_contract);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.movesense.mds']/class[@name='SDSInternalWrapper']/method[@name='setDebugLevel' and count(parameter)=1 and parameter[1][@type='com.movesense.mds.SDSInternalWrapper.DebugLevel']]"
		[global::Android.Runtime.Register ("setDebugLevel", "(Lcom/movesense/mds/SDSInternalWrapper$DebugLevel;)V", "")]
		public unsafe void SetDebugLevel (global::Calravel.Mds.Android.SDSInternalWrapper.DebugLevel? lvl)
		{
			// The level is one of the DebugLevel peers below, passed by its handle. A null level
			// reaches Java as null.
			const string __id = "setDebugLevel.(Lcom/movesense/mds/SDSInternalWrapper$DebugLevel;)V";
			try {
				global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [1];
				__args [0] = new global::Java.Interop.JniArgumentValue ((lvl == null) ? IntPtr.Zero : ((global::Java.Lang.Object) lvl).Handle);
				_members.InstanceMethods.InvokeAbstractVoidMethod (__id, this, __args);
			} finally {
				// Keeps lvl reachable until after the Java call, for the same reason as in
				// InitLegacyHandler.
				global::System.GC.KeepAlive (lvl);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.movesense.mds']/class[@name='SDSInternalWrapper']/method[@name='setDelegate' and count(parameter)=1 and parameter[1][@type='com.movesense.mds.SDSInternalDelegate']]"
		[global::Android.Runtime.Register ("setDelegate", "(Lcom/movesense/mds/SDSInternalDelegate;)V", "")]
		public unsafe void SetDelegate (global::Calravel.Mds.Android.ISDSInternalDelegate? @delegate)
		{
			// The @ prefix lets the C# keyword delegate serve as the parameter name. The argument
			// is an interface peer that is passed by handle, like legacyHandlerInterface.
			const string __id = "setDelegate.(Lcom/movesense/mds/SDSInternalDelegate;)V";
			try {
				global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [1];
				// The object must derive from Java.Lang.Object, or the cast throws. KeepAlive in
				// the finally block protects the peer only until this call returns.
				__args [0] = new global::Java.Interop.JniArgumentValue ((@delegate == null) ? IntPtr.Zero : ((global::Java.Lang.Object) @delegate).Handle);
				_members.InstanceMethods.InvokeAbstractVoidMethod (__id, this, __args);
			} finally {
				global::System.GC.KeepAlive (@delegate);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.movesense.mds']/class[@name='SDSInternalWrapper']/method[@name='setPaths' and count(parameter)=2 and parameter[1][@type='java.lang.String'] and parameter[2][@type='java.lang.String']]"
		[global::Android.Runtime.Register ("setPaths", "(Ljava/lang/String;Ljava/lang/String;)V", "")]
		public unsafe void SetPaths (string? dataPath, string? configPath)
		{
			// This overload and the three-string one below bind to two separate Java setPaths
			// overloads. The two are told apart only by the signature in each key.
			const string __id = "setPaths.(Ljava/lang/String;Ljava/lang/String;)V";
			IntPtr native_dataPath = global::Android.Runtime.JNIEnv.NewString (dataPath);
			IntPtr native_configPath = global::Android.Runtime.JNIEnv.NewString (configPath);
			try {
				global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [2];
				__args [0] = new global::Java.Interop.JniArgumentValue (native_dataPath);
				__args [1] = new global::Java.Interop.JniArgumentValue (native_configPath);
				_members.InstanceMethods.InvokeAbstractVoidMethod (__id, this, __args);
			} finally {
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_dataPath);
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_configPath);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.movesense.mds']/class[@name='SDSInternalWrapper']/method[@name='setPaths' and count(parameter)=3 and parameter[1][@type='java.lang.String'] and parameter[2][@type='java.lang.String'] and parameter[3][@type='java.lang.String']]"
		[global::Android.Runtime.Register ("setPaths", "(Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;)V", "")]
		public unsafe void SetPaths (string? dataPath, string? configPath, string? tempPath)
		{
			// Adds a third string, tempPath, which gets its own local reference and its own
			// DeleteLocalRef. All three references are created before the try block and deleted
			// after the call.
			const string __id = "setPaths.(Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;)V";
			IntPtr native_dataPath = global::Android.Runtime.JNIEnv.NewString (dataPath);
			IntPtr native_configPath = global::Android.Runtime.JNIEnv.NewString (configPath);
			IntPtr native_tempPath = global::Android.Runtime.JNIEnv.NewString (tempPath);
			try {
				// Three slots, filled in the order dataPath, configPath, tempPath that the Java
				// signature expects.
				global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [3];
				__args [0] = new global::Java.Interop.JniArgumentValue (native_dataPath);
				__args [1] = new global::Java.Interop.JniArgumentValue (native_configPath);
				__args [2] = new global::Java.Interop.JniArgumentValue (native_tempPath);
				_members.InstanceMethods.InvokeAbstractVoidMethod (__id, this, __args);
			} finally {
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_dataPath);
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_configPath);
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_tempPath);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.movesense.mds']/class[@name='SDSInternalWrapper']/method[@name='startService' and count(parameter)=2 and parameter[1][@type='java.lang.String'] and parameter[2][@type='com.movesense.mds.SDSInternalWrapper.ServiceType']]"
		[global::Android.Runtime.Register ("startService", "(Ljava/lang/String;Lcom/movesense/mds/SDSInternalWrapper$ServiceType;)V", "")]
		public unsafe void StartService (string? rAppKey, global::Calravel.Mds.Android.SDSInternalWrapper.ServiceType? serviceType)
		{
			// Uses both kinds of argument. The key string becomes a local reference that is
			// deleted afterwards, while serviceType is an existing peer that is passed by handle
			// and only kept alive.
			const string __id = "startService.(Ljava/lang/String;Lcom/movesense/mds/SDSInternalWrapper$ServiceType;)V";
			IntPtr native_rAppKey = global::Android.Runtime.JNIEnv.NewString (rAppKey);
			try {
				global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [2];
				__args [0] = new global::Java.Interop.JniArgumentValue (native_rAppKey);
				// A null serviceType is sent to Java as null, and the Java method decides what
				// that means.
				__args [1] = new global::Java.Interop.JniArgumentValue ((serviceType == null) ? IntPtr.Zero : ((global::Java.Lang.Object) serviceType).Handle);
				_members.InstanceMethods.InvokeAbstractVoidMethod (__id, this, __args);
			} finally {
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_rAppKey);
				global::System.GC.KeepAlive (serviceType);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.movesense.mds']/class[@name='SDSInternalWrapper']/method[@name='valueOf' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[global::Android.Runtime.Register ("valueOf", "(Ljava/lang/String;)Lcom/movesense/mds/SDSInternalWrapper;", "")]
		public static unsafe global::Calravel.Mds.Android.SDSInternalWrapper? ValueOf (string? name)
		{
			// ValueOf is static, so it goes through StaticMethods and passes no instance.
			const string __id = "valueOf.(Ljava/lang/String;)Lcom/movesense/mds/SDSInternalWrapper;";
			IntPtr native_name = global::Android.Runtime.JNIEnv.NewString (name);
			try {
				global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [1];
				__args [0] = new global::Java.Interop.JniArgumentValue (native_name);
				// A Java enum's valueOf throws for a name that matches no constant, for example a
				// misspelled name. That Java exception reaches the caller as a managed exception,
				// and the name reference is still deleted.
				var __rm = _members.StaticMethods.InvokeObjectMethod (__id, __args);
				// GetObject takes ownership of the returned local reference and gives back the
				// managed peer. A null handle would give null, which is why the return type is
				// nullable.
				return global::Java.Lang.Object.GetObject<global::Calravel.Mds.Android.SDSInternalWrapper> (__rm.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
			} finally {
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_name);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.movesense.mds']/class[@name='SDSInternalWrapper']/method[@name='values' and count(parameter)=0]"
		[global::Android.Runtime.Register ("values", "()[Lcom/movesense/mds/SDSInternalWrapper;", "")]
		public static unsafe global::Calravel.Mds.Android.SDSInternalWrapper? []? Values ()
		{
			// Builds a new managed array on every call, holding one peer for each Java constant.
			const string __id = "values.()[Lcom/movesense/mds/SDSInternalWrapper;";
			try {
				var __rm = _members.StaticMethods.InvokeObjectMethod (__id, null);
				// GetArray turns each element of the Java array into a SDSInternalWrapper peer,
				// and TransferLocalRef also releases the array's own local reference. The cast is
				// needed because GetArray returns a plain Array.
				return (global::Calravel.Mds.Android.SDSInternalWrapper?[]?) global::Android.Runtime.JNIEnv.GetArray (__rm.Handle, JniHandleOwnership.TransferLocalRef, typeof (global::Calravel.Mds.Android.SDSInternalWrapper));
			} finally {
			}
		}
		
		/// <summary>
		/// The JNI lookup table for this class, keyed by its Java class name. Every field read,
		/// method call and class handle in the outer type goes through it. It is static readonly,
		/// so it is built once when the type is first used. DebugLevel and ServiceType each declare
		/// their own table so that their keys are looked up against their own Java classes.
		/// </summary>
		static readonly global::Java.Interop.JniPeerMembers _members = new XAPeerMembers ("com/movesense/mds/SDSInternalWrapper", typeof (SDSInternalWrapper));

		// Metadata.xml XPath class reference: path="/api/package[@name='com.movesense.mds']/class[@name='SDSInternalWrapper.DebugLevel']"
		[global::Android.Runtime.Register("com/movesense/mds/SDSInternalWrapper$DebugLevel", DoNotGenerateAcw=true)]
		public sealed class DebugLevel : global::Java.Lang.Enum
		{
			// Metadata.xml XPath field reference: path="/api/package[@name='com.movesense.mds']/class[@name='SDSInternalWrapper.DebugLevel']/field[@name='LOG_LEVEL_DEBUG']"
			[global::Android.Runtime.Register("LOG_LEVEL_DEBUG")]
			public static global::Calravel.Mds.Android.SDSInternalWrapper.DebugLevel LogLevelDebug {
				// Each DebugLevel property reads its Java static field on every access, with the
				// same ownership transfer and null-forgiving ! as Instance. There are five levels:
				// Debug, Error, Info, Success and Trace.
				get {
					const string __id = "LOG_LEVEL_DEBUG.Lcom/movesense/mds/SDSInternalWrapper$DebugLevel;";
					return global::Java.Lang.Object.GetObject<global::Calravel.Mds.Android.SDSInternalWrapper.DebugLevel> (_members.StaticFields.GetObjectValue (__id).Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef)!;
				}
			}

			// Metadata.xml XPath field reference: path="/api/package[@name='com.movesense.mds']/class[@name='SDSInternalWrapper.DebugLevel']/field[@name='LOG_LEVEL_ERROR']"
			[global::Android.Runtime.Register("LOG_LEVEL_ERROR")]
			public static global::Calravel.Mds.Android.SDSInternalWrapper.DebugLevel LogLevelError {
				// The key for Error names the nested class with $ in its type descriptor, matching
				// the JNI name that the nested _members was built with.
				get {
					const string __id = "LOG_LEVEL_ERROR.Lcom/movesense/mds/SDSInternalWrapper$DebugLevel;";
					return global::Java.Lang.Object.GetObject<global::Calravel.Mds.Android.SDSInternalWrapper.DebugLevel> (_members.StaticFields.GetObjectValue (__id).Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef)!;
				}
			}

			// Metadata.xml XPath field reference: path="/api/package[@name='com.movesense.mds']/class[@name='SDSInternalWrapper.DebugLevel']/field[@name='LOG_LEVEL_INFO']"
			[global::Android.Runtime.Register("LOG_LEVEL_INFO")]
			public static global::Calravel.Mds.Android.SDSInternalWrapper.DebugLevel LogLevelInfo {
				// Returns a peer for the Java constant; comparing two reads with == compares
				// managed references, which may differ even when they wrap the same Java constant.
				get {
					const string __id = "LOG_LEVEL_INFO.Lcom/movesense/mds/SDSInternalWrapper$DebugLevel;";
					return global::Java.Lang.Object.GetObject<global::Calravel.Mds.Android.SDSInternalWrapper.DebugLevel> (_members.StaticFields.GetObjectValue (__id).Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef)!;
				}
			}

			// Metadata.xml XPath field reference: path="/api/package[@name='com.movesense.mds']/class[@name='SDSInternalWrapper.DebugLevel']/field[@name='LOG_LEVEL_SUCCESS']"
			[global::Android.Runtime.Register("LOG_LEVEL_SUCCESS")]
			public static global::Calravel.Mds.Android.SDSInternalWrapper.DebugLevel LogLevelSuccess {
				// Same field-read pattern as the other levels, with only the field name in the key
				// changed.
				get {
					const string __id = "LOG_LEVEL_SUCCESS.Lcom/movesense/mds/SDSInternalWrapper$DebugLevel;";
					return global::Java.Lang.Object.GetObject<global::Calravel.Mds.Android.SDSInternalWrapper.DebugLevel> (_members.StaticFields.GetObjectValue (__id).Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef)!;
				}
			}

			// Metadata.xml XPath field reference: path="/api/package[@name='com.movesense.mds']/class[@name='SDSInternalWrapper.DebugLevel']/field[@name='LOG_LEVEL_TRACE']"
			[global::Android.Runtime.Register("LOG_LEVEL_TRACE")]
			public static global::Calravel.Mds.Android.SDSInternalWrapper.DebugLevel LogLevelTrace {
				// The field name in the key must match the Java constant exactly, including case,
				// because JNI looks fields up by exact name and type descriptor.
				get {
					const string __id = "LOG_LEVEL_TRACE.Lcom/movesense/mds/SDSInternalWrapper$DebugLevel;";
					return global::Java.Lang.Object.GetObject<global::Calravel.Mds.Android.SDSInternalWrapper.DebugLevel> (_members.StaticFields.GetObjectValue (__id).Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef)!;
				}
			}
		
			/// <summary>
			/// Handle of the nested Java class, not the outer one, because it reads the nested
			/// type's own _members table.
			/// </summary>
			internal new static IntPtr class_ref {
				get {
					return _members.JniPeerType.PeerReference.Handle;
				}
			}

			[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
			[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
			public override global::Java.Interop.JniPeerMembers JniPeerMembers {
				get { return _members; }
			}

			[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
			[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
			protected override IntPtr ThresholdClass {
				get { return _members.JniPeerType.PeerReference.Handle; }
			}

			[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
			[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
			protected override global::System.Type ThresholdType {
				get { return _members.ManagedPeerType; }
			}

			/// <summary>
			/// Internal like the outer constructor, so DebugLevel values come only from the static
			/// properties, ValueOf and Values.
			/// </summary>
			internal DebugLevel (IntPtr javaReference, global::Android.Runtime.JniHandleOwnership transfer) : base (javaReference, transfer)
			{
			}

			// Metadata.xml XPath method reference: path="/api/package[@name='com.movesense.mds']/class[@name='SDSInternalWrapper.DebugLevel']/method[@name='valueOf' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
			[global::Android.Runtime.Register ("valueOf", "(Ljava/lang/String;)Lcom/movesense/mds/SDSInternalWrapper$DebugLevel;", "")]
			public static unsafe global::Calravel.Mds.Android.SDSInternalWrapper.DebugLevel? ValueOf (string? name)
			{
				const string __id = "valueOf.(Ljava/lang/String;)Lcom/movesense/mds/SDSInternalWrapper$DebugLevel;";
				IntPtr native_name = global::Android.Runtime.JNIEnv.NewString (name);
				try {
					global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [1];
					__args [0] = new global::Java.Interop.JniArgumentValue (native_name);
					// Resolved through the nested class's table, so the name is matched against
					// DebugLevel constants only.
					var __rm = _members.StaticMethods.InvokeObjectMethod (__id, __args);
					return global::Java.Lang.Object.GetObject<global::Calravel.Mds.Android.SDSInternalWrapper.DebugLevel> (__rm.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
				} finally {
					global::Android.Runtime.JNIEnv.DeleteLocalRef (native_name);
				}
			}

			// Metadata.xml XPath method reference: path="/api/package[@name='com.movesense.mds']/class[@name='SDSInternalWrapper.DebugLevel']/method[@name='values' and count(parameter)=0]"
			[global::Android.Runtime.Register ("values", "()[Lcom/movesense/mds/SDSInternalWrapper$DebugLevel;", "")]
			public static unsafe global::Calravel.Mds.Android.SDSInternalWrapper.DebugLevel? []? Values ()
			{
				const string __id = "values.()[Lcom/movesense/mds/SDSInternalWrapper$DebugLevel;";
				try {
					var __rm = _members.StaticMethods.InvokeObjectMethod (__id, null);
					// Converts the Java array of levels into managed peers and frees the array's
					// local reference.
					return (global::Calravel.Mds.Android.SDSInternalWrapper.DebugLevel?[]?) global::Android.Runtime.JNIEnv.GetArray (__rm.Handle, JniHandleOwnership.TransferLocalRef, typeof (global::Calravel.Mds.Android.SDSInternalWrapper.DebugLevel));
				} finally {
				}
			}
			
			/// <summary>
			/// Lookup table for the nested class. Its JNI name uses $ between the outer and nested
			/// class names, which is how JNI names nested classes.
			/// </summary>
			static readonly global::Java.Interop.JniPeerMembers _members = new XAPeerMembers ("com/movesense/mds/SDSInternalWrapper$DebugLevel", typeof (DebugLevel));
		}

		// Metadata.xml XPath class reference: path="/api/package[@name='com.movesense.mds']/class[@name='SDSInternalWrapper.ServiceType']"
		[global::Android.Runtime.Register("com/movesense/mds/SDSInternalWrapper$ServiceType", DoNotGenerateAcw=true)]
		public sealed class ServiceType : global::Java.Lang.Enum
		{
			// Metadata.xml XPath field reference: path="/api/package[@name='com.movesense.mds']/class[@name='SDSInternalWrapper.ServiceType']/field[@name='Developer']"
			[global::Android.Runtime.Register("Developer")]
			public static global::Calravel.Mds.Android.SDSInternalWrapper.ServiceType Developer {
				// ServiceType exposes eight constants in the same way, and each one is read again
				// from its Java static field on every access.
				get {
					const string __id = "Developer.Lcom/movesense/mds/SDSInternalWrapper$ServiceType;";
					return global::Java.Lang.Object.GetObject<global::Calravel.Mds.Android.SDSInternalWrapper.ServiceType> (_members.StaticFields.GetObjectValue (__id).Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef)!;
				}
			}

			// Metadata.xml XPath field reference: path="/api/package[@name='com.movesense.mds']/class[@name='SDSInternalWrapper.ServiceType']/field[@name='ExternalTest']"
			[global::Android.Runtime.Register("ExternalTest")]
			public static global::Calravel.Mds.Android.SDSInternalWrapper.ServiceType ExternalTest {
				// The field names of this enum keep their Java spelling, mixed case with no
				// prefix, so each key reproduces it exactly.
				get {
					const string __id = "ExternalTest.Lcom/movesense/mds/SDSInternalWrapper$ServiceType;";
					return global::Java.Lang.Object.GetObject<global::Calravel.Mds.Android.SDSInternalWrapper.ServiceType> (_members.StaticFields.GetObjectValue (__id).Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef)!;
				}
			}

			// Metadata.xml XPath field reference: path="/api/package[@name='com.movesense.mds']/class[@name='SDSInternalWrapper.ServiceType']/field[@name='Localhost']"
			[global::Android.Runtime.Register("Localhost")]
			public static global::Calravel.Mds.Android.SDSInternalWrapper.ServiceType Localhost {
				get {
					const string __id = "Localhost.Lcom/movesense/mds/SDSInternalWrapper$ServiceType;";
					return global::Java.Lang.Object.GetObject<global::Calravel.Mds.Android.SDSInternalWrapper.ServiceType> (_members.StaticFields.GetObjectValue (__id).Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef)!;
				}
			}

			// Metadata.xml XPath field reference: path="/api/package[@name='com.movesense.mds']/class[@name='SDSInternalWrapper.ServiceType']/field[@name='Nightly']"
			[global::Android.Runtime.Register("Nightly")]
			public static global::Calravel.Mds.Android.SDSInternalWrapper.ServiceType Nightly {
				get {
					const string __id = "Nightly.Lcom/movesense/mds/SDSInternalWrapper$ServiceType;";
					return global::Java.Lang.Object.GetObject<global::Calravel.Mds.Android.SDSInternalWrapper.ServiceType> (_members.StaticFields.GetObjectValue (__id).Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef)!;
				}
			}

			// Metadata.xml XPath field reference: path="/api/package[@name='com.movesense.mds']/class[@name='SDSInternalWrapper.ServiceType']/field[@name='Partner']"
			[global::Android.Runtime.Register("Partner")]
			public static global::Calravel.Mds.Android.SDSInternalWrapper.ServiceType Partner {
				get {
					const string __id = "Partner.Lcom/movesense/mds/SDSInternalWrapper$ServiceType;";
					return global::Java.Lang.Object.GetObject<global::Calravel.Mds.Android.SDSInternalWrapper.ServiceType> (_members.StaticFields.GetObjectValue (__id).Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef)!;
				}
			}

			// Metadata.xml XPath field reference: path="/api/package[@name='com.movesense.mds']/class[@name='SDSInternalWrapper.ServiceType']/field[@name='Preprod']"
			[global::Android.Runtime.Register("Preprod")]
			public static global::Calravel.Mds.Android.SDSInternalWrapper.ServiceType Preprod {
				get {
					const string __id = "Preprod.Lcom/movesense/mds/SDSInternalWrapper$ServiceType;";
					return global::Java.Lang.Object.GetObject<global::Calravel.Mds.Android.SDSInternalWrapper.ServiceType> (_members.StaticFields.GetObjectValue (__id).Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef)!;
				}
			}

			// Metadata.xml XPath field reference: path="/api/package[@name='com.movesense.mds']/class[@name='SDSInternalWrapper.ServiceType']/field[@name='Production']"
			[global::Android.Runtime.Register("Production")]
			public static global::Calravel.Mds.Android.SDSInternalWrapper.ServiceType Production {
				get {
					const string __id = "Production.Lcom/movesense/mds/SDSInternalWrapper$ServiceType;";
					return global::Java.Lang.Object.GetObject<global::Calravel.Mds.Android.SDSInternalWrapper.ServiceType> (_members.StaticFields.GetObjectValue (__id).Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef)!;
				}
			}

			// Metadata.xml XPath field reference: path="/api/package[@name='com.movesense.mds']/class[@name='SDSInternalWrapper.ServiceType']/field[@name='Testing']"
			[global::Android.Runtime.Register("Testing")]
			public static global::Calravel.Mds.Android.SDSInternalWrapper.ServiceType Testing {
				get {
					const string __id = "Testing.Lcom/movesense/mds/SDSInternalWrapper$ServiceType;";
					return global::Java.Lang.Object.GetObject<global::Calravel.Mds.Android.SDSInternalWrapper.ServiceType> (_members.StaticFields.GetObjectValue (__id).Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef)!;
				}
			}
		
			/// <summary>
			/// Class handle for the ServiceType Java class, taken from its own _members table.
			/// </summary>
			internal new static IntPtr class_ref {
				get {
					return _members.JniPeerType.PeerReference.Handle;
				}
			}

			[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
			[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
			public override global::Java.Interop.JniPeerMembers JniPeerMembers {
				get { return _members; }
			}

			[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
			[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
			protected override IntPtr ThresholdClass {
				get { return _members.JniPeerType.PeerReference.Handle; }
			}

			[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
			[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
			protected override global::System.Type ThresholdType {
				get { return _members.ManagedPeerType; }
			}

			/// <summary>
			/// Internal, so ServiceType peers come only from the static properties and the lookup
			/// methods below.
			/// </summary>
			internal ServiceType (IntPtr javaReference, global::Android.Runtime.JniHandleOwnership transfer) : base (javaReference, transfer)
			{
			}

			// Metadata.xml XPath method reference: path="/api/package[@name='com.movesense.mds']/class[@name='SDSInternalWrapper.ServiceType']/method[@name='getValue' and count(parameter)=0]"
			public unsafe int Value {
				// The Register attribute sits on the getter because the Java getValue method backs
				// this property's get accessor, not the property as a whole.
				[global::Android.Runtime.Register ("getValue", "()I", "")]
				get {
					const string __id = "getValue.()I";
					try {
						// Calls getValue on this Java object every time the property is read. The
						// int is neither cached nor checked here.
						var __rm = _members.InstanceMethods.InvokeAbstractInt32Method (__id, this, null);
						return __rm;
					} finally {
					}
				}
			}

			// Metadata.xml XPath method reference: path="/api/package[@name='com.movesense.mds']/class[@name='SDSInternalWrapper.ServiceType']/method[@name='fromInteger' and count(parameter)=1 and parameter[1][@type='int']]"
			[global::Android.Runtime.Register ("fromInteger", "(I)Lcom/movesense/mds/SDSInternalWrapper$ServiceType;", "")]
			public static unsafe global::Calravel.Mds.Android.SDSInternalWrapper.ServiceType? FromInteger (int x)
			{
				// An int is passed by value in the argument slot, so no reference is created and
				// the finally block has nothing to free.
				const string __id = "fromInteger.(I)Lcom/movesense/mds/SDSInternalWrapper$ServiceType;";
				try {
					global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [1];
					__args [0] = new global::Java.Interop.JniArgumentValue (x);
					var __rm = _members.StaticMethods.InvokeObjectMethod (__id, __args);
					// A null Java result gives a null peer, so callers must check the return value
					// before using it.
					return global::Java.Lang.Object.GetObject<global::Calravel.Mds.Android.SDSInternalWrapper.ServiceType> (__rm.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}

			// Metadata.xml XPath method reference: path="/api/package[@name='com.movesense.mds']/class[@name='SDSInternalWrapper.ServiceType']/method[@name='fromString' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
			[global::Android.Runtime.Register ("fromString", "(Ljava/lang/String;)Lcom/movesense/mds/SDSInternalWrapper$ServiceType;", "")]
			public static unsafe global::Calravel.Mds.Android.SDSInternalWrapper.ServiceType? FromString (string? x)
			{
				// Turns a string into a ServiceType through the Java fromString method, using the
				// same create, call and delete pattern for the string as ValueOf.
				const string __id = "fromString.(Ljava/lang/String;)Lcom/movesense/mds/SDSInternalWrapper$ServiceType;";
				IntPtr native_x = global::Android.Runtime.JNIEnv.NewString (x);
				try {
					global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [1];
					__args [0] = new global::Java.Interop.JniArgumentValue (native_x);
					var __rm = _members.StaticMethods.InvokeObjectMethod (__id, __args);
					return global::Java.Lang.Object.GetObject<global::Calravel.Mds.Android.SDSInternalWrapper.ServiceType> (__rm.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
				} finally {
					global::Android.Runtime.JNIEnv.DeleteLocalRef (native_x);
				}
			}

			// Metadata.xml XPath method reference: path="/api/package[@name='com.movesense.mds']/class[@name='SDSInternalWrapper.ServiceType']/method[@name='valueOf' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
			[global::Android.Runtime.Register ("valueOf", "(Ljava/lang/String;)Lcom/movesense/mds/SDSInternalWrapper$ServiceType;", "")]
			public static unsafe global::Calravel.Mds.Android.SDSInternalWrapper.ServiceType? ValueOf (string? name)
			{
				// A second lookup from string to constant that calls Java valueOf instead of
				// fromString. Both build a peer from the Java result and free the name reference.
				const string __id = "valueOf.(Ljava/lang/String;)Lcom/movesense/mds/SDSInternalWrapper$ServiceType;";
				IntPtr native_name = global::Android.Runtime.JNIEnv.NewString (name);
				try {
					global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [1];
					__args [0] = new global::Java.Interop.JniArgumentValue (native_name);
					var __rm = _members.StaticMethods.InvokeObjectMethod (__id, __args);
					return global::Java.Lang.Object.GetObject<global::Calravel.Mds.Android.SDSInternalWrapper.ServiceType> (__rm.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
				} finally {
					global::Android.Runtime.JNIEnv.DeleteLocalRef (native_name);
				}
			}

			// Metadata.xml XPath method reference: path="/api/package[@name='com.movesense.mds']/class[@name='SDSInternalWrapper.ServiceType']/method[@name='values' and count(parameter)=0]"
			[global::Android.Runtime.Register ("values", "()[Lcom/movesense/mds/SDSInternalWrapper$ServiceType;", "")]
			public static unsafe global::Calravel.Mds.Android.SDSInternalWrapper.ServiceType? []? Values ()
			{
				const string __id = "values.()[Lcom/movesense/mds/SDSInternalWrapper$ServiceType;";
				try {
					var __rm = _members.StaticMethods.InvokeObjectMethod (__id, null);
					// Builds a new managed array of ServiceType peers from the Java array and
					// releases the array's local reference.
					return (global::Calravel.Mds.Android.SDSInternalWrapper.ServiceType?[]?) global::Android.Runtime.JNIEnv.GetArray (__rm.Handle, JniHandleOwnership.TransferLocalRef, typeof (global::Calravel.Mds.Android.SDSInternalWrapper.ServiceType));
				} finally {
				}
			}
			
			/// <summary>
			/// Lookup table for ServiceType. Its key ends in $ServiceType so that fields and
			/// methods are found on the nested Java class.
			/// </summary>
			static readonly global::Java.Interop.JniPeerMembers _members = new XAPeerMembers ("com/movesense/mds/SDSInternalWrapper$ServiceType", typeof (ServiceType));
		}
	}
}
#pragma warning restore 1591
