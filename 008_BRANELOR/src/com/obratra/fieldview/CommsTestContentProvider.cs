/*
 * Read-only content provider that runs a named communications test on each query and returns its
 * output as a cursor. Each test is reached by a URI path equal to the lowercase name of a Test
 * value. The settings are reloaded before every query. Some tests yield text, which is wrapped in
 * a one-column result cursor; others return their own cursor. Any failure, including an unknown
 * path, becomes a one-row cursor holding the exception message. Insert, update and delete are not
 * supported.
 */
namespace com.obratra.fieldview
{
    using System;

    using Android.App;
    using BRANELOR.Sync.Client;
    using Android.Content;
    using Android.Util;
    using Android.Net;
    using Android.Provider;
    using Android.Database;
    using Android.Runtime;
    using FieldView.Sync;
    using FieldViewSync.Client;
    using FieldViewSync.Client.Core.Interfaces;





    /// <summary>
    /// <para>
    /// This content provider is designed to allow other applications to perform certain
    /// communications tests on demand against the FieldView servers. This arrangement has been
    /// set up to allow these tests to be performed by an android "Activity" that can run in the
    /// context of this application. This is important for diagnosing communications issues with
    /// third party android network applications (like FieldViewP2D2T).
    /// </para>
    /// </summary>
    [ContentProvider(new String[] { PROVIDER_NAME }, Exported = false)]
    public class CommsTestContentProvider : ContentProvider
    {
        public const string PROVIDER_NAME = "com.obratra.fieldview.CommsTestContentProvider";
        // Built once in the static constructor.
        public static Android.Net.Uri CONTENT_URI;

        private const string TEST_RESULT_ITEM_TYPE = "vnd.android.cursor.item/com.obratra.fieldview.testresult";

        // Maps each registered path to the integer value of its Test entry; unregistered paths
        // give NoMatch.
        private static UriMatcher uriMatcher;

        // Order sets the match codes: SIMPLE_TEST is 0 and PING is 6. TERMINATOR (7) only bounds
        // the registration loop and has no path. Adding a test means inserting it before
        // TERMINATOR and adding a case in Query.
        private enum Test
        {
            SIMPLE_TEST, SETTINGS, HOST_NAME, IP_ADDRESS, ADAPTER_INFO, TEST_DESTINATION, PING, TERMINATOR
        }

        static CommsTestContentProvider()
        {
            CONTENT_URI = Android.Net.Uri.Parse("content://" + PROVIDER_NAME + "/tests");

            uriMatcher = new UriMatcher(UriMatcher.NoMatch);

            for (Test test = Test.SIMPLE_TEST; test < Test.TERMINATOR; test++)
            {
                string testURI = test.ToString().ToLowerInvariant();
                uriMatcher.AddURI(PROVIDER_NAME, testURI, (int)test);
            }
        }

        public override bool OnCreate()
        {
            return true;
        }

        // Every URI, matched or not, reports the same item MIME type.
        public override String GetType(Android.Net.Uri uri)
        {
            var match = (Test)uriMatcher.Match(uri);
            switch (match)
            {
                default:
                    return TEST_RESULT_ITEM_TYPE;
            }
        }

        public override ICursor Query(Android.Net.Uri uri, String[] projection, String selection, String[] selectionArgs,
                String sortOrder)
        {

            // Settings are refreshed inside the try, so a failure to load them is also reported as
            // a message cursor rather than thrown to the caller.
            try
            {

                //@formatter:off
                UpdateSettings();
                MatrixCursor result = null;
                // NoMatch (-1) is not a declared Test value, so it falls to the default branch.
                switch ((Test)uriMatcher.Match(uri))
                {
                    case Test.SIMPLE_TEST:
                        result = ToCursor(BRANELOR.Sync.Client.CommsTest.TestConnection());
                        break;

                    case Test.SETTINGS:
                        result = ToCursor(BRANELOR.Sync.Client.CommsTest.GetSettings());
                        break;

                    case Test.HOST_NAME:
                        result = BRANELOR.Sync.Client.CommsTest.GetHostName();
                        break;

                    case Test.IP_ADDRESS:
                        // The IP address and destination tests take their single argument from the
                        // param1 query parameter.
                        result = BRANELOR.Sync.Client.CommsTest.GetIpAddresses(uri.GetQueryParameter("param1"));
                        break;

                    case Test.ADAPTER_INFO:
                        result = BRANELOR.Sync.Client.CommsTest.GetAdapterInfo(this.Context);
                        break;

                    case Test.TEST_DESTINATION:
                        result = BRANELOR.Sync.Client.CommsTest.TestDestination(uri.GetQueryParameter("param1"));
                        break;

                    case Test.PING:
                        result = BRANELOR.Sync.Client.CommsTest.Ping(this.Context);
                        break;

                    default:
                        // Thrown to reach the catch below, so the caller still receives a message
                        // cursor.
                        throw new ArgumentException("Unknown URI " + uri);
                        //@formatter:on

                }
                return result;
            }
            catch (Exception e)
            {
                // Error results use a message column instead of result, which lets callers tell
                // failures from test output.
                MatrixCursor c = new MatrixCursor(new string[] { "message" });
                c.AddRow(new Java.Lang.Object[] { e.Message });
                return c;
            }
        }

        // Blocks on parsing the settings and publishes them to the shared container used by the
        // DI-resolved services.
        private static void UpdateSettings()
        {
            var settingsParser = DiContainer.Resolve<ISyncSettingsParser>();
            var settingsTask = settingsParser.GetFieldViewSettings();
            settingsTask.Wait();
            var settings = settingsTask.Result;

            var settingsContainer = DiContainer.Resolve<IFieldViewSettingsContainer>();
            settingsContainer.FieldViewSettings = settings;
        }

        public override int Delete(Android.Net.Uri uri, String selection, String[] selectionArgs)
        {
            // The provider is query-only; all write operations throw.
            throw new global::System.NotImplementedException("Delete:" + uri);
        }

        public override Android.Net.Uri Insert(Android.Net.Uri uri, ContentValues initialValues)
        {
            throw new global::System.NotImplementedException("Insert:" + uri);

        }

        public override int Update(Android.Net.Uri uri, ContentValues values, String selection, String[] selectionArgs)
        {
            throw new global::System.NotImplementedException("Update:" + uri);
        }

        private static MatrixCursor GetSimpleCursor()
        {
            MatrixCursor c = new MatrixCursor(new String[] { "result" });
            return c;
        }

        // Wraps a text result as a single row under the result column.
        private static MatrixCursor ToCursor(string text)
        {
            MatrixCursor c = GetSimpleCursor();
            c.AddRow(new Java.Lang.Object[] { text });
            return c;
        }
    }
}
