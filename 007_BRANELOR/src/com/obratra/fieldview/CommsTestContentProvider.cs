/*
 * Answers read-only content queries whose path names a communications test, runs that test through
 * CommsTest and returns its outcome as a MatrixCursor. A static UriMatcher maps each path to a
 * Test value, and Query first reloads the sync settings into the shared settings container, then
 * dispatches on the match. Any exception, including one for an unknown path, becomes a one-row
 * cursor with a single "message" column, so callers must check column names rather than expect a
 * throw. Insert, Update and Delete throw NotImplementedException.
 */
using Android.Content;
using Android.Database;
using Android.Net;
using FieldView.Sync;
using FieldViewSync.Client;
using FieldViewSync.Client.Core.Interfaces;
using BRANELOR.Sync.Client;
using System;
using Uri = Android.Net.Uri;

namespace com.obratra.fieldview
{
	[ContentProvider(new string[] { "com.obratra.fieldview.CommsTestContentProvider" }, Exported = false)]
	public class CommsTestContentProvider : ContentProvider
	{
		public const string PROVIDER_NAME = "com.obratra.fieldview.CommsTestContentProvider";
		public static Uri CONTENT_URI = Uri.Parse("content://com.obratra.fieldview.CommsTestContentProvider/tests");

		private const string TEST_RESULT_ITEM_TYPE = "vnd.android.cursor.item/com.obratra.fieldview.testresult";
		private static UriMatcher uriMatcher;

		private enum Test
		{
			SIMPLE_TEST,
			SETTINGS,
			HOST_NAME,
			IP_ADDRESS,
			ADAPTER_INFO,
			TEST_DESTINATION,
			PING,
			/// <summary>
			/// Sentinel that only bounds the registration loop; it is never added to the matcher,
			/// so no path maps to it.
			/// </summary>
			TERMINATOR
		}

		static CommsTestContentProvider()
		{
			uriMatcher = new UriMatcher(UriMatcher.NoMatch);
			// Registers every value before TERMINATOR under its lower-cased name, with the enum
			// value as the match code; for example HOST_NAME becomes path "host_name" with code 2.
			for (var test = Test.SIMPLE_TEST; test < Test.TERMINATOR; test++)
			{
				string path = test.ToString().ToLowerInvariant();
				uriMatcher.AddURI(PROVIDER_NAME, path, (int)test);
			}
		}

		public override bool OnCreate()
		{
			return true;
		}

		public override string GetType(Uri uri)
		{
			switch ((Test)uriMatcher.Match(uri))
			{
				default:
					return TEST_RESULT_ITEM_TYPE;
			}
		}

		public override ICursor Query(Uri uri, string[] projection, string selection, string[] selectionArgs, string sortOrder)
		{
			try
			{
				// Settings are reloaded on every query before matching, so each test runs against
				// the current stored settings; a failure here is reported through the catch below
				// like any other error.
				UpdateSettings();
				MatrixCursor cursor = null;
				// An unregistered path gives UriMatcher.NoMatch (-1), which is no named Test, so
				// it reaches the default branch.
				var test = (Test)uriMatcher.Match(uri);
				switch (test)
				{
					case Test.SIMPLE_TEST:
						cursor = ToCursor(CommsTest.TestConnection());
						break;
					case Test.SETTINGS:
						cursor = ToCursor(CommsTest.GetSettings());
						break;
					case Test.HOST_NAME:
						cursor = CommsTest.GetHostName();
						break;
					case Test.IP_ADDRESS:
						// param1 comes from the query string, e.g. ".../ip_address?param1=value";
						// when it is absent, GetQueryParameter returns null and that null is
						// passed on.
						cursor = CommsTest.GetIpAddresses(uri.GetQueryParameter("param1"));
						break;
					case Test.ADAPTER_INFO:
						cursor = CommsTest.GetAdapterInfo(Context);
						break;
					case Test.TEST_DESTINATION:
						cursor = CommsTest.TestDestination(uri.GetQueryParameter("param1"));
						break;
					case Test.PING:
						cursor = CommsTest.Ping(Context);
						break;
					default:
						throw new ArgumentException("Unknown URI " + uri);
				}
				return cursor;
			}
			catch (Exception ex)
			{
				// Errors come back as data: one row whose "message" column holds the exception
				// text. Exceptions from Task.Wait in UpdateSettings arrive wrapped in an
				// AggregateException, so that wrapper's message is the one reported.
				var exceptionCursor = new MatrixCursor(new string[] { "message" });
				exceptionCursor.AddRow(new Java.Lang.Object[] { ex.Message });
				return exceptionCursor;
			}
		}

		private static void UpdateSettings()
		{
			// Blocks the calling thread until the async settings read completes, then publishes
			// the result into the container resolved from DiContainer.
			var settingsTask = DiContainer.Resolve<ISyncSettingsParser>().GetFieldViewSettings();
			settingsTask.Wait();
			DiContainer.Resolve<IFieldViewSettingsContainer>().FieldViewSettings = settingsTask.Result;
		}

		public override int Delete(Uri uri, string selection, string[] selectionArgs)
		{
			throw new NotImplementedException("Delete:" + uri);
		}

		public override Uri Insert(Uri uri, ContentValues initialValues)
		{
			throw new NotImplementedException("Insert:" + uri);
		}

		public override int Update(Uri uri, ContentValues values, string selection, string[] selectionArgs)
		{
			throw new NotImplementedException("Update:" + uri);
		}

		private static MatrixCursor GetSimpleCursor()
		{
			var cursor = new MatrixCursor(new string[] { "result" });
			return cursor;
		}

		// Wraps one string as a cursor with a single "result" column and one row, the shape
		// returned for the simple and settings tests.
		private static MatrixCursor ToCursor(string text)
		{
			var cursor = GetSimpleCursor();
			cursor.AddRow(new Java.Lang.Object[] { (Java.Lang.Object)text });
			return cursor;
		}
	}
}
