/*
 * Builds and runs one SQL command against a shared DbConnection. Callers chain Substitute,
 * AddParameter and AllowSelectStar, each returning the same builder, then call one Execute method.
 * Every Execute path runs the select-star check and opens the connection if it is not open. It
 * then creates a command from the current sql text and binds all collected parameters before
 * running it. Substitute edits the working sql in place, while _sqlTemplate keeps the
 * constructor's text, which the strict-scalar exceptions put in their messages.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.Common;
using System.Diagnostics;
using System.Globalization;
using System.Text;
using System.Text.RegularExpressions;
using System.Threading.Tasks;

namespace FieldView.Data
{
    public class DbQueryBuilder : IDbQueryBuilder
    {
        /// <summary>
        /// The F specifiers drop trailing zeros of the six-digit fraction, so .250000 seconds is
        /// written as .25.
        /// </summary>
        private const string DateFormatStringForOptionalTrailingZeros = "yyyy-MM-dd HH:mm:ss.FFFFFF";

        private readonly Dictionary<string, object> parameters = new Dictionary<string, Object>();
        private readonly DbConnection connection;
        private bool allowSelectStar;

        /// <summary>
        /// NewCommand reads this working text when a command is created, so every Substitute call
        /// must come before executing.
        /// </summary>
        protected string sql;
        protected readonly string _sqlTemplate;

        public class UnexpectedColumnException : Exception { public UnexpectedColumnException(DbQueryBuilder dbQueryBuilder) : base(BuildMessage(dbQueryBuilder)) { } static string BuildMessage(DbQueryBuilder dbQueryBuilder) { return string.Format("ExecuteScalarStrict:Incorrect column count:{0}", dbQueryBuilder.GetSqlTemplate()); } }
        public class NoRowsException : Exception { public NoRowsException(DbQueryBuilder dbQueryBuilder) : base(BuildMessage(dbQueryBuilder)) { } static string BuildMessage(DbQueryBuilder dbQueryBuilder) { return string.Format("ExecuteScalarStrict:No data:{0}", dbQueryBuilder.GetSqlTemplate()); } }
        public class TooManyRowsException : Exception { public TooManyRowsException(DbQueryBuilder dbQueryBuilder) : base(BuildMessage(dbQueryBuilder)) { } static string BuildMessage(DbQueryBuilder dbQueryBuilder) { return string.Format("ExecuteScalarStrict:Too many rows: {0}", dbQueryBuilder.GetSqlTemplate()); } }

        public DbQueryBuilder(DbConnection connection, string sql)
        {
            this.connection = connection;
            this.sql = sql;
            _sqlTemplate = sql;
        }

        public DbQueryBuilder(DbConnection connection, string sql, params object[] paramList)
        {
            this.connection = connection;
            this.sql = sql;
            _sqlTemplate = sql;

            //First named parameter is @0, then @1 etc.
            for (var i = 0; i < paramList.Length; i++)
                AddParameter("@" + i, paramList[i]);
        }

        DbCommand NewCommand()
        {
            var result = connection.CreateCommand();
            result.CommandText = sql;
            return result;
        }

        /// <summary>
        /// Replaces every occurrence as plain text, so newValue becomes part of the SQL rather than
        /// a bound value; string.Replace throws on a null or empty oldValue.
        /// </summary>
        public IDbQueryBuilder Substitute(string oldValue, string newValue)
        {
            sql = sql.Replace(oldValue, newValue);
            return this;
        }

        public IDbQueryBuilder Substitute(string oldValue, int newValue)
        {
            sql = sql.Replace(oldValue, newValue.ToString(CultureInfo.InvariantCulture));
            return this;
        }

        public IDbQueryBuilder AddParameter(string name, object value)
        {
            // Debug.Assert acts only in debug builds; release builds accept any name.
            Debug.Assert(name.IndexOf("@", StringComparison.OrdinalIgnoreCase) == 0, "Parameter name must being with '@'");

            parameters.Add(name, value);
            return this;
        }

        public IDbQueryBuilder AddParameter(DbParameter parameter)
        {
            // The DbParameter itself is stored, and BindParameters adds it to the command
            // unchanged.
            parameters.Add(parameter.ParameterName, parameter);
            return this;
        }

        public IDbQueryBuilder AddDateStringParameter(string name, DateTime value)
        {
            // The value is stored and bound as a string, not a DateTime, and this overload does
            // not check for a leading '@'.
            var valueString = value.ToString(DateFormatStringForOptionalTrailingZeros, CultureInfo.InvariantCulture);
            parameters.Add(name, valueString);
            return this;
        }

        public void ExecuteNonQuery()
        {
            DoSanityChecks();
            EnsureOpenDatabase();

            using (var command = NewCommand())
            {
                BindParameters(command);
                command.ExecuteNonQuery();
            }
        }

        /// <summary>
        /// DbParameter entries are added as they are; any other value is wrapped in a new provider
        /// parameter named by its dictionary key.
        /// </summary>
        void BindParameters(DbCommand dbCommand)
        {
            foreach (var parameter in parameters)
            {
                if (parameter.Value is DbParameter)
                {
                    dbCommand.Parameters.Add(parameter.Value as DbParameter);
                    continue;
                }

                var adoparameter = dbCommand.CreateParameter();
                adoparameter.ParameterName = parameter.Key;
                adoparameter.Value = parameter.Value;
                dbCommand.Parameters.Add(adoparameter);
            }
        }

        /// <summary>
        /// Opens only when not already Open; the connection is left open after every call.
        /// </summary>
        private void EnsureOpenDatabase()
        {
            if (connection.State != ConnectionState.Open)
                connection.Open();
        }

        public object ExecuteScalar()
        {
            DoSanityChecks();
            EnsureOpenDatabase();

            object result;

            using (var command = NewCommand())
            {
                BindParameters(command);
                result = command.ExecuteScalar();
            }

            return result;
        }

        /// <summary>
        /// Requires exactly one row with exactly one column. The checks run in order: no row, then
        /// a column count other than one, then a second row. So one row of two columns fails the
        /// column check before any further row is read.
        /// </summary>
        public object ExecuteScalarStrict()
        {
            using (var r = ExecuteQueryGetDataReader())
            {
                if (!r.Read())
                    throw new NoRowsException(this);

                if (r.FieldCount != 1)
                    throw new UnexpectedColumnException(this);

                var obj = r[0];

                if (r.Read())
                    throw new TooManyRowsException(this);

                return obj;
            }
        }

        /// <summary>
        /// base.ToString() gives the type name, then the working sql and one "name:value" line per
        /// parameter; a null parameter value makes Value.ToString throw.
        /// </summary>
        public override string ToString()
        {
            var sb = new StringBuilder();
            sb.AppendLine(base.ToString());
            sb.AppendLine(sql);

            foreach (var param in parameters)
            {
                sb.Append(param.Key);
                sb.Append(":");
                sb.AppendLine(param.Value.ToString());
            }

            return sb.ToString();
        }

        public string GetSqlTemplate()
        {
            return _sqlTemplate;
        }

        public async Task<object> ExecuteScalarAsync()
        {
            DoSanityChecks();
            EnsureOpenDatabase();
            object scalar;

            using (var command = NewCommand())
            {
                BindParameters(command);
                scalar = await command.ExecuteScalarAsync();
            }

            return scalar;
        }


        /// <summary>
        /// Returns only the first row as column name to value, or null when there are no rows; two
        /// columns with the same name make Add throw ArgumentException.
        /// </summary>
        public Dictionary<string, object> ExecuteRow()
        {
            Dictionary<string, object> row = null;

            using (var rdr = ExecuteQueryGetDataReader())
                if (rdr.Read())
                {
                    row = new Dictionary<string, object>();
                    for (var i = 0; i < rdr.FieldCount; i++)
                        row.Add(rdr.GetName(i), rdr[i]);
                }

            return row;
        }

        /// <summary>
        /// The caller owns the returned reader and must dispose it, as ExecuteScalarStrict,
        /// ExecuteRow and DbEngineLite.GetTables do with using blocks.
        /// </summary>
        public DbDataReader ExecuteQueryGetDataReader()
        {
            DoSanityChecks();
            EnsureOpenDatabase();

            using (var command = NewCommand())
            {
                BindParameters(command);
                var result = command.ExecuteReader();
                return result;
            }
        }

        public IDbQueryBuilder AllowSelectStar()
        {
            allowSelectStar = true;
            return this;
        }

        private void DoSanityChecks()
        {
            CheckSelectStar();
        }

        /// <summary>
        /// Lowercases the working sql first, so "SELECT * FROM t" matches while "select count(*)"
        /// does not.
        /// </summary>
        private void CheckSelectStar()
        {
            if (allowSelectStar)
                return;

            var regex = new Regex("select\\s\\*");
            Debug.Assert(!regex.IsMatch(sql.ToLowerInvariant()), "Query contains *" + Environment.NewLine + sql);
        }
    }
}
