/*
 * Deletes a directory tree on a background thread and reports start, completion and cancellation
 * to a listener on the UI thread through AsyncTask callbacks. The listener is held weakly, so the
 * task does not keep it alive, and any callback is skipped once the listener has been collected.
 * Only the first file passed to Execute is used.
 */
using Android.OS;
using Com.Obratra.Fieldview.Util;
using Java.IO;
using Java.Lang;
using System;
using Exception = Java.Lang.Exception;
using File = Java.IO.File;

namespace FieldViewMobile.Droid.Utils
{
    public class RecursiveFileDeleteTask : AsyncTask<File, Java.Lang.Void, bool>
    {
        /// <summary>
        /// Weak so the listener can be collected while the deletion is still running.
        /// </summary>
        private WeakReference<IOnDeleteFileListener> callbackRef;

        public RecursiveFileDeleteTask(IOnDeleteFileListener callback)
        {
            callbackRef = new WeakReference<IOnDeleteFileListener>(callback);
        }

        protected override bool RunInBackground(params File[] fileParams)
        {
            // Only the first argument is read; any further files are ignored.
            var dir = fileParams[0];
            if (dir is not null && dir.Exists())
            {
                try
                {
                    return FileUtils.RecursiveDelete(dir);
                }
                catch (Exception e)
                {
                    // A Java exception from the delete is printed and the task reports false, the
                    // same result as a null or missing directory.
                    e.PrintStackTrace();
                }
            }
            return false;
        }

        protected override void OnPreExecute()
        {
            if (callbackRef.TryGetTarget(out IOnDeleteFileListener callback))
            {
                if (callback is not null)
                {
                    callback.OnStart();
                }
            }
        }

        protected override void OnPostExecute(bool result)
        {
            if (callbackRef.TryGetTarget(out IOnDeleteFileListener callback))
            {
                if (callback is not null)
                {
                    callback.OnComplete(result);
                }
            }
        }

        protected override void OnCancelled()
        {
            if (callbackRef.TryGetTarget(out IOnDeleteFileListener callback))
            {
                if (callback is not null)
                {
                    callback.OnCancelled();
                }
            }
        }
    }
}
