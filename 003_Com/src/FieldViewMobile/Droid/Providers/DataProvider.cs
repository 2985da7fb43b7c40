/*
 * Gates data queries on a content provider that is not exported to other apps. While the database
 * is offline or a sync is running, Query hands back a null-safe cursor instead of reaching the
 * base provider.
 */
using Android.Content;
using Android.Content.PM;
using Android.Database;
using Android.Net;
using Com.Obratra.Fieldview;
using Com.Obratra.Fieldview.Provider.Uri;
using static Com.Obratra.Fieldview.Provider.DataProvider;

namespace FieldViewMobile.Droid.Providers
{
    [ContentProvider(new string[] { "com.obratra.fieldview.DataProvider" }, Exported = false)]
    public class DataProvider : Com.Obratra.Fieldview.Provider.DataProvider
    {
        public override ICursor Query(Android.Net.Uri uri, string[] projection, string selection, string[] selectionArgs, string sortOrder)
        {
            // Both conditions are checked on every call, so no query reaches the base provider
            // while a sync is running.
            if (!DatabaseOnline || P2D2Sync.Instance.IsSyncRunning)
            {
                return NullSafeCursor;
            }
            
            var result = UriFactory.UriMatcher.Match(uri);
            return base.Query(uri, projection, selection, selectionArgs, sortOrder);
        }
    }
}
