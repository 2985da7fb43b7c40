/*
 * Connects Java-side overnight sync calls to the shared overnight sync services. It also builds a
 * QA dialog for starting a sync now or at a chosen time. Both services are resolved lazily. The
 * dialog keeps the chosen time and the push-only flag in variables captured by its event handlers,
 * and the buttons read them when pressed.
 */
using System;
using Android.Content;
using Android.Content.PM;
using Android.Net;
using Android.Views;
using Android.Widget;
using AndroidX.AppCompat.App;
using Com.Obratra.Fieldview.Util;
using FieldViewMobile.Shared;
using FieldViewMobile.Shared.Services.Interfaces;
using Context = Android.Content.Context;

namespace FieldViewMobile.Droid.Utils
{
    public class OverNightSyncJavaUtil : BaseOvernightSyncUtil
    {
        private IOvernightSyncService InnerInstance => _innerInstance.Value;
        readonly Lazy<IOvernightSyncService> _innerInstance = new Lazy<IOvernightSyncService>(() => SharedContainer.Container.Resolve<IOvernightSyncService>());

        IPlatformOvernightSyncService PlatformInstance => _platformInstance.Value;
        Lazy<IPlatformOvernightSyncService> _platformInstance = new Lazy<IPlatformOvernightSyncService>(() => SharedContainer.Container.Resolve<IPlatformOvernightSyncService>());

        public override void ScheduleOvernightSyncs()
        {
            // Wait blocks the caller until scheduling finishes; any failure arrives wrapped in
            // AggregateException.
            InnerInstance.ScheduleOvernightSyncs().Wait();
        }

        private void OnNowTapped(Context context, bool uploadOnly)
        {
          // Reschedules for ten seconds from now, with "Upload" for push-only and "Download"
          // otherwise.
          PlatformInstance.RescheduleOvernightSync(uploadOnly ? "Upload" : "Download", DateTime.Now.AddSeconds(10), currentlyRunning: false, ignoreIdle: true);

          var uri = Android.Net.Uri.Parse("https://www.google.com");
          var intent = new Intent(Intent.ActionView, uri);
          context.StartActivity(intent);

        }

    /// <summary>
    /// The time string is passed on as built by the dialog, in unpadded "H:M" form.
    /// </summary>
    private void OnAtTimeTapped(bool uploadOnly, string time)
        {
            InnerInstance.ScheduleManualOvernightSync(uploadOnly, time);
        }

        /// <summary>
        /// Adds two minutes with wrap-around and returns the result unpadded. For example, 23:59
        /// gives minute 61, which becomes 1 with hour 24, which becomes 0; the result is "0:1".
        /// </summary>
        private string SetDefaultIn2Minutes(TimePicker timePicker)
        {
            // set the default time to be 2 minutes ahead of the picker's current time
            int hour = (int)timePicker.CurrentHour;
            int currentMinute = (int)timePicker.CurrentMinute;

            int newMinute = currentMinute + 2;
            if (newMinute >= 60)
            {
                newMinute = newMinute - 60;
                hour++;
            }
            if (hour >= 24)
            {
                hour = hour - 24;
            }

            timePicker.CurrentHour = new Java.Lang.Integer(hour);
            timePicker.CurrentMinute = new Java.Lang.Integer(newMinute);
            return hour.ToString() + ":" + newMinute.ToString();
        }

        public override void OpenQAScreen(Context context)
        {
            var builder = new AlertDialog.Builder(context);
            LayoutInflater inflater = (LayoutInflater)Android.App.Application.Context.GetSystemService(Context.LayoutInflaterService);
            View view = inflater.Inflate(Resource.Layout.DelayedOvernightSyncLayout, null);

            TimePicker timePicker = view.FindViewById<TimePicker>(Resource.Id.timePicker);
            timePicker.SetIs24HourView(Java.Lang.Boolean.True);
            // The minute is set before SetDefaultIn2Minutes reads it, so the default becomes the
            // current hour and minute 3.
            timePicker.Minute = 1;

            string time = SetDefaultIn2Minutes(timePicker);
            bool uploadOnly = false; // default to upload and download

            // The handler is attached after the default is set, so only user changes overwrite
            // time.
            timePicker.TimeChanged += (sender, args) =>
            {
                time = args.HourOfDay.ToString() + ":" + args.Minute.ToString();
            };

            builder.SetView(view);
            builder.SetCancelable(true);
            builder.SetTitle("Overnight Sync Time");
            builder.SetMessage("Overnight Sync will start at the set time with Push Only or Upload and Download");
            var checkBoxView = new CheckBox(Android.App.Application.Context);
            checkBoxView.Text = "Push Only";
            checkBoxView.CheckedChange += (sender, args) =>
            {
                uploadOnly = args.IsChecked;
            };

            // This second SetView replaces the earlier one, so the dialog shows the picker with
            // the checkbox below it.
            var container = new LinearLayout(context) { Orientation = Orientation.Vertical };
            container.AddView(view);
            container.AddView(checkBoxView);
            builder.SetView(container);
            builder.SetPositiveButton("Sync At This Time", (sender, args) =>
            {
                OnAtTimeTapped(uploadOnly, time);
            });
            // Now ignores the picked time and uses only the push-only flag.
            builder.SetNeutralButton("Now", (sender, args) =>
            {
                OnNowTapped(context, uploadOnly);
            });
            builder.SetNegativeButton("CANCEL", (sender, args) => { });
            builder.Show();
        }
    }
}
