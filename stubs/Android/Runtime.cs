// Stand-in for Mono.Android's Android.Runtime (JNIEnv, JValue, [Register], XAPeerMembers,
// JNINativeWrapper, JavaArray) and Java.Lang's Object, Throwable, Enum and Class: each JNIEnv
// call does its work on the managed JVM in Jvm.cs.
using Java.Interop;

namespace Android.Runtime
{
    public enum JniHandleOwnership
    {
        DoNotTransfer = 0,
        TransferLocalRef = 1,
        TransferGlobalRef = 2,
        DoNotRegister = 16,
    }

    public interface IJavaObject : IDisposable
    {
        IntPtr Handle { get; }
    }

    [AttributeUsage(AttributeTargets.Class | AttributeTargets.Interface | AttributeTargets.Method | AttributeTargets.Constructor | AttributeTargets.Property | AttributeTargets.Field)]
    public sealed class RegisterAttribute : Attribute
    {
        public RegisterAttribute(string name)
        {
            Name = name;
        }

        public RegisterAttribute(string name, string signature, string connector)
            : this(name)
        {
            Signature = signature;
            Connector = connector;
        }

        public string Name { get; }

        public string? Signature { get; }

        public string? Connector { get; }

        public bool DoNotGenerateAcw { get; set; }

        public int ApiSince { get; set; }
    }

    [AttributeUsage(AttributeTargets.Method | AttributeTargets.Property)]
    public sealed class StaticRegisterAttribute : Attribute
    {
    }

    [AttributeUsage(AttributeTargets.Parameter | AttributeTargets.ReturnValue | AttributeTargets.Property | AttributeTargets.Field)]
    public sealed class IntDefAttribute : Attribute
    {
        public string? Type { get; set; }

        public string[]? Fields { get; set; }
    }

    public sealed class XAPeerMembers(string jniPeerTypeName, Type managedPeerType, bool isInterface = false)
        : JniPeerMembers(jniPeerTypeName, managedPeerType, isInterface);

    /// <summary>
    /// JValue here has no constructors for sbyte, char or short, which Mono.Android's JValue
    /// provides.
    /// </summary>
    public readonly struct JValue
    {
        internal readonly long Raw;

        public JValue(bool value) => Raw = value ? 1 : 0;
        public JValue(int value) => Raw = value;
        public JValue(long value) => Raw = value;
        public JValue(float value) => Raw = BitConverter.SingleToInt32Bits(value);
        public JValue(double value) => Raw = BitConverter.DoubleToInt64Bits(value);
        public JValue(IntPtr value) => Raw = (long)value;
        public JValue(IJavaObject? value) => Raw = (long)(value?.Handle ?? IntPtr.Zero);
    }

    /// <summary>
    /// CreateDelegate hands back the delegate itself. Mono.Android wraps it so that a managed
    /// exception thrown during a call from Java is caught and passed to its unhandled-exception
    /// handling.
    /// </summary>
    public static class JNINativeWrapper
    {
        /// <summary>The marshal delegate as Java calls it.</summary>
        public static Delegate CreateDelegate(Delegate dlg) => dlg;
    }

    public static unsafe class JNIEnv
    {
        private static readonly List<string> Methods = new();

        public static IntPtr NewString(string? text) => Jvm.NewRef(text);

        public static string? GetString(IntPtr value, JniHandleOwnership transfer)
        {
            var text = Jvm.GetString(value);
            Release(value, transfer);
            return text;
        }

        public static void DeleteLocalRef(IntPtr handle) => Jvm.DeleteRef(handle);

        public static void DeleteGlobalRef(IntPtr handle) => Jvm.DeleteRef(handle);

        public static IntPtr NewGlobalRef(IntPtr handle) => Jvm.NewRef(Jvm.Deref(handle));

        public static IntPtr ToLocalJniHandle(IJavaObject? value) => value is null ? IntPtr.Zero : NewGlobalRef(value.Handle);

        public static IntPtr GetObjectClass(IntPtr handle) => Jvm.NewRef(Jvm.ClassOf(Jvm.Deref(handle)!));

        public static bool IsInstanceOf(IntPtr handle, IntPtr klass) =>
            Jvm.ClassOf(Jvm.Deref(handle)!).IsAssignableTo((JavaClass)Jvm.Deref(klass)!);

        public static string GetClassNameFromInstance(IntPtr handle) => Jvm.ClassOf(Jvm.Deref(handle)!).Name.Replace('/', '.');

        /// <summary>A method id: the index of "name.signature" in the method table.</summary>
        public static IntPtr GetMethodID(IntPtr klass, string name, string signature)
        {
            // Every call adds a new id, even for a name and signature already seen. The class
            // handle is ignored and nothing is checked. Android's GetMethodID resolves the method
            // on that class and throws NoSuchMethodError for a method the class lacks.
            lock (Methods)
            {
                Methods.Add(name + "." + signature);
                return Methods.Count;
            }
        }

