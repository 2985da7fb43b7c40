/*
 * Registers the shared data provider under a fixed, unexported authority, and turns away queries
 * while the database is offline or a sync is running.
 */
using Android.Content;
using Com.Obratra.Fieldview;
using Uri = Android.Net.Uri;
using UriFactory = Com.Obratra.Fieldview.Provider.Uri.UriFactory;

namespace FieldViewMobile.Droid.Providers
{
    [ContentProvider(new[] { "com.obratra.fieldview.DataProvider" }, Exported = false)]
    public class DataProvider : Com.Obratra.Fieldview.Provider.DataProvider
    {
        public override Android.Database.ICursor Query(Uri uri, string[] projection, string selection, string[] selectionArgs, string sortOrder)
        {
            // Both checks run before any matching or base query, so during a sync callers get
            // NullSafeCursor instead of reading data.
            if (!DatabaseOnline || P2D2Sync.Instance.IsSyncRunning)
                return NullSafeCursor;

            int match = UriFactory.UriMatcher.Match(uri);
            return base.Query(uri, projection, selection, selectionArgs, sortOrder);
        }
    }
}
