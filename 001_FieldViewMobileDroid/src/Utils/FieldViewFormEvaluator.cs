/*
 * Evaluates form formula expressions with NCalc. Evaluate first sanitizes the text by stripping
 * pipes and quoting ColumnN tokens, then runs it through NCalc, whose function hook sends Q(id) to
 * a question-answer lookup and CV(...) to custom variable lookups made through content provider
 * queries. A looked-up value that parses as a double is passed back as a number, and any other
 * value is passed back as a quoted string. Lookup failures raise CalculationException, which
 * Evaluate turns into an error result instead of letting it propagate. The question reader is held
 * only weakly, so question lookups report "Question not found" once it has been collected.
 */
using Android.Net;
using Android.Runtime;
using Android.Text;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text.RegularExpressions;
using Com.Obratra.Fieldview.Model;
using NCalcPcl;
using Com.Obratra.Fieldview.Provider.Uri;
using Android.Content;
using Com.Obratra.Fieldview.Model.Interfaces;
using Com.Obratra.Fieldview.Util.Typewriter.Content;
using Com.Obratra.Fieldview.Util;

namespace FieldViewMobile.Droid.Utils
{
    /// <summary>
    /// The constructor is private, so instances are created only through the nested Factory.
    /// </summary>
    public class FieldViewFormEvaluator : Java.Lang.Object, IFieldViewEvaluator
    {
        public class Factory : FieldViewEvaluatorFactory
        {
            /// <summary>
            /// Creates a new evaluator for each reader. The evaluator keeps only a weak reference
            /// to the reader, so the caller must keep the reader alive for lookups to work.
            /// </summary>
            public override IFieldViewEvaluator Get(IFieldViewEvaluatorFormQuestionReader formQuestionReader)
            {
                return new FieldViewFormEvaluator(formQuestionReader);
            }
        }

        /// <summary>
        /// Used for lookup failures that a user should see; Evaluate catches it and copies its
        /// message into the result.
        /// </summary>
        public class CalculationException : Exception
        {
            public CalculationException(string message) : base(message)
            {
            }

            public CalculationException(string message, Java.Lang.Exception innerException) : base(message, innerException)
            {
            }
        }

        /// <summary>
        /// EvaluateFunction compares function names with exact case, while
        /// ParseDepdendantQuestionIds matches them ignoring case.
        /// </summary>
        const string QuestionLookupFunction = "Q";
        const string CustomVariableFunction = "CV";
        const string QuoteCharacter = "'";

        /// <summary>
        /// Second CV argument: 0 means the fourth argument is a question id whose answer picks the
        /// column, and 1 means the fourth argument is the column name itself.
        /// </summary>
        private const long ColumnTypeQuestionLookup = 0;
        private const long ColumnTypeExplicitName = 1;

        private const int DecimalScale = 6;

        private WeakReference<IFieldViewEvaluatorFormQuestionReader> formQuestionReaderReference;

        private FieldViewFormEvaluator(IFieldViewEvaluatorFormQuestionReader formQuestionReader)
        {
            formQuestionReaderReference = new WeakReference<IFieldViewEvaluatorFormQuestionReader>(formQuestionReader);
        }

        /// <summary>
        /// Returns null once the reader has been garbage collected.
        /// </summary>
        public IFieldViewEvaluatorFormQuestionReader FormQuestionReader
        {
            get
            {
                IFieldViewEvaluatorFormQuestionReader value;
                formQuestionReaderReference.TryGetTarget(out value);

                return value;
            }
        }