        private static long Call(IntPtr handle, IntPtr method, JValue* args)
        {
            string member;
            lock (Methods)
            {
                member = Methods[(int)method - 1];
            }

            var (name, signature) = JniPeerMembers.Split(member);
            var raw = new long[Java.Interop.Signature.Parameters(signature).Count];
            for (var i = 0; i < raw.Length; i++)
            {
                raw[i] = args[i].Raw;
            }

            return Jvm.Dispatch(Jvm.GetJavaObject(handle)!, name, signature, raw, false);
        }

        public static void CallVoidMethod(IntPtr handle, IntPtr method, JValue* args) => Call(handle, method, args);

        public static void CallVoidMethod(IntPtr handle, IntPtr method) => Call(handle, method, null);

        public static bool CallBooleanMethod(IntPtr handle, IntPtr method, JValue* args) => Call(handle, method, args) != 0;

        public static int CallIntMethod(IntPtr handle, IntPtr method, JValue* args) => (int)Call(handle, method, args);

        public static IntPtr CallObjectMethod(IntPtr handle, IntPtr method, JValue* args) => (IntPtr)Call(handle, method, args);

        public static IntPtr CallObjectMethod(IntPtr handle, IntPtr method) => (IntPtr)Call(handle, method, null);

        /// <summary>Allocates an instance of a managed peer's callable wrapper class.</summary>
        public static IntPtr StartCreateInstance(string jniClassName, string signature, params JValue[] args) =>
            Jvm.NewRef(new JavaObject(Jvm.FindClass(jniClassName)));

        /// <summary>
        /// The body is empty here. On Android, this step runs the Java constructor that the
        /// signature names with the given arguments.
        /// </summary>
        public static void FinishCreateInstance(IntPtr handle, string signature, params JValue[] args)
        {
        }

        public static IntPtr NewArray<T>(T[]? array) => Jvm.NewRef(array?.Clone());

        public static Array? GetArray(IntPtr handle, JniHandleOwnership transfer, Type elementType)
        {
            var source = (Array?)Jvm.Deref(handle);
            Release(handle, transfer);
            if (source is null)
            {
                return null;
            }

            var array = Array.CreateInstance(elementType, source.Length);
            for (var i = 0; i < source.Length; i++)
            {
                var item = source.GetValue(i);
                array.SetValue(item is JavaObject o ? Jvm.GetPeer(Jvm.NewRef(o), JniHandleOwnership.TransferLocalRef, elementType) : item, i);
            }

            return array;
        }

        public static T[]? GetArray<T>(IntPtr handle) => (T[]?)GetArray(handle, JniHandleOwnership.DoNotTransfer, typeof(T));

        public static void CopyArray<T>(IntPtr source, T[] destination) => Array.Copy((Array)Jvm.Deref(source)!, destination, destination.Length);

        public static void CopyArray<T>(T[] source, IntPtr destination) => Array.Copy(source, (Array)Jvm.Deref(destination)!, source.Length);

        internal static void Release(IntPtr handle, JniHandleOwnership transfer)
        {
            if ((transfer & (JniHandleOwnership.TransferLocalRef | JniHandleOwnership.TransferGlobalRef)) != 0)
            {
                Jvm.DeleteRef(handle);
            }
        }
    }

    public sealed class JavaArray<T>(IList<T> items) : List<T>(items)
    {
        public static JavaArray<T>? FromJniHandle(IntPtr handle, JniHandleOwnership transfer) =>
            JNIEnv.GetArray(handle, transfer, typeof(T)) is T[] items ? new JavaArray<T>(items) : null;

        public static IntPtr ToLocalJniHandle(IList<T>? value) => JNIEnv.NewArray(value?.ToArray());
    }
}

namespace Java.Lang
{
    using Android.Runtime;

    [Register("java/lang/Object", DoNotGenerateAcw = true)]
    public class Object : IJavaObject, IJavaPeerable
    {
        /// <summary>A managed object that Java sees through its callable wrapper.</summary>
        public Object()
        {
            var wrapper = new JavaObject(Jvm.ClassOfManaged(GetType())) { Peer = this };
            Handle = Jvm.NewRef(wrapper);
        }

        /// <summary>A peer of an existing Java object.</summary>
        public Object(IntPtr handle, JniHandleOwnership transfer) => SetHandle(handle, transfer);

        public IntPtr Handle { get; private set; }

        public JniObjectReference PeerReference => new(Handle);

        public virtual JniPeerMembers JniPeerMembers => _members;

        protected virtual IntPtr ThresholdClass => JniPeerMembers.JniPeerType.PeerReference.Handle;

        protected virtual Type ThresholdType => GetType();

        private static readonly JniPeerMembers _members = new XAPeerMembers("java/lang/Object", typeof(Object));

