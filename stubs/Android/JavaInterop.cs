// Stand-in for Java.Interop's peer-member API (JniPeerMembers and its method and field tables,
// JniArgumentValue, JniObjectReference, TypeManager) as the generated binding calls it: each call
// reads its arguments by the JNI signature and dispatches through the managed JVM in Jvm.cs.
using Android.Runtime;

namespace Java.Interop;

public interface IJavaPeerable
{
    JniObjectReference PeerReference { get; }

    JniPeerMembers JniPeerMembers { get; }
}

public readonly struct JniObjectReference(IntPtr handle)
{
    public IntPtr Handle { get; } = handle;

    public bool IsValid => Handle != IntPtr.Zero;
}

/// <summary>One JNI argument: 8 bytes holding any primitive or a reference.</summary>
public readonly struct JniArgumentValue
{
    internal readonly long Raw;

    public JniArgumentValue(bool value) => Raw = value ? 1 : 0;
    public JniArgumentValue(sbyte value) => Raw = value;
    public JniArgumentValue(char value) => Raw = value;
    public JniArgumentValue(short value) => Raw = value;
    public JniArgumentValue(int value) => Raw = value;
    public JniArgumentValue(long value) => Raw = value;
    public JniArgumentValue(float value) => Raw = BitConverter.SingleToInt32Bits(value);
    public JniArgumentValue(double value) => Raw = BitConverter.DoubleToInt64Bits(value);
    public JniArgumentValue(IntPtr value) => Raw = (long)value;
    public JniArgumentValue(JniObjectReference value) => Raw = (long)value.Handle;
}

public sealed class JniType(Func<JavaClass> resolve)
{
    private JniObjectReference? _reference;

    /// <summary>The class, resolved on first use: a class nothing provides fails here.</summary>
    public JniObjectReference PeerReference => _reference ??= new JniObjectReference(Jvm.NewRef(resolve()));
}

public class JniPeerMembers
{
    public JniPeerMembers(string jniPeerTypeName, Type managedPeerType, bool isInterface = false)
    {
        JniPeerTypeName = jniPeerTypeName;
        ManagedPeerType = managedPeerType;
        JniPeerType = new JniType(() => Jvm.FindClass(jniPeerTypeName));
        InstanceMethods = new JniInstanceMethods(this);
        StaticMethods = new JniStaticMethods(this);
        InstanceFields = new JniInstanceFields(this);
        StaticFields = new JniStaticFields(this);
    }

    public string JniPeerTypeName { get; }

    public Type ManagedPeerType { get; }

    public JniType JniPeerType { get; }

    public JniInstanceMethods InstanceMethods { get; }

    public JniStaticMethods StaticMethods { get; }

    public JniInstanceFields InstanceFields { get; }

    public JniStaticFields StaticFields { get; }

    internal JavaClass Class => (JavaClass)Jvm.Deref(JniPeerType.PeerReference.Handle)!;

    internal static (string Name, string Signature) Split(string encodedMember)
    {
        var dot = encodedMember.IndexOf('.');
        return (encodedMember[..dot], encodedMember[(dot + 1)..]);
    }

    internal static unsafe long[] Read(string signature, JniArgumentValue* parameters)
    {
        var raw = new long[Signature.Parameters(signature).Count];
        for (var i = 0; i < raw.Length; i++)
        {
            raw[i] = parameters[i].Raw;
        }

        return raw;
    }

    public sealed unsafe class JniInstanceMethods(JniPeerMembers members)
    {
        private long Invoke(string encodedMember, IJavaPeerable self, JniArgumentValue* parameters, bool isVirtual)
        {
            var (name, signature) = Split(encodedMember);
            var target = Jvm.GetJavaObject(self.PeerReference.Handle) ?? throw new ObjectDisposedException(self.GetType().Name);

            // As on Android: a call through a subclass of the bound type is non-virtual, so a
            // managed override calling its base does not come back to itself.
            var nonVirtual = isVirtual && self.GetType() != members.ManagedPeerType;
            return Jvm.Dispatch(target, name, signature, Read(signature, parameters), nonVirtual);
        }

        public void InvokeVirtualVoidMethod(string encodedMember, IJavaPeerable self, JniArgumentValue* parameters) => Invoke(encodedMember, self, parameters, true);

        public void InvokeAbstractVoidMethod(string encodedMember, IJavaPeerable self, JniArgumentValue* parameters) => Invoke(encodedMember, self, parameters, false);

        /// <summary>
        /// Unlike Java.Interop, whose non-virtual calls always bind to the declared class, this
        /// call goes through the same rule as a virtual call; so on an instance whose type is
        /// exactly the bound type, it dispatches virtually.
        /// </summary>
        public void InvokeNonvirtualVoidMethod(string encodedMember, IJavaPeerable self, JniArgumentValue* parameters) => Invoke(encodedMember, self, parameters, true);

        public int InvokeAbstractInt32Method(string encodedMember, IJavaPeerable self, JniArgumentValue* parameters) => (int)Invoke(encodedMember, self, parameters, false);

