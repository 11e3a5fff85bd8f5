/*
 * Shares one _Mds, built on first access from the current activity.
 */
namespace Calravel.Mds;

using Microsoft.Maui;
using Microsoft.Maui.ApplicationModel;
using _Mds = Android.Mds;

public static class Mds
{
    internal static _Mds Current => _current.Value;

    /// <summary>
    /// Captures whichever activity is current at the first Current read.
    /// </summary>
    private static readonly Lazy<_Mds> _current = new(() => new _Mds.Builder().Build(Platform.CurrentActivity));
}
