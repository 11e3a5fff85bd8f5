/*
 * Exposes a Java class and its nested Java enum to managed code through the .NET for Android JNI
 * bridge. Each Java method has three managed parts: a public virtual method that calls into Java,
 * a static n_ callback that Java can call to reach a managed override, and a Get…Handler method
 * that builds the delegate for that callback and caches it in a static cb_ field. Managed-to-Java
 * calls turn strings and arrays into JNI local references, pass them in a stack-allocated argument
 * block, and release them in finally blocks. Java-to-managed calls look up the managed peer with
 * GetObject and call the virtual method, so a managed subclass that overrides it receives the
 * call. The DebugLevel enum reads its constants as static fields of the Java enum.
 */
using System;
using Android.Runtime;
using Android.Util;
using Java.Interop;
using Java.Lang;
using Java.Util;


namespace Com.Welvivia.Komposti
{
    /// <summary>
    /// Maps this type to the Java class named in the attribute. DoNotGenerateAcw means no Android
    /// Callable Wrapper is produced for this type, so the Java class itself must already be present
    /// at run time.
    /// </summary>
    [Register("com/welvivia/komposti/NGBLEWrapper", DoNotGenerateAcw = true)]
    public class NGBLEWrapper : Java.Lang.Object
    {
        /// <summary>
        /// Shared by all instances. It holds the Java class lookup and caches method IDs by the
        /// encoded "name.(signature)" strings used below. A signature that does not match the Java
        /// method fails only when that method is first called, not at load.
        /// </summary>
        private static readonly JniPeerMembers _members = new XAPeerMembers("com/welvivia/komposti/NGBLEWrapper", typeof(NGBLEWrapper));

        /// <summary>
        /// Each cb_ field holds the delegate for one Java-to-managed callback. It stays null until
        /// its handler getter first runs. Keeping it in a static field means the delegate is not
        /// collected while native code can still call it.
        /// </summary>
        private static System.Delegate cb_bypassConnect_Ljava_lang_String_;
        private static System.Delegate cb_bypassDisconnect_Ljava_lang_String_;
        private static System.Delegate cb_close;
        private static System.Delegate cb_connectCompleted_Ljava_lang_String_Z;
        private static System.Delegate cb_dataReceived_Ljava_lang_String_arrayBI;
        private static System.Delegate cb_disconnectCompleted_Ljava_lang_String_Z;
        private static System.Delegate cb_dispose;
        private static System.Delegate cb_sendCompleted_JZ;
        private static System.Delegate cb_setDebugLevel_Lcom_welvivia_komposti_NGBLEWrapper_DebugLevel_;
        private static System.Delegate cb_setDelegate_Lcom_welvivia_komposti_NGBLEDelegate_;
        private static System.Delegate cb_startService;

        /// <summary>
        /// Raw JNI handle of the Java class, taken from the same cached peer type as
        /// ThresholdClass.
        /// </summary>
        internal static IntPtr class_ref
        {
            get { return _members.JniPeerType.PeerReference.Handle; }
        }

        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public override JniPeerMembers JniPeerMembers
        {
            get { return _members; }
        }

        /// <summary>
        /// Together with ThresholdType, tells the runtime which Java class and managed type this
        /// binding stands for. The runtime compares these with the instance's actual type when it
        /// decides how to dispatch a call.
        /// </summary>
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        protected override IntPtr ThresholdClass
        {
            get { return _members.JniPeerType.PeerReference.Handle; }
        }

        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        protected override System.Type ThresholdType
        {
            get { return _members.ManagedPeerType; }
        }

        /// <summary>
        /// Used when wrapping a Java object that already exists. transfer says whether the wrapper
        /// takes over the incoming reference or leaves it with the caller.
        /// </summary>
        protected NGBLEWrapper(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer)
        {
        }

