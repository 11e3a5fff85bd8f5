// Stand-in for the Java VM under Mono.Android: a managed JVM. Handles index a table of Java-side
// objects (stand-in Java classes written in C#, callable wrappers of managed peers), strings,
// arrays and class objects. Java-side classes are C# types marked [JavaClass]; their methods and
// fields are marked [JavaMember] with their JNI name and signature. A call into a managed peer
// goes the way Android sends it: through the [Register] connector's marshal delegate.
using System.Reflection;
using System.Runtime.ExceptionServices;
using Android.Runtime;

namespace Java.Interop;

[AttributeUsage(AttributeTargets.Class | AttributeTargets.Interface)]
public sealed class JavaClassAttribute(string name) : Attribute
{
    public string Name { get; } = name;
}

[AttributeUsage(AttributeTargets.Method | AttributeTargets.Constructor | AttributeTargets.Field | AttributeTargets.Property)]
public sealed class JavaMemberAttribute(string name, string signature) : Attribute
{
    public string Name { get; } = name;
    public string Signature { get; } = signature;
}

/// <summary>An object on the Java side.</summary>
public class JavaObject
{
    public JavaObject() => Class = Jvm.FindClass(GetType().GetCustomAttribute<JavaClassAttribute>()?.Name ?? "java/lang/Object");

    internal JavaObject(JavaClass javaClass) => Class = javaClass;

    public JavaClass Class { get; }

    /// <summary>The managed peer: for a callable wrapper the managed object, else the C# wrapper once made.</summary>
    public IJavaObject? Peer { get; internal set; }

    /// <summary>Calls a Java method of this object, with C# arguments.</summary>
    public object? Call(string name, string signature, params object?[] args) => Jvm.Call(this, name, signature, args);
}

/// <summary>A class object.</summary>
public sealed class JavaClass
{
    internal JavaClass(string name, Type? standIn, Type? managed)
    {
        Name = name;
        StandIn = standIn;
        Managed = managed;
    }

    public string Name { get; }

    /// <summary>The C# type that implements the class on the Java side.</summary>
    public Type? StandIn { get; }

    /// <summary>The managed type whose callable wrapper this class is.</summary>
    public Type? Managed { get; }

    /// <summary>This class and every class and interface it extends or implements.</summary>
    public IEnumerable<string> Supertypes
    {
        get
        {
            var names = new List<string> { Name, "java/lang/Object" };
            foreach (var type in Jvm.Hierarchy(StandIn ?? Managed))
            {
                names.AddRange(type.GetCustomAttributes<JavaClassAttribute>(false).Select(a => a.Name));
                names.AddRange(type.GetCustomAttributes<RegisterAttribute>(false).Select(a => a.Name));
            }

            return names.Distinct();
        }
    }

    public bool IsAssignableTo(JavaClass other) => Supertypes.Contains(other.Name);
}

public static class Jvm
{
    private static readonly Dictionary<IntPtr, object> References = new();
    private static readonly Dictionary<string, JavaClass?> Classes = new();
    private static readonly List<(string Package, Converter<string, Type?> Lookup)> Packages = new();
    private static readonly HashSet<Assembly> Registered = new();
    private static long _next = 0x1000;

    /// <summary>A new reference to the object (0 for null).</summary>
    public static IntPtr NewRef(object? target)
    {
        if (target is null)
        {
            return IntPtr.Zero;
        }

        lock (References)
        {
            var handle = (IntPtr)(_next += 8);
            References[handle] = target is IJavaObject peer and not JavaObject ? Deref(peer.Handle)! : target;
            return handle;
        }
    }

    public static object? Deref(IntPtr handle)
    {
        if (handle == IntPtr.Zero)
        {
            return null;
        }

        lock (References)
        {
            // A reference that was never made, or is already deleted, throws here; ART stops the
            // app with this message instead.
            return References.TryGetValue(handle, out var target)
                ? target
                : throw new InvalidOperationException($"JNI ERROR (app bug): accessed stale or deleted reference 0x{handle:x}");
        }
    }

    public static void DeleteRef(IntPtr handle)
    {
        lock (References)
        {
            References.Remove(handle);
        }
    }

    public static string? GetString(IntPtr handle) => (string?)Deref(handle);

    public static JavaObject? GetJavaObject(IntPtr handle) => (JavaObject?)Deref(handle);

    /// <summary>
    /// Arrays, boxed values and every other object that is not a Java object, string or class
    /// object report java/lang/Object here. On Android, an array has its own class, such as [I.
    /// </summary>
    public static JavaClass ClassOf(object target) => target switch
    {
        JavaObject javaObject => javaObject.Class,
        string => FindClass("java/lang/String"),
        JavaClass => FindClass("java/lang/Class"),
        _ => FindClass("java/lang/Object"),
    };

