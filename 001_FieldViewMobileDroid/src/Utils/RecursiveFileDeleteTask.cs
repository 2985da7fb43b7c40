/*
 * Deletes a folder tree on a background thread through Android's AsyncTask and reports start,
 * completion and cancellation to a listener on the UI thread. Only a weak reference to the
 * listener is held, so each callback is skipped once the listener has been collected. Call Execute
 * with one File; the result is true only when that top-level file itself was deleted.
 */
using System;

using Android.OS;

using Com.Obratra.Fieldview.Util;
using Com.Obratra.Fieldview.Util.File;

using Java.IO;
using Java.Lang;

using Exception = System.Exception;

namespace FieldViewMobile.Droid.Utils
{
    public class RecursiveFileDeleteTask : AsyncTask<File, Java.Lang.Void, bool>
    {
        // We use a Weak Reference here to prevent a memory leak if the
        // activity gets recreated.
        private WeakReference<IOnDeleteFileListener> callbackRef;

        public RecursiveFileDeleteTask(IOnDeleteFileListener callback)
        {
            callbackRef = new WeakReference<IOnDeleteFileListener>(callback);
        }

        protected override bool RunInBackground(params File[] fileParams)
        {
            // Only the first argument is used; any further Files are ignored.
            var file = fileParams[0];
            // A null or missing file skips deletion and reports false.
            if (file != null && file.Exists())
            {
                try
                {
                    return FileUtils.RecursiveDelete(file);
                }
                catch (Java.Lang.Exception e)
                {
                    // A thrown Java exception also ends in the false result below.
                    e.PrintStackTrace();
                }
            }

            // Return false if the file was not deleted
            return false;
        }

        protected override void OnPreExecute()
        {
            if (callbackRef.TryGetTarget(out var listener) && listener != null)
            {
                listener.OnStart();
            }
        }

        protected override void OnPostExecute(bool result)
        {
            if (callbackRef.TryGetTarget(out var listener) && listener != null)
            {
                listener.OnComplete(result);
            }
        }

        protected override void OnCancelled()
        {
            if (callbackRef.TryGetTarget(out var listener) && listener != null)
            {
                listener.OnCancelled();
            }
        }
    }
}