        public IFieldViewEvaluatorResult Evaluate(string expression)
        {
            EvalResult result = new EvalResult();
            // Null or empty input gives a result with no error and an empty Result, without
            // running NCalc.
            if (string.IsNullOrEmpty(expression))
            {
                return result;
            }

            string sanitizedExpression = SanitizeInput(expression);
            NCalcPcl.Expression evalExpression = new NCalcPcl.Expression(sanitizedExpression);

            evalExpression.DecimalScale = (int)DecimalScale;

            // The handler is attached to each new Expression, so Q and CV calls in this evaluation
            // are resolved through this instance.
            evalExpression.EvaluateFunction += EvaluateFunction;
            try
            {
                // Only CalculationException and InvalidOperationException become an error result;
                // any other exception leaves this method.
                object evalResult = evalExpression.Evaluate();
                result.Result = evalResult.ToString();
            }
            catch (CalculationException e)
            {
                result.HasError = true;
                result.ErrorMessage = e.Message;
            }
            catch (InvalidOperationException e)
            {
                result.HasError = true;
                result.ErrorMessage = e.Message;
            }

            return result;
        }

        /// <summary>
        /// Any other function name is ignored here, and args.Result is left unset.
        /// </summary>
        private void EvaluateFunction(string name, FunctionArgs args)
        {
            if (name == QuestionLookupFunction)
            {
                EvaluateQuestionLookupFunction(args);
            }
            else if (name == CustomVariableFunction)
            {
                EvaluateCustomVariableFunction(args);
            }
        }

        private void EvaluateQuestionLookupFunction(FunctionArgs args)
        {
            if (args.Parameters == null)
            {
                return;
            }

            // Only the first parameter is read. An id that is non-numeric or not positive leaves
            // the result unset instead of throwing.
            long formTemplateId = ParseIdFromArgument(args.Parameters[0]);
            if (formTemplateId > 0)
                args.Result = GetQuestionAnswerValue(formTemplateId);
        }

        /// <summary>
        /// For scored-with-score questions, a stored answer value that is not "not applicable" is
        /// treated as a predefined answer id and replaced by that answer's score. For example,
        /// value "12" looks up predefined answer 12 and returns its Score. In every other case the
        /// answer text is used.
        /// </summary>
        public object GetQuestionAnswerValue(long formTemplateId)
        {
            FormTemplate formQuestion = GetQuestionWithAnswer(formTemplateId);
            string answerValue;

            //Scored
            if (formQuestion.QuestionTypeId == (int)FormTemplate.QuestionType.ScoredWithScore)
            {
                //Need to pull the score out for predefined answers
                if (StringUtils.IsStringNotApplicable(formQuestion.FirstAnswer.AnswerValue))
                {
                    answerValue = formQuestion.FirstAnswer.AnswerText;
                }
                else
                {
                    long result;
                    // An unparsable value leaves result at 0, so the score lookup uses id 0.
                    long.TryParse(formQuestion.FirstAnswer.AnswerValue, out result);

                    answerValue = GetPredefinedAnswerScore(result);
                }
            }
            else
            {
                answerValue = formQuestion.FirstAnswer.AnswerText;
            }

            // A null score from GetPredefinedAnswerScore also ends up here and is reported as a
            // missing answer.
            if (string.IsNullOrEmpty(answerValue))
            {
                throw new CalculationException($"An answer is required for '{formQuestion.ShortQuestion}'");
            }

            return EvaluateFunctionResult(answerValue);
        }

        /// <summary>
        /// Returns the raw answer text with no score conversion or numeric parsing; custom variable
        /// lookups use it as row and column keys.
        /// </summary>
        public string GetQuestionAnswerText(long formTemplateId)
        {
            FormTemplate formQuestion = GetQuestionWithAnswer(formTemplateId);
            string answerValue = formQuestion.FirstAnswer.AnswerText;

            if (string.IsNullOrEmpty(answerValue))
            {
                throw new CalculationException($"An answer is required for '{formQuestion.ShortQuestion}'");
            }

            return answerValue;
        }

        /// <summary>
        /// Throws "Question not found" when the reader is gone, no question comes back, or the
        /// question has no short text. Because of this, later error messages can always quote
        /// ShortQuestion.
        /// </summary>
        FormTemplate GetQuestionWithAnswer(long formTemplateId)
        {
            FormTemplate formQuestion = FormQuestionReader?.GetQuestion(formTemplateId);
            if (formQuestion == null || string.IsNullOrEmpty(formQuestion.ShortQuestion))
            {
                throw new CalculationException("Question not found");
            }

            return formQuestion;
        }

