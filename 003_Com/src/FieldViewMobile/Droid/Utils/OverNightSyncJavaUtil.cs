/*
 * Implements the overnight sync base type on Android by forwarding work to shared services that
 * are resolved from the shared container on first use. ScheduleOvernightSyncs blocks the caller
 * until the shared service has finished scheduling. The private helpers either reschedule a sync
 * ten seconds ahead or schedule a manual sync at a given time string. One helper moves a time
 * picker two minutes forward and returns the new time as text.
 */
using System;
using System.Runtime.CompilerServices;
using Autofac;
using Microsoft.Maui;
using Microsoft.Maui.Controls;
using Microsoft.Maui.Devices;
using Microsoft.Maui.Graphics;
using Microsoft.Maui.Handlers;
using Microsoft.Maui.Platform;
using Com.Obratra.Fieldview.Util;
using Android.Content;
using static Microsoft.Maui.Graphics.Font;
using FieldViewMobile.Shared;
using FieldViewMobile.Shared.Services.Interfaces;

namespace FieldViewMobile.Droid.Utils
{
    public class OverNightSyncJavaUtil : BaseOvernightSyncUtil
    {
        /// <summary>
        /// Resolution waits until first access, so the service only has to be registered by the
        /// time a method runs.
        /// </summary>
        private Lazy<IOvernightSyncService> _innerInstance = new(() => SharedContainer.Container.Resolve<IOvernightSyncService>());
        private IOvernightSyncService InnerInstance => this._innerInstance.Value;

        private Lazy<IPlatformOvernightSyncService> _platformInstance = new (() => Shared.SharedContainer.Container.Resolve<IPlatformOvernightSyncService>());
        private IPlatformOvernightSyncService PlatformInstance => this._platformInstance.Value;

        public override void ScheduleOvernightSyncs()
        {
            // Wait blocks the calling thread, and any failure of the task is rethrown wrapped in
            // an AggregateException.
            this.InnerInstance.ScheduleOvernightSyncs().Wait();
        }

        private void OnNowTapped(Android.Content.Context context, bool uploadOnly)
        {
            // The sync kind is sent as the text "Upload" or "Download", and the sync is due 10
            // seconds after the local clock time.
            this.PlatformInstance.RescheduleOvernightSync(uploadOnly ? "Upload" : "Download", DateTime.Now.AddSeconds(10.0), false, true);

            // Opening a page when on android to ensure that Android knows we are an "Active Foreground App", which allows us to use the GPS chip when the app is locked
            Android.Content.Intent viewIntent = new Android.Content.Intent("android.intent.action.VIEW", Android.Net.Uri.Parse("https://www.google.com"));
            context.StartActivity(viewIntent);
        }

        private void OnAtTimeTapped(bool uploadOnly, string time)
        {
            this.InnerInstance.ScheduleManualOvernightSync(uploadOnly, time);
        }

        private string SetDefaultIn2Minutes(Android.Widget.TimePicker timePicker)
        {
            int hour = (int)timePicker.CurrentHour;
            int minute = (int)timePicker.CurrentMinute;

            // Minutes and hours wrap by hand. For example, 23:59 becomes 61 minutes, which turns
            // into 1 minute with the hour at 24, and the hour then wraps to 0, giving 00:01.
            minute += 2;

            if (minute >= 60)
            {
                minute -= 60;
                hour += 1;
            }

            if (hour >= 24)
            {
                hour -= 24;
            }

            timePicker.CurrentHour = new Java.Lang.Integer(hour);
            timePicker.CurrentMinute = new Java.Lang.Integer(minute);

            // The parts are not zero-padded, so 9:05 is returned as "9:5".
            return $"{hour.ToString()}:{minute.ToString()}";
        }

        public override void OpenQAScreen(Android.Content.Context context)
        {
            
        }
    }
}
