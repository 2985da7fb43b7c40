/*
 * Runs Validator against a user's latest stored value on a background thread and shows a progress
 * dialog while it works. The dialog is created in the constructor and shown before the work
 * starts. It is dismissed on the UI thread just before the listener receives the user and the
 * result.
 */
using Android.App;
using Android.Content;
using Android.OS;
using Com.Obratra.Fieldview.Model;
using Java.Lang;
using System;
using Exception = System.Exception;
using Object = Java.Lang.Object;
using String = Java.Lang.String;
using System.Diagnostics.CodeAnalysis;

namespace FieldViewMobile.Droid.Utils.Validator
{
    class ValidateAsyncTask : AsyncTask<Object, Java.Lang.Void, ValidationResult>
    {
        private User user;
        private string input;
        private Activity activity;
        private IValidationListener listener;

        private ProgressDialog progressDialog;

        public ValidateAsyncTask(Activity activity, User user, string input, IValidationListener listener)
        {
            this.activity = activity;
            this.listener = listener;
            this.user = user;
            this.input = input;
            progressDialog = new ProgressDialog(activity);
        }

        protected override void OnPreExecute()
        {
            progressDialog.Show();
        }

        /// <summary>
        /// The execute arguments are ignored, and input and user come from the constructor.
        /// </summary>
        protected override ValidationResult RunInBackground(params Object[] @params)
        {
            Validator validator = new Validator();
            return validator.Validate(input, user.LatestValue);
        }

        protected override void OnPostExecute([AllowNull] ValidationResult validationResult)
        {
            progressDialog.Dismiss();
            listener.OnValidationResult(user, validationResult);
        }
    }
}
