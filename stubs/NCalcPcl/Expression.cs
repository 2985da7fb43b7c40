// Stand-in for NCalcPcl's Expression, FunctionArgs and EvaluateFunctionHandler (the package is not served).
// Parsing and evaluation are handed on to NCalc 7 (NCalcSync) in decimal mode; DecimalScale rounds a numeric result.
namespace NCalcPcl
{
    public delegate void EvaluateFunctionHandler(string name, FunctionArgs args);

    public class Expression
    {
        private readonly NCalc.Expression expression;
        private readonly Func<object> parameter;
        private int? decimalScale;

        public Expression(string expression)
        {
            this.expression = new NCalc.Expression(expression, NCalc.ExpressionOptions.DecimalAsDefault);
            this.expression.EvaluateFunction += (name, args) =>
            {
                var handler = EvaluateFunction;
                if (handler == null) return;
                var parameters = Enumerable.Range(0, args.Parameters.Count)
                    .Select(i => new Expression(() => args.Parameters.Evaluate(i)))
                    .ToArray();
                var functionArgs = new FunctionArgs { Parameters = parameters };
                handler(name, functionArgs);
                if (functionArgs.HasResult) args.Result = functionArgs.Result;
            };
        }

        /// <summary>A function argument: evaluates in the context of the call it belongs to.</summary>
        private Expression(Func<object> parameter)
        {
            this.parameter = parameter;
        }

        /// <summary>Number of decimal places a numeric result is rounded to; unset leaves it as computed.</summary>
        public int DecimalScale
        {
            get => decimalScale ?? 0;
            set => decimalScale = value;
        }

        /// <summary>Raised for each function call; a handler that sets no Result leaves it to the built-in functions.</summary>
        public event EvaluateFunctionHandler EvaluateFunction;

        public object Evaluate()
        {
            var result = parameter != null ? parameter() : expression.Evaluate();
            if (decimalScale.HasValue)
            {
                if (result is decimal d) return Math.Round(d, decimalScale.Value);
                if (result is double x) return Math.Round(x, decimalScale.Value);
            }
            return result;
        }
    }

    public class FunctionArgs : EventArgs
    {
        private object result;

        public Expression[] Parameters { get; set; }

        public bool HasResult { get; private set; }

        public object Result
        {
            get => result;
            set
            {
                result = value;
                HasResult = true;
            }
        }
    }
}
