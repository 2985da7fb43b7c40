/*
 * Spinner dialog with a verifying title and message. Users cannot dismiss it, so it stays up until
 * code dismisses it.
 */
using Android.App;
using Android.Content;
using Android.Util;
using Android.Views;
using AndroidX.RecyclerView.Widget;
using FieldViewMobile.Resources;
using System;
using System.Text;

namespace FieldViewMobile.Droid.Utils.Validator
{
    class ProgressDialog : Android.App.ProgressDialog
    {
        public ProgressDialog(Activity activity) : base(activity)
        {
            SetMessage(activity.GetString(Resource.String.SETTINGS_VERIFYING));
            SetCancelable(false);
            SetProgressStyle(ProgressDialogStyle.Spinner);
            SetTitle(Resource.String.SETTINGS_VERIFYING);
        }
    }
}
