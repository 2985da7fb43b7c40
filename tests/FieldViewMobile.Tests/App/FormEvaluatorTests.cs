/*
 * Runs the app's form calculator against questions held in memory and rows written to the device
 * database. It checks arithmetic over answers and custom variables, scored answers, text answers,
 * the questions a formula depends on, and the error messages for bad answers. xUnit builds a new
 * instance for each test, so the constructor inserts the same rows before every test and Dispose
 * clears them afterwards.
 */
using System.Globalization;
using Android.Content;
using Com.Obratra.Fieldview.Model;
using Com.Obratra.Fieldview.Model.Interfaces;
using FieldViewMobile.Droid.Utils;
using FieldViewMobile.Tests.Sync;
using Java.Interop;
using Xunit;

namespace FieldViewMobile.Tests.App
{
    /// <summary>
    /// The form calculation as a form screen runs it in the started app: questions come from the form's reader, custom
    /// variables and the scores of predefined answers from the app's DataProvider over the device database (custom
    /// variable 8 is one value; 7 is a table whose rows are keyed by their first column and whose columns are named).
    /// </summary>
    [Collection("App")]
    public class FormEvaluatorTests : IDisposable
    {
        private sealed class FormReader : Java.Lang.Object, IFieldViewEvaluator.IFormQuestionReader
        {
            public readonly Dictionary<long, FormTemplate> Questions = new Dictionary<long, FormTemplate>();
            public ContentResolver ContentResolver => Android.App.Application.Context.ContentResolver;
            public Context Context => Android.App.Application.Context;
            public FormTemplate GetQuestion(long id) => Questions.GetValueOrDefault(id);
        }

        private static FormTemplate Question(string shortQuestion, string answer, int type = 1, string value = null)
        {
            var question = new FormTemplate { ShortQuestion = shortQuestion, QuestionTypeId = type };
            // Writes the answer straight into the Java object's firstAnswer field, so the question
            // that GetQuestion returns already carries its answer.
            JavaHost.Deref(question.Handle).Fields["firstAnswer"] = JavaHost.ToJava(new FormAnswer { AnswerText = answer, AnswerValue = value });
            return question;
        }

        private readonly FormReader reader = new FormReader();
        private readonly FieldViewFormEvaluator evaluator;
        private readonly StartedApp app;

        public FormEvaluatorTests(StartedApp app)
        {
            this.app = app;
            using (var device = app.NewDeviceDatabase())
            {
                SyncTestHost.Execute(device, "INSERT INTO tbl_CVA_CustomVariable (CustomVariableID, Column2_Name, Column3_Name) VALUES (7, 'Rate', 'Hours')");
                // The third row belongs to custom variable 8, which has no header row. Its Column1
                // value of 10 is the single value that CV(8) is expected to give.
                SyncTestHost.Execute(device, "INSERT INTO tbl_CVA_CustomVariableDetail (CustomVariableDetailID, CustomVariableID, Column1, Column2, Column3) VALUES (1, 7, 'A', '12.5', '3'), (2, 7, 'B', '20', '4'), (3, 8, '10', NULL, NULL)");
                SyncTestHost.Execute(device, "INSERT INTO tbl_FRM_PredefinedAnswer (PredefinedAnswerID, Description, PredefinedAnswerGroupID, Active, SortOrder, Score) VALUES (5, 'Good', 1, 1, 1, 4)");
            }
            // The evaluator is built through the factory with the in-memory reader, so every Q(id)
            // lookup is served from reader.Questions.
            evaluator = (FieldViewFormEvaluator)new FieldViewFormEvaluator.Factory().Get(reader);
        }

        /// <summary>
        /// Clears the device data so the next test's constructor inserts rows with the same IDs
        /// into empty tables.
        /// </summary>
        public void Dispose() => app.ClearDeviceData();

        [Fact]
        public void ComputesQuestionAnswersAndCustomVariables()
        {
            reader.Questions[101] = Question("Width", "2.5");
            reader.Questions[102] = Question("Grade", "B");
            reader.Questions[103] = Question("Column", "Rate");

            var result = evaluator.Evaluate("Q(101) * 2 / 3 + CV(8) + CV(7,0,102,103)");

            Assert.False(result.HasError, result.ErrorMessage);
            // 2.5 * 2 / 3 gives 1.666667. CV(8) adds 10. In CV(7,0,102,103), question 102's answer
            // "B" picks the row and question 103's answer "Rate" picks the column, which adds 20.
            // The total is 31.666667.
            Assert.Equal(31.666667m, decimal.Parse(result.Result, CultureInfo.CurrentCulture));
            // The expected IDs are the row and column questions inside CV, followed by the Q
            // question, in the order they appear.
            Assert.Equal(new long[] { 101, 102, 103 }, evaluator.ParseDepdendantQuestionIds("CV(7,0,101,102) + Q(103)"));
        }

        [Fact]
        public void AScoredQuestionCountsItsAnswersScore_UnlessNotApplicable()
        {
            reader.Questions[101] = Question("Condition", "Good", 11, "5");
            reader.Questions[102] = Question("Access", "N/A", 11, "N/A");

            // The expected 8 is the score of 4 on the predefined answer "Good", doubled. The
            // answer value "5" is not what is counted.
            Assert.Equal(8m, decimal.Parse(evaluator.Evaluate("Q(101) * 2").Result, CultureInfo.CurrentCulture));
            Assert.Equal("N/A", evaluator.Evaluate("Q(102)").Result);
        }

        [Fact]
        public void ATextAnswerWithAnApostropheIsText_AndANamedColumnStillDependsOnItsRowQuestion()
        {
            reader.Questions[101] = Question("Inspector", "O'Brien");

            Assert.Equal("O'Brien", evaluator.Evaluate("Q(101)").Result);
            // A column given by name, such as Column2, adds no question, so only the row question
            // 102 is a dependency.
            Assert.Equal(new long[] { 102 }, evaluator.ParseDepdendantQuestionIds("CV(7,1,102,Column2)"));
        }

        [Fact]
        public void AnUnansweredQuestionOrAnUnknownCustomVariableRowIsAnError()
        {
            reader.Questions[101] = Question("Width", "");
            reader.Questions[102] = Question("Grade", "Z");
            reader.Questions[103] = Question("Column", "Rate");

            var result = evaluator.Evaluate("Q(101) + 1");

            Assert.True(result.HasError);
            Assert.Equal("An answer is required for 'Width'", result.ErrorMessage);
            // "Z" matches neither key, A nor B, in custom variable 7.
            Assert.Equal("The answer provided for 'Grade' does not refer to a valid Custom Variable value.", evaluator.Evaluate("CV(7,0,102,103)").ErrorMessage);
        }
    }
}