        public int InvokeVirtualInt32Method(string encodedMember, IJavaPeerable self, JniArgumentValue* parameters) => (int)Invoke(encodedMember, self, parameters, true);

        public bool InvokeAbstractBooleanMethod(string encodedMember, IJavaPeerable self, JniArgumentValue* parameters) => Invoke(encodedMember, self, parameters, false) != 0;

        public JniObjectReference InvokeVirtualObjectMethod(string encodedMember, IJavaPeerable self, JniArgumentValue* parameters) => new((IntPtr)Invoke(encodedMember, self, parameters, true));

        public JniObjectReference InvokeAbstractObjectMethod(string encodedMember, IJavaPeerable self, JniArgumentValue* parameters) => new((IntPtr)Invoke(encodedMember, self, parameters, false));

        public JniObjectReference InvokeNonvirtualObjectMethod(string encodedMember, IJavaPeerable self, JniArgumentValue* parameters) => new((IntPtr)Invoke(encodedMember, self, parameters, true));

        /// <summary>Allocates the Java object: of the bound class itself, or a callable wrapper of a managed subclass.</summary>
        public JniObjectReference StartCreateInstance(string constructorSignature, Type declaringType, JniArgumentValue* parameters)
        {
            if (declaringType != members.ManagedPeerType)
            {
                return new JniObjectReference(Jvm.NewRef(new JavaObject(Jvm.ClassOfManaged(declaringType))));
            }

            var standIn = members.Class.StandIn ?? throw new Java.Lang.InstantiationError(members.JniPeerTypeName);
            return new JniObjectReference(Jvm.NewRef(Activator.CreateInstance(standIn, true)));
        }

        /// <summary>Runs the Java constructor, if the class has one for this signature.</summary>
        public void FinishCreateInstance(string constructorSignature, IJavaPeerable self, JniArgumentValue* parameters)
        {
            var target = Jvm.GetJavaObject(self.PeerReference.Handle)!;
            // When the class has no constructor for the signature, this stub skips the call
            // without error, whereas JNI fails the constructor lookup with NoSuchMethodError.
            if (Jvm.FindMember<System.Reflection.MethodInfo>(target.GetType(), "<init>", constructorSignature, false) is not null)
            {
                Jvm.Dispatch(target, "<init>", constructorSignature, Read(constructorSignature, parameters), true);
            }
        }
    }

    public sealed unsafe class JniStaticMethods(JniPeerMembers members)
    {
        public JniObjectReference InvokeObjectMethod(string encodedMember, JniArgumentValue* parameters)
        {
            var (name, signature) = Split(encodedMember);
            return new JniObjectReference((IntPtr)Jvm.DispatchStatic(members.Class, name, signature, Read(signature, parameters)));
        }
    }

    public sealed class JniInstanceFields(JniPeerMembers members)
    {
        private System.Reflection.FieldInfo Field(string encodedMember, bool isStatic)
        {
            var (name, signature) = Split(encodedMember);
            return Jvm.FindMember<System.Reflection.FieldInfo>(members.Class.StandIn, name, signature, isStatic)
                ?? throw new Java.Lang.NoSuchFieldError($"{members.JniPeerTypeName}.{name}");
        }

        internal object? Get(string encodedMember, IJavaPeerable? self) =>
            Field(encodedMember, self is null).GetValue(self is null ? null : Jvm.Deref(self.PeerReference.Handle));

        public JniObjectReference GetObjectValue(string encodedMember, IJavaPeerable self) => new(Jvm.NewRef(Get(encodedMember, self)));

        public bool GetBooleanValue(string encodedMember, IJavaPeerable self) => (bool)Get(encodedMember, self)!;

        public void SetValue(string encodedMember, IJavaPeerable self, bool value) =>
            Field(encodedMember, false).SetValue(Jvm.Deref(self.PeerReference.Handle), value);

        public void SetValue(string encodedMember, IJavaPeerable self, JniObjectReference value) =>
            Field(encodedMember, false).SetValue(Jvm.Deref(self.PeerReference.Handle), Jvm.Deref(value.Handle));
    }

    public sealed class JniStaticFields(JniPeerMembers members)
    {
        public JniObjectReference GetObjectValue(string encodedMember) => new(Jvm.NewRef(members.InstanceFields.Get(encodedMember, null)));
    }
}

public static class TypeManager
{
    /// <summary>Takes a binding's Java packages and their lookups, as the runtime does at start.</summary>
    public static void RegisterPackages(string[] packages, Converter<string, Type?>[] lookups) => Jvm.RegisterPackages(packages, lookups);

    /// <summary>The managed type name of an entry "java/Name:Managed.Name" (nested types with '/').</summary>
    public static string? LookupTypeMapping(string[] mappings, string javaType) =>
        mappings.Select(m => m.Split(':', 2)).FirstOrDefault(m => m[0] == javaType)?[1].Replace('/', '+');
}
