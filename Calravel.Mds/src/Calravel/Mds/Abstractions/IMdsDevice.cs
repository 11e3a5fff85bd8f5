namespace Calravel.Mds.Abstractions;

/// <summary>
/// A sensor connected through MDS. Each request faults with the MDS error when MDS refuses it.
/// </summary>
public interface IMdsDevice
{
    string Serial { get; }

    string MacAddr { get; }

    /// <summary>
    /// GETs suunto://{prefix}{serial}{path} and returns the answer's JSON.
    /// </summary>
    Task<string> GetAsync(string path, string prefix = "");

    Task<string> PutAsync(string path, string? body);

    Task<string> PostAsync(string path, string? body);

    Task<string> DeleteAsync(string path);

    /// <summary>
    /// Subscribes to the path; the callback gets each notification's JSON. With resubscribe, the
    /// subscription is made again after the sensor reconnects.
    /// </summary>
    Task<IMdsSubscription> SubscribeAsync(string path, Action<string> callback, bool resubscribe = true);
}
