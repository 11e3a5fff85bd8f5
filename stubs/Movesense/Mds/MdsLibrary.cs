// Stand-in for the MDS Java library (com.movesense.mds), as Java-side classes of the managed JVM
// in stubs/Android/Jvm.cs: Mds$Builder.build(Context), Mds.connect/disconnect/get/put/post/delete/
// subscribe, the subscription's unsubscribe, MdsException's status and message. Requests go to
// suunto://{serial}/path (logbook: suunto://MDS/Logbook/{serial}/…) on a connected sensor in range;
// subscriptions to suunto://MDS/EventListener with the contract {"Uri": "{serial}/path"}. Answers
// come back asynchronously through the listeners, as on the MDS thread.
using Android;
using Java.Interop;
using Newtonsoft.Json.Linq;

namespace Movesense.Stubs.Mds;

[JavaClass("com/movesense/mds/MdsResponseListener")]
public interface IMdsResponseListenerJava
{
    /// <summary>The interface's default method: the header is dropped.</summary>
    [JavaMember("onSuccess", "(Ljava/lang/String;Lcom/movesense/mds/MdsHeader;)V")]
    static void OnSuccess(JavaObject self, string? data, JavaObject? header) => self.Call("onSuccess", "(Ljava/lang/String;)V", data);
}

[JavaClass("com/movesense/mds/MdsConnectionListener")]
public interface IMdsConnectionListenerJava;

[JavaClass("com/movesense/mds/MdsNotificationListener")]
public interface IMdsNotificationListenerJava;

[JavaClass("com/movesense/mds/MdsSubscription")]
public interface IMdsSubscriptionJava;

[JavaClass("com/movesense/mds/MdsHeader")]
public sealed class MdsHeaderJava : JavaObject;

[JavaClass("com/movesense/mds/MdsException")]
public sealed class MdsExceptionJava(int status, string message) : JavaObject
{
    [JavaMember("getMessage", "()Ljava/lang/String;")]
    public string GetMessage() => message;

    [JavaMember("getStatusCode", "()I")]
    private int GetStatusCode() => status;
}

[JavaClass("com/movesense/mds/Mds$Builder")]
public sealed class MdsBuilderJava : JavaObject
{
    [JavaMember("build", "(Landroid/content/Context;)Lcom/movesense/mds/Mds;")]
    private MdsJava Build(JavaObject context) => MdsJava.Create(context);
}

[JavaClass("com/movesense/mds/Mds")]
public sealed class MdsJava : JavaObject
{
    private readonly Dictionary<string, Connection> _connections = new(StringComparer.OrdinalIgnoreCase);

    /// <summary>Every MDS instance built, in order.</summary>
    public static List<MdsJava> Built { get; } = new();

    private MdsJava(JavaObject context)
    {
        Context = context;
        lock (Built)
        {
            Built.Add(this);
        }
    }

    /// <summary>Runs on the MDS thread; an exception there ends the app, as an uncaught one on Android.</summary>
    private static void Run(Action action) => Task.Run(() =>
    {
        try
        {
            action();
        }
        catch (Exception e)
        {
            Console.Error.WriteLine($"FATAL EXCEPTION: MDS thread: {e}");
            Environment.FailFast("Uncaught exception on the MDS thread", e);
        }
    });

    internal static MdsJava Create(JavaObject context) => new(context);

    /// <summary>The context the instance was built with.</summary>
    public JavaObject Context { get; }

    private sealed record Connection(MovesenseSensor Sensor, JavaObject Listener, Action<MovesenseSensor> Stopped, Action<MovesenseSensor> Started)
    {
        /// <summary>The subscriptions made through this link; they end with it.</summary>
        public List<IDisposable> Subscriptions { get; } = new();
    }

    [JavaMember("connect", "(Ljava/lang/String;Lcom/movesense/mds/MdsConnectionListener;)V")]
    private void Connect(string address, JavaObject listener)
    {
        Run(() =>
        {
            listener.Call("onConnect", "(Ljava/lang/String;)V", address);
            // The sensor is looked up in the simulated Phone, and must have its app running with
            // Bluetooth on; nothing is scanned or paired over Bluetooth as the real library does.
            if (Phone.Find(address) is not MovesenseSensor { AppRunning: true } sensor || !Phone.BluetoothOn)
            {
                listener.Call("onError", "(Lcom/movesense/mds/MdsException;)V", new MdsExceptionJava(404, $"No Movesense device at {address}"));
                return;
            }

            // The link stays: the sensor's reboots are reported as a disconnect and a new connection.
            var connection = new Connection(sensor, listener,
                s => listener.Call("onDisconnect", "(Ljava/lang/String;)V", s.Address),
                s => listener.Call("onConnectionComplete", "(Ljava/lang/String;Ljava/lang/String;)V", s.Address, s.Serial));
            lock (_connections)
            {
                _connections[address] = connection;
            }

            // Reboots of the simulated sensor reach the listener through these events as
            // onDisconnect then onConnectionComplete, with no new connect call from the app.
            sensor.AppStopped += connection.Stopped;
            sensor.AppStarted += connection.Started;
            connection.Started(sensor);
        });
    }