        /// <summary>
        /// CV takes either one argument, CV(id), for a single value, or four arguments, CV(id,
        /// columnType, rowQuestionId, column), for a table cell. For example, CV(5,1,20,Column2) is
        /// sanitized to CV(5,1,20,'Column2'). It then looks up the row keyed by question 20's
        /// answer text in custom variable 5 and reads the cell in Column2.
        /// </summary>
        private void EvaluateCustomVariableFunction(FunctionArgs args)
        {
            var argumentExpressions = args.Parameters;
            if (argumentExpressions == null)
            {
                return;
            }

            int argumentCount = argumentExpressions.Count();
            bool simpleValue = argumentCount == 1;
            bool complexValue = argumentCount == 4;

            if (!(simpleValue || complexValue))
            {
                throw new CalculationException("Incorrect number of arguments supplied for Custom Variable function");
            }

            string resultValue;
            if (simpleValue)
            {
                long customVariableId = ParseIdFromArgument(argumentExpressions[0]);
                resultValue = GetSimpleCustomVariableValue(customVariableId);
            }
            else
            {
                long customVariableId = ParseIdFromArgument(argumentExpressions[0]);
                long columnType = ParseIdFromArgument(argumentExpressions[1]);
                long rowLookupQfId = ParseIdFromArgument(argumentExpressions[2]);
                // The row key is the answer text of the referenced question, so a missing answer
                // throws before any query runs.
                string rowLookupValue = GetQuestionAnswerText(rowLookupQfId);

                // The row must exist before a column is resolved. An unknown row is reported
                // against the row question.
                if (!IsValidRowLookup(customVariableId, rowLookupValue))
                {
                    ThrowInvalidCustomVariableValueError(rowLookupQfId);
                }

                string columnName = null;
                //Want to look up the column name based on question answer
                if (columnType == ColumnTypeQuestionLookup)
                {
                    long columnQfId = ParseIdFromArgument(argumentExpressions[3]);
                    string columnAnswerText = GetQuestionAnswerText(columnQfId);

                    string answerColumnName = GetCustomVariableColumnName(customVariableId, columnAnswerText);

                    if (string.IsNullOrEmpty(answerColumnName))
                    {
                        ThrowInvalidCustomVariableValueError(columnQfId);
                    }

                    columnName = answerColumnName;
                }
                else if (columnType == ColumnTypeExplicitName)
                {
                    // The fourth argument is evaluated as written; a sanitized ColumnN token
                    // arrives as a quoted string literal.
                    columnName = argumentExpressions[3].Evaluate().ToString();
                }

                // Reached when columnType is neither 0 nor 1, or when the explicit name evaluates
                // to empty.
                if (string.IsNullOrEmpty(columnName))
                {
                    throw new CalculationException("Custom variable value could not be evaluated");
                }

                resultValue = GetComplexCustomVariableValue(customVariableId, columnName, rowLookupValue);
            }

            // Once the argument count is valid, a CV call either sets a result or throws.
            if (!string.IsNullOrEmpty(resultValue))
            {
                args.Result = EvaluateFunctionResult(resultValue);
            }
            else
            {
                throw new CalculationException("Custom variable value could not be evaluated");
            }
        }

        private string GetSimpleCustomVariableValue(long customVariableId)
        {
            var uri = CustomVariable.BuildSimpleUri(customVariableId);
            return GetCustomVariableValue(uri);
        }

        /// <summary>
        /// True only if the row query returns at least one row. A missing reader or resolver counts
        /// as invalid, and the cursor is closed in every case.
        /// </summary>
        private bool IsValidRowLookup(long customVariableId, string rowLookupValue)
        {
            var uri = CustomVariable.BuildRowLookupUri(customVariableId, rowLookupValue);

            var cursor = FormQuestionReader?.ContentResolver?.Query(uri, null, null, null, null);

            bool success = false;

            try
            {
                success = cursor != null && cursor.MoveToFirst();
            }
            finally
            {
                cursor?.Close();
            }

            return success;
        }