    /// <summary>Finds a class by its JNI name; a class nothing provides fails as on Android.</summary>
    public static JavaClass FindClass(string name)
    {
        JavaClass? javaClass;
        lock (Classes)
        {
            if (!Classes.TryGetValue(name, out javaClass))
            {
                Classes[name] = javaClass = Lookup(name) ?? (LoadClassPath() ? Lookup(name) : null);
            }
        }

        return javaClass ?? throw new Java.Lang.NoClassDefFoundError($"Failed resolution of: L{name};");
    }

    /// <summary>A stand-in Java class, else the callable wrapper class of a managed type, else a platform class.</summary>
    private static JavaClass? Lookup(string name)
    {
        var types = AllTypes().ToList();
        if (types.FirstOrDefault(t => t.GetCustomAttribute<JavaClassAttribute>(false)?.Name == name) is { } standIn)
        {
            return new JavaClass(name, standIn, null);
        }

        return types.FirstOrDefault(t => t.GetCustomAttribute<RegisterAttribute>(false) is { } register && register.Name == name
            && (t.IsClass && !register.DoNotGenerateAcw || t.Assembly == typeof(Jvm).Assembly)) is { } managed
            ? new JavaClass(name, null, managed)
            : null;
    }

    /// <summary>The class of a managed peer's callable wrapper.</summary>
    internal static JavaClass ClassOfManaged(Type type)
    {
        var register = type.GetCustomAttribute<RegisterAttribute>(false);
        // A type without a [Register] name that generates a wrapper gets its wrapper class name
        // from its full name, with dots and plus signs turned into underscores. For example,
        // Foo.Bar+Baz gives crc64/Foo_Bar_Baz. The Android build instead names such a class crc64
        // plus a hash, then a slash and the type name.
        var name = register is { DoNotGenerateAcw: false } ? register.Name : "crc64/" + type.FullName!.Replace('.', '_').Replace('+', '_');
        lock (Classes)
        {
            if (!Classes.TryGetValue(name, out var javaClass) || javaClass is null)
            {
                Classes[name] = javaClass = new JavaClass(name, null, type);
            }

            return javaClass;
        }
    }

    internal static IEnumerable<Type> Hierarchy(Type? type)
    {
        for (var t = type; t is not null; t = t.BaseType)
        {
            yield return t;
        }

        foreach (var i in type?.GetInterfaces() ?? [])
        {
            yield return i;
        }
    }

    private static IEnumerable<Type> AllTypes() =>
        AppDomain.CurrentDomain.GetAssemblies().Where(a => !a.IsDynamic).SelectMany(a =>
        {
            try
            {
                return a.GetTypes();
            }
            catch (ReflectionTypeLoadException e)
            {
                return e.Types.OfType<Type>();
            }
        });

    /// <summary>Loads the assemblies the app references, as the class loader reads the APK.</summary>
    private static bool LoadClassPath()
    {
        var loaded = false;
        var seen = AppDomain.CurrentDomain.GetAssemblies().Select(a => a.GetName().Name).ToHashSet();
        var queue = new Queue<Assembly>(AppDomain.CurrentDomain.GetAssemblies());
        while (queue.TryDequeue(out var assembly))
        {
            foreach (var reference in assembly.GetReferencedAssemblies())
            {
                if (seen.Add(reference.Name))
                {
                    try
                    {
                        queue.Enqueue(Assembly.Load(reference));
                        loaded = true;
                    }
                    catch (IOException)
                    {
                    }
                }
            }
        }

        return loaded;
    }

    internal static void RegisterPackages(string[] packages, Converter<string, Type?>[] lookups)
    {
        lock (Packages)
        {
            Packages.AddRange(packages.Select((p, i) => (p, lookups[i])));
        }
    }

    /// <summary>The managed type registered for a Java class, through the bindings' package mappings.</summary>
    internal static Type? ManagedTypeOf(string javaClass)
    {
        foreach (var assembly in AppDomain.CurrentDomain.GetAssemblies())
        {
            bool first;
            lock (Registered)
            {
                first = Registered.Add(assembly);
            }

            if (first)
            {
                assembly.GetType("Java.Interop.__TypeRegistrations")?.GetMethod("RegisterPackages")?.Invoke(null, null);
            }
        }

        var package = javaClass[..Math.Max(0, javaClass.LastIndexOf('/'))];
        lock (Packages)
        {
            return Packages.Where(p => p.Package == package).Select(p => p.Lookup(javaClass)).FirstOrDefault(t => t is not null);
        }
    }

