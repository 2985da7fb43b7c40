using System.Globalization;
using System.Reflection;
using System.Runtime.CompilerServices;
using Android.Content;
using Android.Database;
using Com.Obratra.Fieldview.Model;
using Com.Obratra.Fieldview.Model.Interfaces;
using FieldViewMobile.Droid.Utils;
using Java.Interop;
using Xunit;

namespace FieldViewMobile.Tests.App
{
    /// <summary>
    /// The form calculation as a form screen runs it: questions come from the form's reader, custom variables
    /// from the DataProvider's lookups (here the values of custom variable 7).
    /// </summary>
    [Collection("Android host")]
    public class FormEvaluatorTests
    {
        [ContentProvider(new[] { "com.obratra.fieldview.DataProvider" })]
        public class CustomVariableValues : ContentProvider
        {
            public override bool OnCreate() => true;

            public override ICursor Query(Android.Net.Uri uri, string[] projection, string selection, string[] selectionArgs, string sortOrder)
            {
                var cursor = new MatrixCursor(new[] { "value" });
                if (uri.LastPathSegment == "custom_variable_simple" && uri.GetQueryParameter("custom_variable_id") == "7")
                    cursor.AddRow(new object[] { "10" });
                return cursor;
            }

            public override string GetType(Android.Net.Uri uri) => null;
            public override Android.Net.Uri Insert(Android.Net.Uri uri, ContentValues values) => null;
            public override int Delete(Android.Net.Uri uri, string selection, string[] selectionArgs) => 0;
            public override int Update(Android.Net.Uri uri, ContentValues values, string selection, string[] selectionArgs) => 0;
        }

        private sealed class FormReader : Java.Lang.Object, IFieldViewEvaluator.IFormQuestionReader
        {
            public readonly Dictionary<long, FormTemplate> Questions = new Dictionary<long, FormTemplate>();
            public ContentResolver ContentResolver => Android.App.Application.Context.ContentResolver;
            public Context Context => Android.App.Application.Context;
            public FormTemplate GetQuestion(long id) => Questions.GetValueOrDefault(id);
        }

        private static FormTemplate Question(string shortQuestion, string answer)
        {
            var question = new FormTemplate { ShortQuestion = shortQuestion, QuestionTypeId = 1 };
            JavaHost.Deref(question.Handle).Fields["firstAnswer"] = JavaHost.ToJava(new FormAnswer { AnswerText = answer });
            return question;
        }

        private readonly FormReader reader = new FormReader();
        private readonly FieldViewFormEvaluator evaluator;

        public FormEvaluatorTests()
        {
            // The host runs this test's provider in place of the Java DataProvider; the app stays FieldViewMobile.
            Android.App.AndroidHost.Start(typeof(FormEvaluatorTests).Assembly);
            Android.App.AndroidHost.AppAssembly = typeof(FieldViewFormEvaluator).Assembly;
            RuntimeHelpers.RunModuleConstructor(Assembly.Load("FieldViewJava").ManifestModule.ModuleHandle);
            evaluator = (FieldViewFormEvaluator)new FieldViewFormEvaluator.Factory().Get(reader);
        }

        [Fact]
        public void ComputesQuestionAnswersAndACustomVariable()
        {
            reader.Questions[101] = Question("Width", "2.5");

            var result = evaluator.Evaluate("Q(101) * 2 / 3 + CV(7)");

            Assert.False(result.HasError, result.ErrorMessage);
            Assert.Equal(11.666667m, decimal.Parse(result.Result, CultureInfo.CurrentCulture));
            Assert.Equal(new long[] { 101, 102, 103 }, evaluator.ParseDepdendantQuestionIds("CV(7,0,101,102) + Q(103)"));
        }

        [Fact]
        public void AnUnansweredQuestionIsAnError()
        {
            reader.Questions[101] = Question("Width", "");

            var result = evaluator.Evaluate("Q(101) + 1");

            Assert.True(result.HasError);
            Assert.Equal("An answer is required for 'Width'", result.ErrorMessage);
        }
    }
}
