namespace Calravel.Mds.Abstractions;

/// <summary>
/// A subscription to a sensor resource.
/// </summary>
public interface IMdsSubscription
{
    /// <summary>
    /// Stops the notifications; the subscription is not made again after a reconnection.
    /// </summary>
    void Unsubscribe();
}