        private string GetCustomVariableColumnName(long customVariableId, string columnValue)
        {
            string columnName = GetColumnName(customVariableId, columnValue);

            if (TextUtils.IsEmpty(columnName))
            {
                ThrowInvalidCustomVariableValueError(customVariableId);
            }

            return columnName;
        }

        /// <summary>
        /// Reads the first column of the first matching row. Returns null when nothing matches or
        /// when the reader or resolver is missing.
        /// </summary>
        private string GetColumnName(long customVariableId, string searchText)
        {
            string columnName = null;

            var uri = CustomVariable.BuildColumnNameLookupUri(customVariableId, searchText);

            var cursor = FormQuestionReader?.ContentResolver?.Query(uri, null, null, null, null);

            try
            {
                if (cursor != null && cursor.MoveToFirst())
                {
                    columnName = cursor.GetString(0);
                }
            }
            finally
            {
                cursor?.Close();
            }

            return columnName;
        }

        private string GetComplexCustomVariableValue(long customVariableId, string columnName, string rowLookupValue)
        {
            var uri = CustomVariable.BuildComplexUri(customVariableId, rowLookupValue, columnName);

            return GetCustomVariableValue(uri);
        }

        /// <summary>
        /// Always throws. The id is resolved to a question so the message can name it; if that
        /// fails, the "Question not found" error is thrown instead.
        /// </summary>
        private void ThrowInvalidCustomVariableValueError(long formTemplateId)
        {
            FormTemplate formQuestion = GetQuestionWithAnswer(formTemplateId);

            string errorMessage = $"The answer provided for '{formQuestion.ShortQuestion}' does not refer to a valid Custom Variable value.";

            throw new CalculationException(errorMessage);
        }

        /// <summary>
        /// Evaluates the argument with NCalc and parses the result as a long. Anything unparsable,
        /// such as a quoted name or a decimal like 1.5, gives 0.
        /// </summary>
        private long ParseIdFromArgument(Expression argumentExpression)
        {
            string argumentValue = argumentExpression.Evaluate().ToString();
            long.TryParse(argumentValue, out long result);

            return result;
        }

        /// <summary>
        /// Removes every pipe character and then quotes ColumnN tokens, so |Q(3)| + Column12
        /// becomes Q(3) + 'Column12'. ParseDepdendantQuestionIds uses it too, so both see the same
        /// text.
        /// </summary>
        public string SanitizeInput(string expression)
        {
            if (string.IsNullOrEmpty(expression))
            {
                return expression;
            }

            string resultExpression = expression.Replace("|", "");
            string resultWithQuotes = WrapColumnNamesInQuotes(resultExpression);

            return resultWithQuotes;
        }

        /// <summary>
        /// Takes a quote off each end that has one, escapes backslashes and the quotes left inside,
        /// and wraps the text in quotes, e.g. abc and 'abc give 'abc', it's gives 'it\'s'; empty
        /// input gives an empty quoted string.
        /// </summary>
        public string WrapQuotes(string expression)
        {
            if (string.IsNullOrEmpty(expression))
            {
                return "''";
            }

            if ((expression[0].ToString() ?? "") == QuoteCharacter)
            {
                expression = expression.Substring(1);
            }

            if (expression.Length > 0 && (expression[expression.Length - 1].ToString() ?? "") == QuoteCharacter)
            {
                expression = expression.Substring(0, expression.Length - 1);
            }

            expression = expression.Replace("\\", "\\\\").Replace(QuoteCharacter, "\\" + QuoteCharacter);
            return QuoteCharacter + expression + QuoteCharacter;
        }
       
