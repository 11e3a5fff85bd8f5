/*
 * Registers an Android service derived from DfuBaseService whose notification target is
 * NotificationActivity.
 */
#nullable enable
using Android.App;
using Java.Lang;
using Calravel.Dfu.Android;

namespace Calravel.Dfu;

/// <summary>
/// An alias for DfuBaseService.
/// </summary>
[Service(Name = "com.calravel.dfu.dfubaseserviceimplementation")]
internal sealed class DfuBaseServiceImplementation : DfuBaseService
{
    /// <summary>
    /// Converts the .NET type to its Java class object.
    /// </summary>
    protected override Class NotificationTarget => Class.FromType(typeof(NotificationActivity));
}
