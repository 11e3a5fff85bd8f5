/*
 * Handles a tap on the DFU notification. When nothing else is in its task, it opens DfuTask in a
 * new task with the notification's extras, and it always finishes itself.
 */
#nullable enable
using Android.App;
using Android.Content;
using Android.OS;
using Java.Lang;
using Calravel.Dfu.Models;

namespace Calravel.Dfu;

/// <summary>
/// An activity opened from the DFU notification.
/// </summary>
[Activity(Name = "com.calravel.dfu.notificationActivity")]
internal sealed class NotificationActivity : Activity
{
    /// <inheritdoc/>
    protected override void OnCreate(Bundle? savedInstanceState)
    {
        base.OnCreate(savedInstanceState);

        if (IsTaskRoot)
        {
            Intent intent = new(this, Class.FromType(typeof(DfuTask)));
            intent.AddFlags(ActivityFlags.NewTask);

            // Extras are copied only when present, so a tap that carries none still launches
            // DfuTask.
            if (Intent?.Extras is not null)
            {
                intent.PutExtras(Intent.Extras);
            }

            StartActivity(intent);
        }

        Finish();
    }
}
