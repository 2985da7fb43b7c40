/*
 * Evaluates form calculation expressions with NCalc, resolving question answers and custom
 * variable values while an expression is evaluated. Evaluate cleans the text with SanitizeInput,
 * then hands Q and CV calls to EvaluateFunction, which routes them to the lookup methods. Those
 * methods read questions through the weakly held IFormQuestionReader and query its ContentResolver
 * for custom variable rows, columns and predefined answer scores. Each looked-up text is turned
 * back into an NCalc value by EvaluateFunctionResult: numbers stay numeric and other text becomes
 * a quoted string. ParseDepdendantQuestionIds scans the same syntax without evaluating, to list
 * the question IDs an expression depends on.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text.RegularExpressions;
using Android.Content;
using Android.Database;
using Android.Runtime;
using Android.Text;
using Com.Obratra.Fieldview.Model;
using Com.Obratra.Fieldview.Model.Interfaces;
using Com.Obratra.Fieldview.Provider.Uri;
using Com.Obratra.Fieldview.Util;
using Com.Obratra.Fieldview.Util.Typewriter.Content;
using Java.Interop;
using Java.Lang;
using NCalcPcl;
using IFormQuestionReader = Com.Obratra.Fieldview.Model.Interfaces.IFieldViewEvaluator.IFormQuestionReader;

namespace FieldViewMobile.Droid.Utils
{
    public class FieldViewFormEvaluator : Java.Lang.Object, IFieldViewEvaluator
    {
        /// <summary>
        /// NCalc function name whose single argument is a question ID, e.g. Q(1234).
        /// </summary>
        private const string QuestionLookupFunction = "Q";
        /// <summary>
        /// NCalc function name for custom variable lookups, taking one or four arguments.
        /// </summary>
        private const string CustomVariableFunction = "CV";
        private const string QuoteCharacter = "'";
        /// <summary>
        /// Value of the second CV argument meaning the fourth argument is a question ID whose
        /// answer text maps to a column name.
        /// </summary>
        private const long ColumnTypeQuestionLookup = 0;
        /// <summary>
        /// Value of the second CV argument meaning the fourth argument evaluates directly to the
        /// column name, e.g. 'Column3'.
        /// </summary>
        private const long ColumnTypeExplicitName = 1;
        /// <summary>
        /// Passed as DecimalScale to each top-level NCalc Expression built in Evaluate; the inner
        /// expressions in EvaluateFunctionResult do not set it.
        /// </summary>
        private const int  DecimalScale = 6;
        
        /// <summary>
        /// Held weakly, so once the reader is collected FormQuestionReader returns null and the
        /// lookups below either fail or return no value.
        /// </summary>
        private WeakReference<IFormQuestionReader> formQuestionReaderReference;
        
        /// <summary>
        /// Private so instances come only from the nested Factory.
        /// </summary>
        private FieldViewFormEvaluator(IFormQuestionReader formQuestionReader)
        {
            formQuestionReaderReference = new WeakReference<IFormQuestionReader>(formQuestionReader);
        }

        public IFormQuestionReader FormQuestionReader
        {
            get
            {
                IFormQuestionReader reader = null;
                formQuestionReaderReference.TryGetTarget(out reader);
                return reader;
            }
        }
        
        #region IFieldViewEvaluator

        /// <summary>
        /// Returns an EvalResult rather than throwing for CalculationException and
        /// InvalidOperationException; other exception types propagate. A null or empty expression
        /// yields a result with no error and an empty Result.
        /// </summary>
        public IFieldViewEvaluator.IResult Evaluate(string expression)
        {
            var result = new EvalResult();

            if (string.IsNullOrEmpty(expression)) return result;

            var processedExpression = SanitizeInput(expression);
            
            var ncalcExpression = new Expression(processedExpression)
            {
                DecimalScale = DecimalScale
            };

            // Without this handler NCalc has nothing to resolve Q(...) and CV(...) calls with.
            ncalcExpression.EvaluateFunction += this.EvaluateFunction;

            try
            {
                // Any CalculationException thrown inside the Q or CV handlers surfaces here and
                // becomes the error message.
                var r = ncalcExpression.Evaluate();
                result.Result = r.ToString();
            }
            catch (CalculationException e)
            {
                result.HasError = true;
                result.ErrorMessage = e.Message;
            }
            catch (System.InvalidOperationException e)
            {
                result.HasError = true;
                result.ErrorMessage = e.Message;
            }
            return result;
        }
        
        #endregion

        #region NCalcPcl Handlers

        /// <summary>
        /// Names other than Q and CV are left untouched, so args.Result stays unset for them.
        /// </summary>
        private void EvaluateFunction(string name, FunctionArgs args)
        {
            switch (name)
            {
                case QuestionLookupFunction: 
                    EvaluateQuestionLookupFunction(args);
                    break;
                case CustomVariableFunction:
                    EvaluateCustomVariableFunction(args);
                    break;
                default:
                    break;
            }
        }
        
        #endregion
        
        #region CustomFunctions

        /// <summary>
        /// The expected structure is Q(1234) where 1234 is the ID of the Question.
        /// </summary>
        /// <param name="args"></param>
        private void EvaluateQuestionLookupFunction(FunctionArgs args)
        {
            // Only the first parameter is read; extra parameters are ignored.
            if (args.Parameters == null) return;

            var argExpression = args.Parameters[0];
            
            // An argument that does not parse as a whole number yields 0, which skips the lookup
            // and leaves args.Result unset.
            var formTemplateId = ParseIdFromArgument(argExpression);
            if (formTemplateId > 0)
            {
                args.Result = GetQuestionAnswerValue(formTemplateId);
            }
        }

        /// <summary>
        /// Performs lookup for custom variables in one of two forms:
        ///
        /// CV(1234) - where is the ID of custom variable. This is used for simple custom variables that return a single result.
        /// CV(1234, 0, 5678, 9012) - where 1234 is the ID of the custom variable, 0 is always present, 5678 is the ID of the row lookup column, and 9012 is the ID of the column name lookup column. This is used for complex custom variables that need lookup a row and return a column value in that row.
        ///
        /// In addition, most of these utilize IDs to reference questions and custom variables and work similarly to question lookups outlined above.
        /// </summary>
        /// <param name="args"></param>
        /// <exception cref="CalculationException"></exception>
        private void EvaluateCustomVariableFunction(FunctionArgs args)
        {
            // With one parameter the custom variable ID is read directly; with four, a row is
            // chosen from a question answer and a column from the second and fourth arguments. Any
            // other count throws.
            var exprresssions = args.Parameters;
            if (exprresssions == null) return;

            var parametersCount = exprresssions.Count();
            var isSimpleCustomVariable = parametersCount == 1;
            var isComplexCustomVariable = parametersCount == 4;

            if (!isSimpleCustomVariable && !isComplexCustomVariable)
            {
                throw new CalculationException("Incorrect number of arguments supplied for Custom Variable function");
            }

            string customVariableValueResult;
            
            if (isSimpleCustomVariable)
            {
                var customVariableId = ParseIdFromArgument(exprresssions[0]);
                customVariableValueResult = GetSimpleCustomVariableValue(customVariableId);
            }
            else
            {
                var customVariableId = ParseIdFromArgument(exprresssions[0]);
                var columnLookupType = ParseIdFromArgument(exprresssions[1]);
            
                var customVariableRowLookupFormTemplateId = ParseIdFromArgument(exprresssions[2]);
                // The answer text of the third-argument question is the row key; an empty answer
                // throws "An answer is required".
                var rowLookupValue = GetQuestionAnswerText(customVariableRowLookupFormTemplateId);
                
                // Validate the Row Lookup Value
                bool isValidRowLookup = IsValidRowLookup(customVariableId, rowLookupValue);

                if (!isValidRowLookup)
                {
                    // Throws with the row lookup question's short text, so the message names the
                    // question the user must correct.
                    ThrowInvalidCustomVariableValueError(customVariableRowLookupFormTemplateId);
                }

                string columnName = null;

                // E.g. CV(5,0,34,56): question 56's answer text is resolved to a column name for
                // variable 5; CV(5,1,34,'Column3') uses Column3 directly.
                if (columnLookupType == ColumnTypeQuestionLookup)
                {
                    var customVariableColumnLookupFormTemplateId = ParseIdFromArgument(exprresssions[3]);
                    var columnLookupValue = GetQuestionAnswerText(customVariableColumnLookupFormTemplateId);
                    // Validate the Column Value
                    var columnLookup = GetCustomVariableColumnName(customVariableId, columnLookupValue);
                    if (string.IsNullOrEmpty(columnLookup))
                    {
                        ThrowInvalidCustomVariableValueError(customVariableColumnLookupFormTemplateId);
                    }

                    columnName = columnLookup;
                } else if (columnLookupType == ColumnTypeExplicitName)
                {
                    // The fourth argument is evaluated as an NCalc expression; SanitizeInput has
                    // already quoted bare ColumnN tokens so they evaluate to strings.
                    var ncalcColumnName = exprresssions[3].Evaluate().ToString();
                    columnName = ncalcColumnName;
                }

                // Reached with a null name when the second argument is neither 0 nor 1.
                if (string.IsNullOrEmpty(columnName))
                {
                    throw new CalculationException("Custom variable value could not be evaluated");
                }
                customVariableValueResult = GetComplexCustomVariableValue(customVariableId, columnName, rowLookupValue);
            }

            // final eval result
            if (!string.IsNullOrEmpty(customVariableValueResult))
            {
                // The raw text is converted to a number or quoted string so NCalc can combine it
                // with the rest of the expression.
                args.Result = EvaluateFunctionResult(customVariableValueResult);
            }
            else
            {
                throw new CalculationException("Custom variable value could not be evaluated");
            }
        }

        #region CV Lookup Methods

        private string GetSimpleCustomVariableValue(long customVariableId)
        {
            var uri = CustomVariable.BuildSimpleUri(customVariableId);
            var result = GetCustomVariableValue(uri);
            return result;
        }
        
        /// <summary>
        /// True only when the row lookup query returns a cursor with at least one row; the cursor
        /// is closed in every case.
        /// </summary>
        private bool IsValidRowLookup(long customVariableId, string rowLookupValue)
        {
            var rowLookupValueUri = CustomVariable.BuildRowLookupUri(customVariableId, rowLookupValue);
            var cursor = FormQuestionReader?.ContentResolver?.Query(rowLookupValueUri, null, null, null, null);
            var result = false;

            try
            {
                result = cursor != null && cursor.MoveToFirst();
            }
            finally
            {
                cursor?.Close();
            }
            
            return result;
        }

        /// <summary>
        /// Throws when no column matches, naming the question found for the ID passed to
        /// ThrowInvalidCustomVariableValueError.
        /// </summary>
        private string GetCustomVariableColumnName(long customVariableId, string columnValue)
        {
            var columnName = GetColumnName(customVariableId, columnValue);
            if (TextUtils.IsEmpty(columnName))
            {
                ThrowInvalidCustomVariableValueError(customVariableId);
            }

            return columnName;
        }

        /// <summary>
        /// Returns the first column of the first matching row, or null when the reader is gone, the
        /// query returns no cursor or there are no rows.
        /// </summary>
        private string GetColumnName(long customVariableId, string searchText)
        {
            string colName = null;
            var uri = CustomVariable.BuildColumnNameLookupUri(customVariableId, searchText);

            var cursor = FormQuestionReader?.ContentResolver?.Query(uri, null, null, null, null);

            try
            {
                if (cursor != null && cursor.MoveToFirst())
                    colName = cursor.GetString(0);
            }
            finally
            {
                cursor?.Close();
            }

            return colName;
        }
        
        private string GetComplexCustomVariableValue(long customVariableId, string columnName, string rowLookupValue)
        {
            var uri = CustomVariable.BuildComplexUri(customVariableId, rowLookupValue, columnName);
            var result = GetCustomVariableValue(uri);
            return result;
        }

        /// <summary>
        /// Reads the first column of the first row; an empty result gives null, which the CV
        /// handler reports as "could not be evaluated".
        /// </summary>
        private string GetCustomVariableValue(Android.Net.Uri uri)
        {
            string value = null;
            var cursor = FormQuestionReader.ContentResolver.Query(uri, null, null, null, null);

            try
            {
                if (cursor.MoveToFirst())
                    value = cursor.GetString(0);
            }
            finally
            {
                cursor.Close();
            }

            return value;
        }
        
        /// <summary>
        /// Builds the message from the question's short text; if the ID does not name a question,
        /// GetQuestionWithAnswer throws "Question not found" instead.
        /// </summary>
        private void ThrowInvalidCustomVariableValueError(long formTemplateId)
        {
            var dependentFormTemplate = GetQuestionWithAnswer(formTemplateId);
            var error = "The answer provided for '" + dependentFormTemplate.ShortQuestion + "' does not refer to a valid Custom Variable value.";
            throw new CalculationException(error);
        }
        #endregion

        #endregion
        
        #region Question Answer Methods

        /// <summary>
        /// Parses the ID of a question answer.
        /// </summary>
        /// <param name="argumentExpression"></param>
        /// <returns></returns>
        private long ParseIdFromArgument(Expression argumentExpression)
        {
            // The argument can be any NCalc expression; its value's text must parse as a long, so
            // e.g. "12.5" or "abc" gives 0.
            var formTemplateIdStr = argumentExpression.Evaluate().ToString();
            long formTemplateId;
            long.TryParse(formTemplateIdStr, out formTemplateId);
            return formTemplateId;
        }

        /// <summary>
        /// Extract the probable input value of a question type 11 to get the score.
        /// </summary>
        /// <param name="formTemplateId">The question ID</param>
        /// <returns>The score value for a question type 11 answer</returns>
        /// <exception cref="CalculationException">The exception if the question answer is missing or not in the correct format.</exception>
        public object GetQuestionAnswerValue(long formTemplateId)
        {
            // Throws "Question not found" when the reader is gone, the question is missing or its
            // short text is empty.
            var formTemplate = GetQuestionWithAnswer(formTemplateId);

            string answerValue;
            var questionType = formTemplate.QuestionTypeId; 
                switch(questionType)
                {
                    // For question type 11, a usable AnswerValue is a predefined answer ID whose
                    // score is used; otherwise the answer text is used.
                    case 11:
                        if (StringUtils.IsStringNotApplicable(formTemplate.FirstAnswer.AnswerValue))
                        {
                            answerValue = formTemplate.FirstAnswer.AnswerText;
                        }
                        else
                        {
                            // An unparsable AnswerValue gives ID 0; a missing score leaves
                            // answerValue null and leads to the "answer is required" error below.
                            long.TryParse(formTemplate.FirstAnswer.AnswerValue, out var scoreId);
                            answerValue = GetPredefinedAnswerScore(scoreId);
                        }
                        break;
                    default:
                        answerValue = formTemplate.FirstAnswer.AnswerText;
                        break;
                }

                if (string.IsNullOrEmpty(answerValue))
                {
                    throw new CalculationException(
                        "An answer is required for '" + formTemplate.ShortQuestion + "'");
                }

                return EvaluateFunctionResult(answerValue);
        }

        /// <summary>
        /// Gets the text value of the first answer for the provided formTemplateId.
        /// </summary>
        /// <param name="formTemplateId"></param>
        /// <returns></returns>
        /// <exception cref="CalculationException"></exception>
        public string GetQuestionAnswerText(long formTemplateId)
        {
            // Unlike GetQuestionAnswerValue, returns the raw text with no score lookup and no
            // number or string conversion.
            var formTemplate = GetQuestionWithAnswer(formTemplateId);
            var result = formTemplate.FirstAnswer.AnswerText;
            if (string.IsNullOrEmpty(result))
            {
                throw new CalculationException(
                    "An answer is required for '" + formTemplate.ShortQuestion + "'");
            }

            return result;
        }

        private FormTemplate GetQuestionWithAnswer(long formTemplateId)
        {
            var formTemplate = FormQuestionReader?.GetQuestion(formTemplateId);
            
            if (formTemplate == null || string.IsNullOrEmpty(formTemplate.ShortQuestion))
            {
                throw new CalculationException("Question not found");
            }

            return formTemplate;
        }
        #endregion

        #region Sanitization, Wrapping

        /// <summary>
        /// Strips every pipe character, then quotes ColumnN tokens, e.g. "|Q(12)| + Column3"
        /// becomes "Q(12) + 'Column3'".
        /// </summary>
        public string SanitizeInput(string expression)
        {
            if (string.IsNullOrEmpty(expression)) return expression;
            
            // Remove pipes
            var noPipes = expression.Replace("|", "");
            // Wrap column values in single-quotes if they are missing
            var withColumnNames = WrapColumnNamesInQuotes(noPipes);
            
            return withColumnNames;
        }
        
        /// <summary>
        /// Wraps quotes around Strings and validates that String answers have them.
        /// </summary>
        /// <param name="expression"></param>
        /// <returns></returns>
        public string WrapQuotes(string expression)
        {
            // An empty input becomes the empty string literal ''.
            if (string.IsNullOrEmpty(expression)) return "''";
            
            // It is assumed that string (text) answers to questions are not quoted, and that numeric answers are always numbers and not quoted.
            // We will attempt to validate quotes in already-quoted answers here.
            if (expression[0].ToString() == QuoteCharacter)
            {
                expression = expression.Substring(1);
            }
            // The length check handles an input of a single quote, which is empty after the first
            // strip and ends as ''.
            if (expression.Length > 0 && expression[expression.Length - 1].ToString() == QuoteCharacter)
            {
                expression = expression.Substring(0, expression.Length - 1);
            }
            // Backslashes are escaped before quotes so the backslashes added for quotes are not
            // doubled.
            expression = expression.Replace("\\", "\\\\").Replace(QuoteCharacter, "\\" + QuoteCharacter);
            return QuoteCharacter + expression + QuoteCharacter;
        }

        private string WrapColumnNamesInQuotes(string expression)
        {
            if (string.IsNullOrEmpty(expression)) return expression;

            // Every ColumnN token, e.g. Column12, is wrapped as 'Column12' so NCalc reads it as a
            // string instead of a parameter name.
            var result =
                Regex.Replace(expression, @"(Column\d+)", @"'$1'");

            return result;
        }
        
        /// <summary>
        /// Returns the score text of the predefined answer with this ID, or null when the reader is
        /// gone or no row matches.
        /// </summary>
        private string GetPredefinedAnswerScore(long predefinedAnswerId)
        {
            var predefinedAnswerUri = ContentUris.WithAppendedId(Uris.PredefinedAnswerId, predefinedAnswerId);
            string score = null;
            var reader = this.FormQuestionReader;
            if (reader != null)
            {
                // TypedResolver maps the query rows to PredefinedAnswer objects; only the first
                // result is used.
                var contentResolver = new TypedResolver(reader.ContentResolver);
                var results = contentResolver.Query(predefinedAnswerUri, Class.FromType(typeof(PredefinedAnswer)));
                if (results != null && results.Count > 0)
                {
                    var answer = (PredefinedAnswer)results[0];
                    if (answer != null)
                    {
                        score = answer.Score.ToString();
                    }
                }
            }

            return score;
        }

        #endregion
        
        /// <summary>
        /// Text that Java can parse as a double, e.g. "42" or "3.5", is evaluated as a number;
        /// anything else, e.g. abc, is quoted to 'abc' and evaluates to that string.
        /// </summary>
        private object EvaluateFunctionResult(string resultText)
        {
            // Quote strings, pass numbers without quotes
            try
            {
                Java.Lang.Double.ParseDouble(resultText);
            }
            catch 
            {
                resultText = WrapQuotes(resultText);
            }

            // The inner expression has no function handler, so the value itself is never looked up
            // again.
            var newExpr = new Expression(resultText);
            var result = newExpr.Evaluate();
            return result;
        }
        
        /// <summary>
        /// Looks through eval expression and identifies dependent formTemplateIds.
        /// </summary>
        /// <param name="expression"></param>
        /// <returns></returns>
        public IEnumerable<long> ParseDepdendantQuestionIds(string expression)
        {
            // Duplicates are kept, so an ID referenced twice appears twice.
            var resultIds = new List<long>();

            expression = SanitizeInput(expression);
            if (!string.IsNullOrEmpty(expression))
            {
                // Q(1234)
                // CV(1234,0,5678,<some other expression as a text or a dependent id>
                var regex = new Regex(@"Q\((\d+)\)|CV\(\d+,\d+,(\d+),(\d+|'?\w+'?)\)", RegexOptions.IgnoreCase);
                MatchCollection matches = regex.Matches(expression);

                foreach (Match match in matches)
                {
                    var groups = match.Groups;

                    // Group 0 holds the whole match, e.g. "Q(12)", and unmatched groups are empty;
                    // both fail to parse and are skipped by the positive check. For
                    // "Q(12)+CV(5,0,34,56)" the list is 12, 34, 56.
                    foreach (Group group in groups)
                    {
                        // Quoted or word column names such as 'Column3' do not parse and are left
                        // out.
                        long.TryParse(group.Value, out var matchValue);

                        if (matchValue > 0)
                            resultIds.Add(matchValue);
                    }
                }
            }

            return resultIds;
        }
        
        /// <summary>
        /// The only way to create an evaluator, since the constructor is private.
        /// </summary>
        public class Factory : IFieldViewEvaluator.Factory
        {
            public override IFieldViewEvaluator Get(IFormQuestionReader formQuestionReader)
            {
                return new FieldViewFormEvaluator(formQuestionReader);
            }
        }

        /// <summary>
        /// Together with InvalidOperationException, the exception type Evaluate converts into an
        /// error result instead of letting it propagate.
        /// </summary>
        public class CalculationException : System.Exception
        {
            public CalculationException(string message) : base(message)
            {
            }
            
            public CalculationException(string message, Java.Lang.Exception innerException) : base(message, innerException)
            {
            }
        }
        
        /// <summary>
        /// Defaults to no error and empty strings, which is what Evaluate returns for an empty
        /// expression.
        /// </summary>
        private class EvalResult : Java.Lang.Object, IFieldViewEvaluator.IResult
        {
            public bool HasError { get; set; }
            public string ErrorMessage { get; set; } = "";
            public string Result { get; set; } = "";
        }
    }
}