    /// <summary>The managed peer of a handle, made with the type's (IntPtr, JniHandleOwnership) constructor when new.</summary>
    public static IJavaObject? GetPeer(IntPtr handle, JniHandleOwnership transfer, Type type)
    {
        if (handle == IntPtr.Zero)
        {
            return null;
        }

        var target = Deref(handle) as JavaObject ?? throw new InvalidCastException($"0x{handle:x} is no Java object");
        if (target.Peer is { } peer && type.IsInstanceOfType(peer))
        {
            if (transfer != JniHandleOwnership.DoNotTransfer)
            {
                DeleteRef(handle);
            }

            return peer;
        }

        var mapped = ManagedTypeOf(target.Class.Name);
        var peerType = mapped is not null && type.IsAssignableFrom(mapped) ? mapped : type;
        if (peerType.IsInterface || peerType.IsAbstract)
        {
            var invoker = peerType.GetCustomAttribute<RegisterAttribute>(false)?.Connector is { Length: > 0 } name
                ? peerType.Assembly.GetType(name.Replace('/', '+'))
                : peerType.Assembly.GetType(peerType.FullName + "Invoker");
            peerType = invoker ?? throw new InvalidCastException($"No invoker for {peerType}");
        }

        try
        {
            return (IJavaObject)Activator.CreateInstance(peerType, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic, null, [handle, transfer], null)!;
        }
        catch (TargetInvocationException e)
        {
            ExceptionDispatchInfo.Throw(e.InnerException!);
            throw;
        }
    }

    /// <summary>Calls a Java method with C# arguments, from the Java side.</summary>
    public static object? Call(JavaObject target, string name, string signature, params object?[] args)
    {
        var types = Signature.Parameters(signature);
        var raw = new long[types.Count];
        var locals = new List<IntPtr>();
        for (var i = 0; i < raw.Length; i++)
        {
            raw[i] = ToRaw(args[i], types[i], locals);
        }

        try
        {
            return FromRaw(Dispatch(target, name, signature, raw, false), Signature.Return(signature), typeof(object));
        }
        finally
        {
            locals.ForEach(DeleteRef);
        }
    }

    /// <summary>Dispatches a call with raw JNI argument values.</summary>
    internal static long Dispatch(JavaObject target, string name, string signature, long[] raw, bool nonVirtual)
    {
        if (!nonVirtual && target.Class.Managed is not null && target.Peer is { } peer && TryManaged(target, peer, name, signature, raw, out var result))
        {
            return result;
        }

        if (FindMember<MethodInfo>(target.GetType(), name, signature, false) is { } method)
        {
            return Invoke(method, target, raw, 0, signature);
        }

        foreach (var super in target.Class.Supertypes)
        {
            if (super != target.Class.Name && TryFindClass(super)?.StandIn is { } standIn
                && FindMember<MethodInfo>(standIn, name, signature, true) is { } defaultMethod)
            {
                return Invoke(defaultMethod, null, raw, 1, signature, target);
            }
        }

        throw new Java.Lang.AbstractMethodError($"{target.Class.Name}.{name}{signature}");
    }

    internal static long DispatchStatic(JavaClass javaClass, string name, string signature, long[] raw)
    {
        var method = FindMember<MethodInfo>(javaClass.StandIn, name, signature, true)
            ?? throw new Java.Lang.NoSuchMethodError($"{javaClass.Name}.{name}{signature}");
        return Invoke(method, null, raw, 0, signature);
    }

    private static JavaClass? TryFindClass(string name)
    {
        try
        {
            return FindClass(name);
        }
        catch (Java.Lang.NoClassDefFoundError)
        {
            return null;
        }
    }

    internal static T? FindMember<T>(Type? type, string name, string signature, bool isStatic)
        where T : MemberInfo
    {
        var flags = BindingFlags.Public | BindingFlags.NonPublic | (isStatic ? BindingFlags.Static : BindingFlags.Instance);
        foreach (var t in Hierarchy(type))
        {
            foreach (var member in t.GetMembers(flags | BindingFlags.DeclaredOnly).OfType<T>())
            {
                if (member.GetCustomAttribute<JavaMemberAttribute>() is { } a && a.Name == name && a.Signature == signature)
                {
                    return member;
                }
            }
        }

        return null;
    }

    private static long Invoke(MethodBase method, object? target, long[] raw, int skip, string signature, object? self = null)
    {
        var parameters = method.GetParameters();
        var types = Signature.Parameters(signature);
        var args = new object?[parameters.Length];
        if (skip == 1)
        {
            args[0] = self;
        }

        for (var i = skip; i < parameters.Length; i++)
        {
            args[i] = FromRaw(raw[i - skip], types[i - skip], parameters[i].ParameterType);
        }

        try
        {
            var result = method.Invoke(target, args);
            return ToRaw(result, Signature.Return(signature), null);
        }
        catch (TargetInvocationException e)
        {
            ExceptionDispatchInfo.Throw(e.InnerException!);
            throw;
        }
    }