        /// <summary>
        /// Calls base with IntPtr.Zero so that no Java object is bound yet. The body then either
        /// keeps a handle the runtime already set or creates a new Java object.
        /// </summary>
        [Register(".ctor", "()V", "")]
        public unsafe NGBLEWrapper() : base(IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
        {
            // A handle is already set when Java created the object and the runtime is building its
            // managed peer. Creating another Java object here would orphan the first one.
            if (Handle != IntPtr.Zero)
                return;

            // Passing GetType() rather than typeof(NGBLEWrapper) makes a managed subclass get an
            // instance of its own Java type. StartCreateInstance and FinishCreateInstance must run
            // in this order, with SetHandle in between, so the peer is bound before the Java
            // constructor finishes.
            JniObjectReference __r = _members.InstanceMethods.StartCreateInstance("()V", GetType(), null);
            // TransferLocalRef lets the wrapper take over the local reference, which it replaces
            // with a longer-lived one.
            SetHandle(__r.Handle, JniHandleOwnership.TransferLocalRef);
            _members.InstanceMethods.FinishCreateInstance("()V", this, null);
        }

        #region NGBLE_Methods

        /// <summary>
        /// The Register attribute on StartService names this getter. The runtime calls it when it
        /// registers native methods for a managed subclass. The delegate is created once and reused
        /// after that.
        /// </summary>
        private static System.Delegate GetStartServiceHandler()
        {
            if (cb_startService == null)
                cb_startService = JNINativeWrapper.CreateDelegate(new _JniMarshal_PP_V(n_StartService));
            return cb_startService;
        }

        /// <summary>
        /// Entry point when Java calls startService on an object with a managed peer. DoNotTransfer
        /// is used because the reference belongs to the JNI call frame and must not be released
        /// here.
        /// </summary>
        private static void n_StartService(IntPtr jnienv, IntPtr native__this)
        {
            var __this = Java.Lang.Object.GetObject<NGBLEWrapper>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            __this.StartService();
        }

        /// <summary>
        /// Calls the Java startService method through JNI with no arguments.
        /// </summary>
        [Register("startService", "()V", "GetStartServiceHandler")]
        public virtual unsafe void StartService()
        {
            _members.InstanceMethods.InvokeVirtualVoidMethod("startService.()V", this, null);
        }

        private static System.Delegate GetSetDebugLevel_Lcom_welvivia_komposti_NGBLEWrapper_DebugLevel_Handler()
        {
            if (cb_setDebugLevel_Lcom_welvivia_komposti_NGBLEWrapper_DebugLevel_ == null)
                cb_setDebugLevel_Lcom_welvivia_komposti_NGBLEWrapper_DebugLevel_ = JNINativeWrapper.CreateDelegate(new _JniMarshal_PPL_V(n_SetDebugLevel_Lcom_welvivia_komposti_NGBLEWrapper_DebugLevel_));
            return cb_setDebugLevel_Lcom_welvivia_komposti_NGBLEWrapper_DebugLevel_;
        }

        /// <summary>
        /// Looks up or creates managed wrappers for both the receiver and the enum argument, then
        /// forwards to the virtual method. A null Java argument becomes a null lvl.
        /// </summary>
        private static void n_SetDebugLevel_Lcom_welvivia_komposti_NGBLEWrapper_DebugLevel_(IntPtr jnienv, IntPtr native__this, IntPtr native_lvl)
        {
            var __this = Java.Lang.Object.GetObject<NGBLEWrapper>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            var lvl = Java.Lang.Object.GetObject<DebugLevel>(native_lvl, JniHandleOwnership.DoNotTransfer);
            __this.SetDebugLevel(lvl);
        }

        /// <summary>
        /// A null lvl is passed to Java as a null reference.
        /// </summary>
        [Register("setDebugLevel", "(Lcom/welvivia/komposti/NGBLEWrapper$DebugLevel;)V", "GetSetDebugLevel_Lcom_welvivia_komposti_NGBLEWrapper_DebugLevel_Handler")]
        public virtual unsafe void SetDebugLevel(DebugLevel lvl)
        {
            try
            {
                JniArgumentValue* __args = stackalloc JniArgumentValue[1];
                __args[0] = new JniArgumentValue(lvl == null ? IntPtr.Zero : lvl.Handle);
                _members.InstanceMethods.InvokeVirtualVoidMethod("setDebugLevel.(Lcom/welvivia/komposti/NGBLEWrapper$DebugLevel;)V", this, __args);
            }
            finally
            {
                // Keeps lvl alive until the JNI call returns, so its handle stays valid while Java
                // reads it.
                System.GC.KeepAlive(lvl);
            }
        }

        private static System.Delegate GetSetDelegate_Lcom_welvivia_komposti_NGBLEDelegate_Handler()
        {
            if (cb_setDelegate_Lcom_welvivia_komposti_NGBLEDelegate_ == null)
                cb_setDelegate_Lcom_welvivia_komposti_NGBLEDelegate_ = JNINativeWrapper.CreateDelegate(new _JniMarshal_PPL_V(n_SetDelegate_Lcom_welvivia_komposti_NGBLEDelegate_));
            return cb_setDelegate_Lcom_welvivia_komposti_NGBLEDelegate_;
        }

        /// <summary>
        /// The Java listener is wrapped as INGBLEDelegate, so a managed override receives the same
        /// object Java passed in.
        /// </summary>
        private static void n_SetDelegate_Lcom_welvivia_komposti_NGBLEDelegate_(IntPtr jnienv, IntPtr native__this, IntPtr native__delegate)
        {
            var __this = Java.Lang.Object.GetObject<NGBLEWrapper>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            var @delegate = Java.Lang.Object.GetObject<INGBLEDelegate>(native__delegate, JniHandleOwnership.DoNotTransfer);
            __this.SetDelegate(@delegate);
        }

        /// <summary>
        /// Registers a listener object on the Java side.
        /// </summary>
        [Register("setDelegate", "(Lcom/welvivia/komposti/NGBLEDelegate;)V", "GetSetDelegate_Lcom_welvivia_komposti_NGBLEDelegate_Handler")]
        public virtual unsafe void SetDelegate(INGBLEDelegate @delegate)
        {
            try
            {
                JniArgumentValue* __args = stackalloc JniArgumentValue[1];
                // The cast requires the INGBLEDelegate implementation to derive from
                // Java.Lang.Object. Any other implementation throws InvalidCastException before
                // the call is made.
                __args[0] = new JniArgumentValue(@delegate == null ? IntPtr.Zero : ((Java.Lang.Object)@delegate).Handle);
                _members.InstanceMethods.InvokeVirtualVoidMethod("setDelegate.(Lcom/welvivia/komposti/NGBLEDelegate;)V", this, __args);
            }
            finally
            {
                // Keeps the listener alive until Java has received its reference.
                System.GC.KeepAlive(@delegate);
            }
        }

        private static System.Delegate GetBypassConnect_Ljava_lang_String_Handler()
        {
            if (cb_bypassConnect_Ljava_lang_String_ == null)
                cb_bypassConnect_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate(new _JniMarshal_PPL_V(n_BypassConnect_Ljava_lang_String_));
            return cb_bypassConnect_Ljava_lang_String_;
        }

        /// <summary>
        /// JNIEnv.GetString copies the Java string into a new managed string, so the managed
        /// override works on its own copy.
        /// </summary>
        private static void n_BypassConnect_Ljava_lang_String_(IntPtr jnienv, IntPtr native__this, IntPtr native_wbAddress)
        {
            var __this = Java.Lang.Object.GetObject<NGBLEWrapper>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            string wbAddress = JNIEnv.GetString(native_wbAddress, JniHandleOwnership.DoNotTransfer);
            __this.BypassConnect(wbAddress);
        }

        /// <summary>
        /// Passes the address string to Java bypassConnect as a new JNI string.
        /// </summary>
        [Register("bypassConnect", "(Ljava/lang/String;)V", "GetBypassConnect_Ljava_lang_String_Handler")]
        public virtual unsafe void BypassConnect(string wbAddress)
        {
            // NewString creates a local reference. The finally block frees it even if the Java
            // call throws, because local references count against a per-frame limit.
            IntPtr native_wbAddress = JNIEnv.NewString(wbAddress);
            try
            {
                JniArgumentValue* __args = stackalloc JniArgumentValue[1];
                __args[0] = new JniArgumentValue(native_wbAddress);
                _members.InstanceMethods.InvokeVirtualVoidMethod("bypassConnect.(Ljava/lang/String;)V", this, __args);
            }
            finally
            {
                JNIEnv.DeleteLocalRef(native_wbAddress);
            }
        }

        private static System.Delegate GetBypassDisconnect_Ljava_lang_String_Handler()
        {
            if (cb_bypassDisconnect_Ljava_lang_String_ == null)
                cb_bypassDisconnect_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate(new _JniMarshal_PPL_V(n_BypassDisconnect_Ljava_lang_String_));
            return cb_bypassDisconnect_Ljava_lang_String_;
        }

        /// <summary>
        /// Same marshalling as n_BypassConnect: the receiver and string are looked up, then the
        /// virtual method is called.
        /// </summary>
        private static void n_BypassDisconnect_Ljava_lang_String_(IntPtr jnienv, IntPtr native__this, IntPtr native_wbAddress)
        {
            var __this = Java.Lang.Object.GetObject<NGBLEWrapper>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            string wbAddress = JNIEnv.GetString(native_wbAddress, JniHandleOwnership.DoNotTransfer);
            __this.BypassDisconnect(wbAddress);
        }

        /// <summary>
        /// Mirrors BypassConnect for Java bypassDisconnect, with the same local-reference handling
        /// for the address.
        /// </summary>
        [Register("bypassDisconnect", "(Ljava/lang/String;)V", "GetBypassDisconnect_Ljava_lang_String_Handler")]
        public virtual unsafe void BypassDisconnect(string wbAddress)
        {
            IntPtr native_wbAddress = JNIEnv.NewString(wbAddress);
            try
            {
                JniArgumentValue* __args = stackalloc JniArgumentValue[1];
                __args[0] = new JniArgumentValue(native_wbAddress);
                _members.InstanceMethods.InvokeVirtualVoidMethod("bypassDisconnect.(Ljava/lang/String;)V", this, __args);
            }
            finally
            {
                JNIEnv.DeleteLocalRef(native_wbAddress);
            }
        }

        private static System.Delegate GetCloseHandler()
        {
            if (cb_close == null)
                cb_close = JNINativeWrapper.CreateDelegate(new _JniMarshal_PP_V(n_Close));
            return cb_close;
        }

        /// <summary>
        /// Entry point for Java close on a managed subclass.
        /// </summary>
        private static void n_Close(IntPtr jnienv, IntPtr native__this)
        {
            var __this = Java.Lang.Object.GetObject<NGBLEWrapper>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            __this.Close();
        }

        /// <summary>
        /// Calls the Java close method through JNI.
        /// </summary>
        [Register("close", "()V", "GetCloseHandler")]
        public virtual unsafe void Close()
        {
            _members.InstanceMethods.InvokeVirtualVoidMethod("close.()V", this, null);
        }

        private static System.Delegate GetDisposeHandler()
        {
            if (cb_dispose == null)
                cb_dispose = JNINativeWrapper.CreateDelegate(new _JniMarshal_PP_V(n_Dispose));
            return cb_dispose;
        }

        /// <summary>
        /// Entry point for Java dispose on a managed subclass.
        /// </summary>
        private static void n_Dispose(IntPtr jnienv, IntPtr native__this)
        {
            var __this = Java.Lang.Object.GetObject<NGBLEWrapper>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            __this.Dispose();
        }

        /// <summary>
        /// Calls Java dispose. This method is declared here and does not override the base Dispose.
        /// Calls made through IDisposable, or through a reference typed as Java.Lang.Object, go to
        /// the base Dispose, which releases the managed peer instead of calling Java.
        /// </summary>
        [Register("dispose", "()V", "GetDisposeHandler")]
        public virtual unsafe void Dispose()
        {
            _members.InstanceMethods.InvokeVirtualVoidMethod("dispose.()V", this, null);
        }

        private static System.Delegate GetSendCompleted_JZHandler()
        {
            if (cb_sendCompleted_JZ == null)
                cb_sendCompleted_JZ = JNINativeWrapper.CreateDelegate(new _JniMarshal_PPJZ_V(n_SendCompleted_JZ));
            return cb_sendCompleted_JZ;
        }

        /// <summary>
        /// The long and the bool arrive as JNI primitives, so they pass straight through with no
        /// conversion or cleanup.
        /// </summary>
        private static void n_SendCompleted_JZ(IntPtr jnienv, IntPtr native__this, long wbLocalDataPointer, bool wbSuccess)
        {
            var __this = Java.Lang.Object.GetObject<NGBLEWrapper>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            __this.SendCompleted(wbLocalDataPointer, wbSuccess);
        }

        /// <summary>
        /// Forwards a 64-bit value and a success flag to Java sendCompleted. Both are primitives,
        /// so no try/finally is needed.
        /// </summary>
        [Register("sendCompleted", "(JZ)V", "GetSendCompleted_JZHandler")]
        public virtual unsafe void SendCompleted(long wbLocalDataPointer, bool wbSuccess)
        {
            JniArgumentValue* __args = stackalloc JniArgumentValue[2];
            __args[0] = new JniArgumentValue(wbLocalDataPointer);
            __args[1] = new JniArgumentValue(wbSuccess);
            _members.InstanceMethods.InvokeVirtualVoidMethod("sendCompleted.(JZ)V", this, __args);
        }

        private static System.Delegate GetConnectCompleted_Ljava_lang_String_ZHandler()
        {
            if (cb_connectCompleted_Ljava_lang_String_Z == null)
                cb_connectCompleted_Ljava_lang_String_Z = JNINativeWrapper.CreateDelegate(new _JniMarshal_PPLZ_V(n_ConnectCompleted_Ljava_lang_String_Z));
            return cb_connectCompleted_Ljava_lang_String_Z;
        }

        /// <summary>
        /// Converts the address to a managed string, then passes it with the success flag to the
        /// virtual method.
        /// </summary>
        private static void n_ConnectCompleted_Ljava_lang_String_Z(IntPtr jnienv, IntPtr native__this, IntPtr native_wbAddress, bool wbSuccess)
        {
            var __this = Java.Lang.Object.GetObject<NGBLEWrapper>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            string wbAddress = JNIEnv.GetString(native_wbAddress, JniHandleOwnership.DoNotTransfer);
            __this.ConnectCompleted(wbAddress, wbSuccess);
        }

        /// <summary>
        /// Reports the outcome of a connect for the given address to Java connectCompleted.
        /// </summary>
        [Register("connectCompleted", "(Ljava/lang/String;Z)V", "GetConnectCompleted_Ljava_lang_String_ZHandler")]
        public virtual unsafe void ConnectCompleted(string wbAddress, bool wbSuccess)
        {
            // The address is turned into a local reference that lives only for this call. The flag
            // is passed as a primitive.
            IntPtr native_wbAddress = JNIEnv.NewString(wbAddress);
            try
            {
                JniArgumentValue* __args = stackalloc JniArgumentValue[2];
                __args[0] = new JniArgumentValue(native_wbAddress);
                __args[1] = new JniArgumentValue(wbSuccess);
                _members.InstanceMethods.InvokeVirtualVoidMethod("connectCompleted.(Ljava/lang/String;Z)V", this, __args);
            }
            finally
            {
                JNIEnv.DeleteLocalRef(native_wbAddress);
            }
        }

        private static System.Delegate GetDataReceived_Ljava_lang_String_arrayBIHandler()
        {
            if (cb_dataReceived_Ljava_lang_String_arrayBI == null)
                cb_dataReceived_Ljava_lang_String_arrayBI = JNINativeWrapper.CreateDelegate(new _JniMarshal_PPLLI_V(n_DataReceived_Ljava_lang_String_arrayBI));
            return cb_dataReceived_Ljava_lang_String_arrayBI;
        }

        /// <summary>
        /// JNIEnv.GetArray copies the Java byte array into a new managed array. wbSize is passed
        /// along unchanged and is not checked against that array's length.
        /// </summary>
        private static void n_DataReceived_Ljava_lang_String_arrayBI(IntPtr jnienv, IntPtr native__this, IntPtr native_wbAddress, IntPtr native_wbData, int wbSize)
        {
            var __this = Java.Lang.Object.GetObject<NGBLEWrapper>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            string wbAddress = JNIEnv.GetString(native_wbAddress, JniHandleOwnership.DoNotTransfer);
            var wbData = (byte[])JNIEnv.GetArray(native_wbData, JniHandleOwnership.DoNotTransfer, typeof(byte));
            // The managed override may change the copied bytes in place. The next step writes
            // those changes back.
            __this.DataReceived(wbAddress, wbData, wbSize);
            // Copies the managed array back into the Java array so changes are visible to the Java
            // caller. This is skipped when Java passed a null array, because wbData is then null.
            if (wbData != null)
                JNIEnv.CopyArray(wbData, native_wbData);
        }

        /// <summary>
        /// Sends an address, a byte buffer and a size to Java dataReceived.
        /// </summary>
        [Register("dataReceived", "(Ljava/lang/String;[BI)V", "GetDataReceived_Ljava_lang_String_arrayBIHandler")]
        public virtual unsafe void DataReceived(string wbAddress, byte[] wbData, int wbSize)
        {
            IntPtr native_wbAddress = JNIEnv.NewString(wbAddress);
            // NewArray copies the managed bytes into a new Java array. Later writes on the Java
            // side are not seen until they are copied back in the finally block.
            IntPtr native_wbData = JNIEnv.NewArray(wbData);
            try
            {
                JniArgumentValue* __args = stackalloc JniArgumentValue[3];
                __args[0] = new JniArgumentValue(native_wbAddress);
                __args[1] = new JniArgumentValue(native_wbData);
                __args[2] = new JniArgumentValue(wbSize);
                _members.InstanceMethods.InvokeVirtualVoidMethod("dataReceived.(Ljava/lang/String;[BI)V", this, __args);
            }
            finally
            {
                JNIEnv.DeleteLocalRef(native_wbAddress);
                // The copy-back and the release run only for a non-null buffer. For example, if
                // Java writes byte 0 of a 4-byte buffer, that change lands in wbData[0] before the
                // method returns.
                if (wbData != null)
                {
                    JNIEnv.CopyArray(native_wbData, wbData);
                    JNIEnv.DeleteLocalRef(native_wbData);
                }
                // Keeps the managed buffer alive until after the copy-back.
                System.GC.KeepAlive(wbData);
            }
        }

        private static System.Delegate GetDisconnectCompleted_Ljava_lang_String_ZHandler()
        {
            if (cb_disconnectCompleted_Ljava_lang_String_Z == null)
                cb_disconnectCompleted_Ljava_lang_String_Z = JNINativeWrapper.CreateDelegate(new _JniMarshal_PPLZ_V(n_DisconnectCompleted_Ljava_lang_String_Z));
            return cb_disconnectCompleted_Ljava_lang_String_Z;
        }

        /// <summary>
        /// Entry point from Java disconnectCompleted. It converts the address and forwards it with
        /// the flag.
        /// </summary>
        private static void n_DisconnectCompleted_Ljava_lang_String_Z(IntPtr jnienv, IntPtr native__this, IntPtr native_wbAddress, bool wbSuccess)
        {
            var __this = Java.Lang.Object.GetObject<NGBLEWrapper>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            string wbAddress = JNIEnv.GetString(native_wbAddress, JniHandleOwnership.DoNotTransfer);
            __this.DisconnectCompleted(wbAddress, wbSuccess);
        }

        /// <summary>
        /// Reports the outcome of a disconnect for the given address to Java disconnectCompleted.
        /// </summary>
        [Register("disconnectCompleted", "(Ljava/lang/String;Z)V", "GetDisconnectCompleted_Ljava_lang_String_ZHandler")]
        public virtual unsafe void DisconnectCompleted(string wbAddress, bool wbSuccess)
        {
            // The address goes in as a local reference that the finally block deletes.
            IntPtr native_wbAddress = JNIEnv.NewString(wbAddress);
            try
            {
                JniArgumentValue* __args = stackalloc JniArgumentValue[2];
                __args[0] = new JniArgumentValue(native_wbAddress);
                __args[1] = new JniArgumentValue(wbSuccess);
                _members.InstanceMethods.InvokeVirtualVoidMethod("disconnectCompleted.(Ljava/lang/String;Z)V", this, __args);
            }
            finally
            {
                JNIEnv.DeleteLocalRef(native_wbAddress);
            }
        }

        #endregion

        /// <summary>
        /// Binds the nested Java enum. It is sealed and has only an internal constructor, so
        /// instances come only from Java through the properties, ValueOf and Values.
        /// </summary>
        [Register("com/welvivia/komposti/NGBLEWrapper$DebugLevel", DoNotGenerateAcw = true)]
        public sealed class DebugLevel : Java.Lang.Enum
        {
            /// <summary>
            /// Separate from the outer _members because it caches the static fields and methods of
            /// the enum class.
            /// </summary>
            private static readonly JniPeerMembers _members = new XAPeerMembers("com/welvivia/komposti/NGBLEWrapper$DebugLevel", typeof(DebugLevel));

            /// <summary>
            /// Each constant property reads the Java static field again on every get and returns
            /// the matching wrapper. Compare constants with Equals or ==, not by reference.
            /// </summary>
            [Register("LOG_LEVEL_DEBUG")]
            public static DebugLevel LogLevelDebug
            {
                get { return GetField("LOG_LEVEL_DEBUG.Lcom/welvivia/komposti/NGBLEWrapper$DebugLevel;"); }
            }

            [Register("LOG_LEVEL_ERROR")]
            public static DebugLevel LogLevelError
            {
                get { return GetField("LOG_LEVEL_ERROR.Lcom/welvivia/komposti/NGBLEWrapper$DebugLevel;"); }
            }

            [Register("LOG_LEVEL_INFO")]
            public static DebugLevel LogLevelInfo
            {
                get { return GetField("LOG_LEVEL_INFO.Lcom/welvivia/komposti/NGBLEWrapper$DebugLevel;"); }
            }

            [Register("LOG_LEVEL_SUCCESS")]
            public static DebugLevel LogLevelSuccess
            {
                get { return GetField("LOG_LEVEL_SUCCESS.Lcom/welvivia/komposti/NGBLEWrapper$DebugLevel;"); }
            }

            [Register("LOG_LEVEL_TRACE")]
            public static DebugLevel LogLevelTrace
            {
                get { return GetField("LOG_LEVEL_TRACE.Lcom/welvivia/komposti/NGBLEWrapper$DebugLevel;"); }
            }

            /// <summary>
            /// encodedMember pairs the field name with its type signature. TransferLocalRef hands
            /// the local reference from GetObjectValue to the wrapper, so it is not freed twice.
            /// </summary>
            private static DebugLevel GetField(string encodedMember)
            {
                JniObjectReference __v = _members.StaticFields.GetObjectValue(encodedMember);
                return Java.Lang.Object.GetObject<DebugLevel>(__v.Handle, JniHandleOwnership.TransferLocalRef);
            }

            /// <summary>
            /// Raw JNI handle of the enum's Java class.
            /// </summary>
            internal static IntPtr class_ref
            {
                get { return _members.JniPeerType.PeerReference.Handle; }
            }

            [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
            [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
            public override JniPeerMembers JniPeerMembers
            {
                get { return _members; }
            }

            [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
            [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
            protected override IntPtr ThresholdClass
            {
                get { return _members.JniPeerType.PeerReference.Handle; }
            }

            [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
            [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
            protected override System.Type ThresholdType
            {
                get { return _members.ManagedPeerType; }
            }

            /// <summary>
            /// Used only when wrapping an existing Java enum constant.
            /// </summary>
            internal DebugLevel(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer)
            {
            }

            /// <summary>
            /// Calls Java valueOf. An unknown name makes Java throw IllegalArgumentException, which
            /// surfaces as a Java exception in managed code. The name string is freed in the
            /// finally block.
            /// </summary>
            [Register("valueOf", "(Ljava/lang/String;)Lcom/welvivia/komposti/NGBLEWrapper$DebugLevel;", "")]
            public static unsafe DebugLevel ValueOf(string name)
            {
                IntPtr native_name = JNIEnv.NewString(name);
                try
                {
                    JniArgumentValue* __args = stackalloc JniArgumentValue[1];
                    __args[0] = new JniArgumentValue(native_name);
                    JniObjectReference __rm = _members.StaticMethods.InvokeObjectMethod("valueOf.(Ljava/lang/String;)Lcom/welvivia/komposti/NGBLEWrapper$DebugLevel;", __args);
                    // The returned local reference is taken over by the wrapper.
                    return Java.Lang.Object.GetObject<DebugLevel>(__rm.Handle, JniHandleOwnership.TransferLocalRef);
                }
                finally
                {
                    JNIEnv.DeleteLocalRef(native_name);
                }
            }

            /// <summary>
            /// Returns the constants in the order the Java enum declares them. JNIEnv.GetArray
            /// builds a managed array of wrappers and takes over the Java array reference.
            /// </summary>
            [Register("values", "()[Lcom/welvivia/komposti/NGBLEWrapper$DebugLevel;", "")]
            public static unsafe DebugLevel[] Values()
            {
                JniObjectReference __rm = _members.StaticMethods.InvokeObjectMethod("values.()[Lcom/welvivia/komposti/NGBLEWrapper$DebugLevel;", null);
                return (DebugLevel[])JNIEnv.GetArray(__rm.Handle, JniHandleOwnership.TransferLocalRef, typeof(DebugLevel));
            }
        }
    }
}