        private string WrapColumnNamesInQuotes(string expression)
        {
            if (string.IsNullOrEmpty(expression))
            {
                return expression;
            }

            // Column7 becomes 'Column7', so NCalc reads it as a string literal rather than as a
            // parameter name.
            string result = Regex.Replace(expression, @"(Column\d+)", @"'$1'");
            return result;
        }

        /// <summary>
        /// Looks up the predefined answer by id through the content provider. Returns null when the
        /// reader is gone or no answer is found, and GetQuestionAnswerValue then reports that as a
        /// missing answer.
        /// </summary>
        private string GetPredefinedAnswerScore(long predefinedAnswerId)
        {
            var uri = ContentUris.WithAppendedId(Uris.PredefinedAnswerId, predefinedAnswerId);
            string score = null;

            var formQuestionReader = FormQuestionReader;
            if (formQuestionReader != null)
            {
                var answers = new TypedResolver(formQuestionReader.ContentResolver).Query(uri, Java.Lang.Class.FromType(typeof(PredefinedAnswer)));
                if (answers != null && answers.Count > 0)
                {
                    PredefinedAnswer predefinedAnswer = (PredefinedAnswer)answers[0];
                    if (predefinedAnswer != null)
                    {
                        score = predefinedAnswer.Score.ToString() ?? "";
                    }
                }
            }

            return score;
        }

        private object EvaluateFunctionResult(string resultText)
        {
            // in order to do calculations, we need to figure out if we are getting a quoted string or a number
            // an answer that is a date or text will not be a number
            try
            {
                Java.Lang.Double.ParseDouble(resultText);
            }
            catch
            {
                resultText = WrapQuotes(resultText);
            }

            // Evaluating the text again through NCalc gives a typed value: numeric text becomes a
            // number, and quoted text becomes a string.
            var evalExpression = new Expression(resultText);
            var result = evalExpression.Evaluate();

            return result;
        }

        /// <summary>
        /// Collects question ids from Q(id) calls and from the row and column arguments of
        /// four-argument CV calls, written without spaces. Every numeric group above 0 is added,
        /// and duplicates are kept, so Q(12)+CV(5,0,20,21) gives 12, 20, 21. Whole-match groups and
        /// quoted column names parse to 0 and are skipped, and single-argument CV calls add
        /// nothing.
        /// </summary>
        public IEnumerable<long> ParseDepdendantQuestionIds(string expression)
        {
            var ids = new List<long>();
            expression = SanitizeInput(expression);
            if (!string.IsNullOrEmpty(expression))
            {
                var regex = new Regex($@"{QuestionLookupFunction}\((\d+)\)|{CustomVariableFunction}\(\d+,\d+,(\d+),(\d+|'?\w+'?)\)", RegexOptions.IgnoreCase);
                var matches = regex.Matches(expression);
                foreach (Match match in matches)
                {
                    var groups = match.Groups;
                    foreach (Group group in groups)
                    {
                        long.TryParse(group.Value, out var result);

                        if (result > 0)
                            ids.Add(result);
                    }
                }
            }

            return ids;
        }

        /// <summary>
        /// Returns the first column of the first row, or null when the query returns no rows. The
        /// CV handler turns a null result into a CalculationException.
        /// </summary>
        private string GetCustomVariableValue(global::Android.Net.Uri uri)
        {
            string result = null;
            var cursor = FormQuestionReader.ContentResolver.Query(uri, null, null, null, null);

            try
            {
                if (cursor.MoveToFirst())
                {
                    result = cursor.GetString(0);
                }
            }
            finally
            {
                cursor.Close();
            }

            return result;
        }

        /// <summary>
        /// The defaults describe a successful empty result, which is what Evaluate returns for
        /// empty input.
        /// </summary>
        private class EvalResult : Java.Lang.Object, IFieldViewEvaluatorResult
        {
            public bool HasError { get; set; } = false;

            public string ErrorMessage { get; set; } = "";

            public string Result { get; set; } = "";
        }
    }
}