    /// <summary>Calls the peer's implementation through its [Register] connector, if it has its own.</summary>
    private static bool TryManaged(JavaObject target, IJavaObject peer, string name, string signature, long[] raw, out long result)
    {
        result = 0;
        var peerType = peer.GetType();
        foreach (var type in Hierarchy(peerType))
        {
            foreach (var method in type.GetMethods(BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.DeclaredOnly))
            {
                if (method.GetCustomAttribute<RegisterAttribute>() is not { } register || register.Name != name
                    || register.Signature != signature || string.IsNullOrEmpty(register.Connector) || !IsImplemented(peerType, method))
                {
                    continue;
                }

                var connector = register.Connector.Split(':', 2);
                var declaring = connector.Length > 1 ? Type.GetType(connector[1].Replace('/', '+'), true)! : type;
                var handler = (Delegate)declaring.GetMethod(connector[0], BindingFlags.Static | BindingFlags.Public | BindingFlags.NonPublic)!.Invoke(null, null)!;
                var parameters = handler.Method.GetParameters();
                var types = Signature.Parameters(signature);
                var self = NewRef(target);
                var args = new object?[parameters.Length];
                // The JNIEnv pointer that the marshal delegate gets is the fixed value 1, not a
                // real environment as on Android. The self reference is new for each call and is
                // deleted in the finally block.
                args[0] = (IntPtr)1;
                args[1] = self;
                for (var i = 2; i < args.Length; i++)
                {
                    args[i] = FromRaw(raw[i - 2], "J", parameters[i].ParameterType);
                }

                try
                {
                    result = ToRaw(handler.DynamicInvoke(args), "J", null);
                    return true;
                }
                catch (TargetInvocationException e)
                {
                    ExceptionDispatchInfo.Throw(e.InnerException!);
                    throw;
                }
                finally
                {
                    DeleteRef(self);
                }
            }
        }

        return false;
    }

    /// <summary>False when the peer only has the interface's default body or the bound class's own method.</summary>
    private static bool IsImplemented(Type peerType, MethodInfo method)
    {
        if (method.DeclaringType!.IsInterface)
        {
            var map = peerType.GetInterfaceMap(method.DeclaringType);
            var target = map.TargetMethods[Array.IndexOf(map.InterfaceMethods, method)];
            return !target.DeclaringType!.IsInterface;
        }

        var most = peerType.GetMethods(BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic)
            .FirstOrDefault(m => m.GetBaseDefinition() == method.GetBaseDefinition());
        return most is not null && most.DeclaringType != method.DeclaringType;
    }

    /// <summary>Turns a raw JNI value of the given descriptor into a C# value of the given type.</summary>
    internal static object? FromRaw(long raw, string descriptor, Type type)
    {
        if (type == typeof(IntPtr)) return (IntPtr)raw;
        if (type == typeof(int)) return (int)raw;
        if (type == typeof(long)) return raw;
        if (type == typeof(bool)) return raw != 0;
        if (type == typeof(float)) return BitConverter.Int32BitsToSingle((int)raw);
        if (type == typeof(double)) return BitConverter.Int64BitsToDouble(raw);
        if (type == typeof(short)) return (short)raw;
        if (type == typeof(sbyte)) return (sbyte)raw;
        if (type == typeof(char)) return (char)raw;
        if (descriptor == "V") return null;
        return descriptor switch
        {
            "I" => (int)raw,
            "J" => raw,
            "Z" => raw != 0,
            _ => Deref((IntPtr)raw),
        };
    }

    /// <summary>Turns a C# value into a raw JNI value; new references go into locals when given.</summary>
    internal static long ToRaw(object? value, string descriptor, List<IntPtr>? locals)
    {
        switch (value)
        {
            case null: return 0;
            case IntPtr pointer: return (long)pointer;
            case bool flag: return flag ? 1 : 0;
            case int number: return number;
            case long number: return number;
            case short number: return number;
            case sbyte number: return number;
            case char c: return c;
            case float single: return BitConverter.SingleToInt32Bits(single);
            case double d: return BitConverter.DoubleToInt64Bits(d);
        }

        var handle = NewRef(value);
        locals?.Add(handle);
        return (long)handle;
    }
}

/// <summary>JNI method signatures.</summary>
internal static class Signature
{
    public static List<string> Parameters(string signature)
    {
        var list = new List<string>();
        for (var i = 1; signature[i] != ')';)
        {
            var start = i;
            while (signature[i] == '[') i++;
            i = signature[i] == 'L' ? signature.IndexOf(';', i) + 1 : i + 1;
            list.Add(signature[start..i]);
        }

        return list;
    }

    public static string Return(string signature) => signature[(signature.IndexOf(')') + 1)..];
}