    [JavaMember("disconnect", "(Ljava/lang/String;)V")]
    private void Disconnect(string address)
    {
        Connection? connection;
        lock (_connections)
        {
            _connections.Remove(address, out connection);
        }

        if (connection is not null)
        {
            lock (connection.Subscriptions)
            {
                connection.Subscriptions.ForEach(s => s.Dispose());
            }

            connection.Sensor.AppStopped -= connection.Stopped;
            connection.Sensor.AppStarted -= connection.Started;
            Run(() => connection.Listener.Call("onDisconnect", "(Ljava/lang/String;)V", address));
        }
    }

    [JavaMember("get", "(Ljava/lang/String;Ljava/lang/String;Lcom/movesense/mds/MdsResponseListener;)V")]
    private void Get(string uri, string? contract, JavaObject listener) => Request("GET", uri, contract, listener);

    [JavaMember("put", "(Ljava/lang/String;Ljava/lang/String;Lcom/movesense/mds/MdsResponseListener;)V")]
    private void Put(string uri, string? contract, JavaObject listener) => Request("PUT", uri, contract, listener);

    [JavaMember("post", "(Ljava/lang/String;Ljava/lang/String;Lcom/movesense/mds/MdsResponseListener;)V")]
    private void Post(string uri, string? contract, JavaObject listener) => Request("POST", uri, contract, listener);

    [JavaMember("delete", "(Ljava/lang/String;Ljava/lang/String;Lcom/movesense/mds/MdsResponseListener;)V")]
    private void Delete(string uri, string? contract, JavaObject listener) => Request("DELETE", uri, contract, listener);

    private void Request(string method, string uri, string? contract, JavaObject listener)
    {
        Run(() =>
        {
            string answer;
            try
            {
                var (connection, path) = Resolve(uri);
                answer = connection.Sensor.Request(method, path, string.IsNullOrEmpty(contract) ? null : contract);
            }
            catch (SensorException e)
            {
                listener.Call("onError", "(Lcom/movesense/mds/MdsException;)V", new MdsExceptionJava(e.Status, e.Message));
                return;
            }

            listener.Call("onSuccess", "(Ljava/lang/String;Lcom/movesense/mds/MdsHeader;)V", answer, new MdsHeaderJava());
        });
    }

    /// <summary>The connected sensor and its resource path for a suunto:// uri.</summary>
    private (Connection Connection, string Path) Resolve(string uri)
    {
        const string scheme = "suunto://", logbook = "MDS/Logbook/";
        if (!uri.StartsWith(scheme, StringComparison.Ordinal))
        {
            throw new SensorException(400, $"Bad uri {uri}");
        }

        var rest = uri[scheme.Length..];
        var isLogbook = rest.StartsWith(logbook, StringComparison.Ordinal);
        if (isLogbook)
        {
            rest = rest[logbook.Length..];
        }

        var slash = rest.IndexOf('/');
        var serial = slash < 0 ? rest : rest[..slash];
        var path = slash < 0 ? "/" : rest[slash..];
        lock (_connections)
        {
            var connection = _connections.Values.FirstOrDefault(c => c.Sensor.Serial == serial)
                ?? throw new SensorException(404, $"Device {serial} is not connected");
            return (connection, isLogbook ? "/Mem/Logbook" + path : path);
        }
    }

    [JavaMember("subscribe", "(Ljava/lang/String;Ljava/lang/String;Lcom/movesense/mds/MdsNotificationListener;)Lcom/movesense/mds/MdsSubscription;")]
    private MdsSubscriptionJava Subscribe(string uri, string contract, JavaObject listener)
    {
        var subscription = new MdsSubscriptionJava();
        Run(() =>
        {
            try
            {
                if (uri != "suunto://MDS/EventListener")
                {
                    throw new SensorException(404, $"Unknown resource {uri}");
                }

                var (connection, path) = Resolve("suunto://" + (string?)JObject.Parse(contract)["Uri"]);
                var notifications = connection.Sensor.Subscribe(path, json => listener.Call("onNotification", "(Ljava/lang/String;)V", json));
                lock (connection.Subscriptions)
                {
                    connection.Subscriptions.Add(notifications);
                }

                subscription.Attach(notifications);
            }
            catch (SensorException e)
            {
                listener.Call("onError", "(Lcom/movesense/mds/MdsException;)V", new MdsExceptionJava(e.Status, e.Message));
            }
        });
        return subscription;
    }
}

[JavaClass("com/movesense/mds/internal/MdsSubscriptionImpl")]
public sealed class MdsSubscriptionJava : JavaObject, IMdsSubscriptionJava
{
    private IDisposable? _subscription;
    private bool _unsubscribed;

    internal void Attach(IDisposable subscription)
    {
        lock (this)
        {
            if (_unsubscribed)
            {
                subscription.Dispose();
                return;
            }

            _subscription = subscription;
        }
    }

    [JavaMember("unsubscribe", "()V")]
    private void Unsubscribe()
    {
        lock (this)
        {
            _unsubscribed = true;
            _subscription?.Dispose();
        }
    }
}