        protected void SetHandle(IntPtr handle, JniHandleOwnership transfer) => Handle = Peers.Bind(this, handle, transfer);

        public static T? GetObject<T>(IntPtr handle, JniHandleOwnership transfer)
            where T : class, IJavaObject => (T?)Jvm.GetPeer(handle, transfer, typeof(T));

        public static T? GetObject<T>(IntPtr jnienv, IntPtr handle, JniHandleOwnership transfer)
            where T : class, IJavaObject => GetObject<T>(handle, transfer);

        public void Dispose()
        {
            Dispose(true);
            GC.SuppressFinalize(this);
        }

        /// <summary>
        /// The body is empty here, so Dispose keeps Handle and its reference. Mono.Android's Object
        /// releases the reference and sets Handle to zero.
        /// </summary>
        protected virtual void Dispose(bool disposing)
        {
        }
    }

    internal static class Peers
    {
        /// <summary>Takes a global reference for the peer and makes it the object's peer if it has none.</summary>
        public static IntPtr Bind(IJavaObject peer, IntPtr handle, JniHandleOwnership transfer)
        {
            if (handle == IntPtr.Zero)
            {
                return IntPtr.Zero;
            }

            var global = JNIEnv.NewGlobalRef(handle);
            JNIEnv.Release(handle, transfer);
            if (Jvm.Deref(global) is JavaObject target)
            {
                target.Peer ??= peer;
            }

            return global;
        }
    }

    [Register("java/lang/Throwable", DoNotGenerateAcw = true)]
    public class Throwable : System.Exception, IJavaObject, IJavaPeerable
    {
        private readonly string? _message;

        /// <summary>
        /// No Java throwable is made and Handle stays zero, unlike Mono.Android, which creates the
        /// Java object here. Message then falls back to the given text.
        /// </summary>
        public Throwable(string? message)
            : base(message) => _message = message;

        public Throwable(IntPtr handle, JniHandleOwnership transfer) => Handle = Peers.Bind(this, handle, transfer);

        public IntPtr Handle { get; }

        public JniObjectReference PeerReference => new(Handle);

        public virtual JniPeerMembers JniPeerMembers => _members;

        protected virtual IntPtr ThresholdClass => JniPeerMembers.JniPeerType.PeerReference.Handle;

        protected virtual Type ThresholdType => GetType();

        private static readonly JniPeerMembers _members = new XAPeerMembers("java/lang/Throwable", typeof(Throwable));

        /// <summary>The Java object's getMessage(), for a peer of a Java throwable.</summary>
        public override string Message => Handle == IntPtr.Zero
            ? _message ?? base.Message
            : Jvm.GetJavaObject(Handle)!.Call("getMessage", "()Ljava/lang/String;") as string ?? string.Empty;

        /// <summary>
        /// The body is empty here, so the reference taken by the handle constructor is never
        /// released, unlike in Mono.Android.
        /// </summary>
        public void Dispose()
        {
        }
    }

    [Register("java/lang/Exception", DoNotGenerateAcw = true)]
    public class Exception : Throwable
    {
        public Exception(string? message)
            : base(message)
        {
        }

        public Exception(IntPtr handle, JniHandleOwnership transfer)
            : base(handle, transfer)
        {
        }
    }

    public class Error(string message) : Throwable(message);

    public sealed class NoClassDefFoundError(string message) : Error(message);

    public sealed class NoSuchMethodError(string message) : Error(message);

    public sealed class NoSuchFieldError(string message) : Error(message);

    public sealed class AbstractMethodError(string message) : Error(message);

    public sealed class InstantiationError(string message) : Error(message);

    [Register("java/lang/Enum", DoNotGenerateAcw = true)]
    public abstract class Enum : Object
    {
        protected Enum(IntPtr handle, JniHandleOwnership transfer)
            : base(handle, transfer)
        {
        }
    }

    [Register("java/lang/Class", DoNotGenerateAcw = true)]
    public sealed class Class : Object
    {
        private Class(Type type) => Type = type;

        /// <summary>The managed type this class object stands for.</summary>
        public Type Type { get; }

        /// <summary>
        /// This gives the .NET full name of the type. Mono.Android's Class.Name is the Java
        /// getName() result, such as java.lang.String.
        /// </summary>
        public string Name => Type.FullName!;

        public static Class FromType(Type type) => new(type);
    }
}

namespace Android.Net
{
    [Android.Runtime.Register("android/net/Uri", DoNotGenerateAcw = true)]
    public abstract class Uri : Java.Lang.Object
    {
        protected Uri(IntPtr handle, Android.Runtime.JniHandleOwnership transfer)
            : base(handle, transfer)
        {
        }
    }
}

namespace Android.OS
{
    [Android.Runtime.Register("android/os/Handler", DoNotGenerateAcw = true)]
    public class Handler : Java.Lang.Object
    {
    }
}
