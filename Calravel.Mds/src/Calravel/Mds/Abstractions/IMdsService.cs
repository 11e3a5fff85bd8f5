namespace Calravel.Mds.Abstractions;

/// <summary>
/// Connects Movesense sensors through MDS.
/// </summary>
public interface IMdsService
{
    /// <summary>
    /// Raised with the sensor's BLE id and serial on every connection and reconnection.
    /// </summary>
    event EventHandler<(Guid Guid, string Serial)>? OnConnectionComplete;

    /// <summary>
    /// Connects the sensor with this BLE id and completes once MDS reports it connected.
    /// </summary>
    Task<IMdsDevice> ConnectAsync(Guid deviceId);

    /// <summary>
    /// Disconnects the sensor; its subscriptions stop.
    /// </summary>
    Task DisconnectAsync(IMdsDevice mdsDevice);
}
