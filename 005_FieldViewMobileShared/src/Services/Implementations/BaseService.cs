using FieldViewMobile.Shared.Data;
using FieldViewMobile.Shared.Models;
using FieldViewMobile.Shared.Services.Interfaces;
using FieldViewMobile.Shared.Utils;
using FieldViewMobile.Shared.Utils.Concurrency;
using FieldViewMobile.Shared.Utils.Database;
using SQLite;

namespace FieldViewMobile.Shared.Services.Implementations;

/// <summary>
/// Base for the SQLite-backed services. Query, scalar and write helpers log and swallow SQL
/// exceptions, so callers get an empty list, default value or false instead of an exception.
/// </summary>
public class BaseService : IBaseService
{
    private enum SqlErrorType
    {
        Query, Insert, Update, Delete
    }
        
    /// <summary>
    /// Static, so every service instance shares one lock and the increment and read of a table's
    /// NextID happen together for all of them.
    /// </summary>
    private static readonly AsyncLock AsyncLock = new AsyncLock();
    /// <summary>
    /// Statements run through ExecuteStatement or ExecuteMultipleStatementsInTransaction may
    /// contain this token. It is replaced with the SyncUTC and DirtyFlag assignments.
    /// </summary>
    public const string CHANGE_DETECTION_PLACEHOLDER = "__CHANGE_DETECTION_PLACEHOLDER__";

    public virtual SQLiteAsyncConnection Connection => Database.GetAsyncConnection();

    public async Task<T> GetItemAsync<T>(string sql, params object[] args) where T : new()
    {
        var items = await QueryAsync<T>(sql, args).ConfigureAwait(false);

        // Returns default(T) when the query matched no rows or failed, because QueryAsync never
        // throws SQL errors.
        return items != null && items.Any() ? items[0] : default;
    }

    public async Task<List<T>> QueryAsync<T>(string sql, params object[] args) where T : new()
    {
        var items = new List<T>();
        try
        {
            if (!string.IsNullOrEmpty(sql) && Connection != null)
            {
                items = await Connection.QueryAsync<T>(sql, args).ConfigureAwait(false);
            }
        }
        catch (Exception e)
        {
            LogSqlError(SqlErrorType.Query, sql, args, e);
        }

        return items;
    }

    public async Task<T> ExecuteScalarAsync<T>(string sql, params object[] args)
    {
        T value = default;
        try
        {
            if (!string.IsNullOrEmpty(sql) && Connection != null)
            {
                value = await Connection.ExecuteScalarAsync<T>(sql, args).ConfigureAwait(false);
            }
        }
        catch (Exception e)
        {
            LogSqlError(SqlErrorType.Query, sql, args, e);
        }

        return value;
    }

    public async Task<string> GetNextRecordId(string tableName)
    {
        //remote database devices use a shared database and need to access 
        //the same nextid values synchronously
        //other devices could use the same DeviceNumber but can not interfere with the 
        //tbl_DVC_TableKey row that they are not using
        string nextRecordId = null;

        // Increment and read must stay under one lock. Otherwise two callers could both increment
        // and then both read the second value, and get the same ID.
        using (await AsyncLock.LockAsync().ConfigureAwait(false))
        {
            // False when no tbl_DVC_TableKey row matches tableName. The method then returns null.
            // ClockInconsistencyException is not caught here and reaches the caller.
            if (await IncrementTableKey(tableName, 1).ConfigureAwait(false))
            {
                nextRecordId = await GetNextTableKey(tableName).ConfigureAwait(false);
            }
        }

        return nextRecordId;
    }

    /// <summary>
    /// Reserves a block of IDs with one increment. If NextID was 10 and numberOfRecords is 3,
    /// NextID becomes 13 and the result is {dev.11, dev.12, dev.13}.
    /// </summary>
    public async Task<string[]> GetNextRecordIdList(string tableName, int numberOfRecords)
    {
        string[] result;

        // Read outside the lock. It uses the first TableKey row's DeviceID, while GetNextRecordId
        // uses the DeviceID of the table's own row.
        var deviceId = await this.GetDeviceId();
        long maxRecordId = -1;

        using (await AsyncLock.LockAsync().ConfigureAwait(false))
        {
            if (await IncrementTableKey(tableName, numberOfRecords).ConfigureAwait(false))
            {
                maxRecordId = await GetNextTableKeyNumeric(tableName).ConfigureAwait(false);
            }
        }

        // Stays -1 when the increment updated no row, so a missing TableKey row becomes an
        // exception here rather than null IDs.
        if (maxRecordId < 0)
        {
            throw new InvalidOperationException("NextID could not be generated for " + tableName);
        }

        result = new string[numberOfRecords];

        for (int n = 0; n < numberOfRecords; ++n)
        {
            // Counts back from the highest reserved value so the IDs come out in ascending order
            // and the last one equals NextID.
            int reverseN = numberOfRecords - n - 1;
            result[n] = deviceId.ToString() + "." + (maxRecordId - reverseN);
        }

        return result;
    }

    public async Task<long> GetNextRecordIdNumeric(string tableName)
    {
        //used for ally team member ids which must be int not deviceid.id because of .net core api constraint for int
        long nextRecordId = -1;

        using (await AsyncLock.LockAsync().ConfigureAwait(false))
        {
            if (await IncrementTableKey(tableName, 1).ConfigureAwait(false))
            {
                nextRecordId = await GetNextTableKeyNumeric(tableName);
            }
        }

        return nextRecordId;
    }

    private static async Task<bool> IncrementTableKey(string tableName, int offset)
    {
        // Runs before the UPDATE, so a rejected clock leaves NextID unchanged.
        await CheckForClockHacking(tableName);

        // ?1, ?2 and ?3 are positional, matching the order of the argument array: tableName,
        // offset, timestamp. SyncUtc is stamped here so GetClockInconsistencies can later spot a
        // clock moved backwards.
        string incrementStatement = @"
                UPDATE tbl_DVC_TableKey 
                SET NextID = NextID + ?2,
                DirtyFlag = 1,
                SyncUtc = ?3
                WHERE tbl_DVC_TableKey.TableName = ?1";
        // True only if a row with this TableName exists and was updated.
        return await Database.GetAsyncConnection().ExecuteAsync(incrementStatement, new object[] { tableName, offset, DateUtil.GetCurrentUtcDateTimeString() }).ConfigureAwait(false) > 0;
    }

    private static async Task CheckForClockHacking(string tableName)
    {
        // Resolved on every call rather than held in a field.
        var service = SharedContainer.LazyResolve<IClockInconsistencyService>().Value;
        
            
        //The check is intended to be done when DP needs to generate a unique ID
        //Granting the possibility to sync only when there are no clock inconsistencies
        
        //Two example cases currently:
        //case 1: Entity (Ex: Event) generated before unix clock was changed backwards,
        //when trying to generate a start event after the clock change, DP would generate
        //a duplicated ID thus raising sql constraint error
        //On this case upload was never allowed due to an inconsistency being found
        //with the sync utc from forward to the backward one

        //case 2: MobileError entity needed a unique id
        //On this case we don't want to prevent it from being synced due to the check done by
        //the clock inconsistency check PLUS it is generated by the background process and
        //can catch us off guard
        
        //solution
        //since it is generated by the background process, the background process will handle the exception
        //and won't thus upload clock inconsistencies from it and allow normal mobile user to upload

        //this approach was proposed as a discussion since it is quite generic
        //migration path: change this check to allow entities with non overwriting ids from the cip

        //AQF - 708
        bool result = await service.IfClockInconsistentThenQuitting();

        //If the clock is inconsistent and the user cannot proceed, we should not allow the user to proceed
        //If the user does not get the option to sync, he should also not get the option to alter the clock forward
        //As that will result in losing events
        if (result)
        {
            // Thrown out of every ID generator. Background callers are expected to catch it, as
            // the comments above describe.
            throw new ClockInconsistencyException();
        }
    }

    /// <summary>
    /// Counts TableKey rows stamped later than now plus 30 seconds, meaning rows written before the
    /// clock was set back. The margin keeps small clock drift from counting as an inconsistency.
    /// </summary>
    public async Task<int> GetClockInconsistencies()
    {
        //we add a margin of error
        DateTime dateWithMargins = DateTime.UtcNow;

        //effectively adding 30 seconds from the normal date UTC
        dateWithMargins = dateWithMargins.AddSeconds(30);

        string nextTableKeyQuery = "SELECT count(*) FROM tbl_DVC_Tablekey WHERE SyncUtc > ?;";
        return await Database.GetAsyncConnection().ExecuteScalarAsync<int>(nextTableKeyQuery, new object[]
        {
            DateUtil.GetDateTimeString(dateWithMargins)
        }).ConfigureAwait(false);
    }

    private static async Task<string> GetNextTableKey(string tableName)
    {
        // Builds "DeviceID.NextID", for example device 7 with NextID 42 gives "7.42". The read
        // happens after the increment, so it is the value just reserved.
        var nextTableKeyQuery = @"SELECT CAST (DeviceID as varchar(10)) || '.' || CAST (NextID as varchar)
                FROM tbl_DVC_TableKey 
                WHERE tbl_DVC_TableKey.TableName = ?";
        return await Database.GetAsyncConnection().ExecuteScalarAsync<string>(nextTableKeyQuery, new object[] { tableName }).ConfigureAwait(false);
    }

    private static async Task<long> GetNextTableKeyNumeric(string tableName)
    {
        var nextTableKeyQuery = @"SELECT NextID
                FROM tbl_DVC_TableKey
                WHERE tbl_DVC_TableKey.TableName = ?";
        // Returns 0 when no row matches, because the scalar's default is used.
        return await Database.GetAsyncConnection().ExecuteScalarAsync<long>(nextTableKeyQuery, new object[] { tableName }).ConfigureAwait(false);
    }

    public async Task<long> GetDeviceId()
    {
        // Takes DeviceID from an arbitrary first row. This assumes every TableKey row holds the
        // same device.
        var sql = "SELECT DeviceID FROM tbl_DVC_TableKey LIMIT 1";
        return await Connection.ExecuteScalarAsync<long>(sql).ConfigureAwait(false);
    }

    protected async Task<long> GetProjectId()
    {
        var sql = "SELECT ProjectID FROM tbl_DVC_Device LIMIT 1";
        // Returns 0 when there is no connection. ExecuteScalarAsync also yields 0 when
        // tbl_DVC_Device is empty.
        return Connection != null
            ? await Connection.ExecuteScalarAsync<long>(sql).ConfigureAwait(false)
            : 0;
    }

    protected async Task<bool> Insert(string tableName, ContentValues values, bool addChangeDetectionFields = true)
    {
        // An empty set of values inserts nothing, and the method returns false without touching
        // the database.
        if (values == null || !values.Any)
        {
            return false;
        }

        var statement = BindableSqlStatement.BuildInsertStatement(tableName, values, addChangeDetectionFields);
        try
        {
            var rowsAffected = await Connection.ExecuteAsync(statement.Statement, statement.BindArgs).ConfigureAwait(false);
            return rowsAffected > 0;
        }
        catch (Exception e)
        {
            LogSqlError(SqlErrorType.Insert, statement.Statement, statement.BindArgs, e);
        }

        return false;
    }

    protected async Task<bool> InsertMultiple(string tableName, List<ContentValues> valuesList, bool addChangeDetectionFields = true)
    {
        var statements = new List<BindableSqlStatement>();

        foreach (var values in valuesList)
        {
            if (values == null || !values.Any)
            {
                continue;
            }

            var statement = BindableSqlStatement.BuildInsertStatement(tableName, values, addChangeDetectionFields);
            statements.Add(statement);
        }

        // Empty value sets are skipped. All the remaining inserts commit or roll back together,
        // and the result is false if any one of them fails.
        var result = await ExecuteMultipleStatementsInTransaction(statements);
        return result.Success;
    }

    protected async Task<bool> Update(string tableName, ContentValues values, string whereClause, string whereArg, bool addChangeDetectionFields = true)
    {
        return await Update(tableName, values, whereClause, new string[] { whereArg }, addChangeDetectionFields);
    }
        
    protected async Task<bool> Update(string tableName, ContentValues values, string whereClause, string[] whereArgs, bool addChangeDetectionFields = true)
    {
        // Empty values are still allowed when change-detection fields are added. The update then
        // only stamps SyncUTC and DirtyFlag.
        if(values == null || !values.Any)
        {
            if(!addChangeDetectionFields)
            {
                return false;
            }
        }

        // A WHERE clause is required so an update can never touch the whole table by accident.
        // Callers that mean every row pass "1 = 1".
        if (string.IsNullOrEmpty(whereClause))
        {
            return false;
        }

        var bindableStatement = BindableSqlStatement.BuildUpdateStatement(tableName, values, whereClause, whereArgs, addChangeDetectionFields);
        try
        {
            var rowsAffected = await Connection.ExecuteAsync(bindableStatement.Statement, bindableStatement.BindArgs).ConfigureAwait(false);
            return rowsAffected > 0;
        }
        catch (Exception e)
        {
            LogSqlError(SqlErrorType.Update, bindableStatement.Statement, bindableStatement.BindArgs, e);
        }

        return false;
    }

    protected async Task<bool> Delete(string tableName, string whereClause, params object[] whereArgs)
    {
        // An empty whereClause deletes every row in the table.
        string statement = $"DELETE FROM {tableName}" + (!string.IsNullOrEmpty(whereClause) ? $" WHERE {whereClause}" : "");
        try
        {
            var rowsAffected = await Connection.ExecuteAsync(statement, whereArgs).ConfigureAwait(false);
            return rowsAffected > 0;
        }
        catch (Exception e)
        {
            LogSqlError(SqlErrorType.Delete, statement, whereArgs, e);
        }

        return false;
    }

    protected async Task<bool> ExecuteMultiLineStatementInTransaction(string multiLineStatement)
    {
        // This is a plain split on ';'. A semicolon inside a string literal would break the
        // statement apart. The empty piece after a trailing ';' is skipped later.
        var statements = multiLineStatement.Split(';').Select(statement => new BindableSqlStatement(statement)).ToList();
        return (await ExecuteMultipleStatementsInTransaction(statements).ConfigureAwait(false)).Success;
    }

    protected async Task<OperationResult<int[]>> ExecuteMultipleStatementsInTransaction(List<BindableSqlStatement> statements)
    {
        int[] statementResults = new int[statements.Count];
        bool success = false;
        try
        {
            // The callback runs synchronously on the connection, so the statements use
            // connection.Execute. Any exception rolls back the whole transaction.
            await Connection.RunInTransactionAsync(connection =>
            {
                for (int i = 0; i < statements.Count; i++)
                {
                    var bindableStatement = statements[i];
                    var statement = bindableStatement.Statement.Trim();
                    if (!string.IsNullOrWhiteSpace(statement))
                    {
                        statement = PopulateChangeDetectionFields(statement);

                        int statementResult = connection.Execute(statement, bindableStatement.BindArgs);

                        // Blank statements keep 0 in their slot, so the indexes still line up with
                        // the input list.
                        statementResults[i] = statementResult;
                    }
                }
            }).ConfigureAwait(false);

            success = true;
        }
        catch (Exception)
        {
            // ignored
        }
        // After a failure, success is false and the counts reflect only the statements that ran
        // before the rollback. The exception itself is not logged.
        return new OperationResult<int[]>(statementResults, success);
    }

    protected Task<bool> ExecuteStatement(BindableSqlStatement statement)
    {
        return ExecuteStatement(statement.Statement, statement.BindArgs);
    }

    protected async Task<bool> ExecuteStatement(string statement, params object[] args)
    {
        try
        {
            statement = PopulateChangeDetectionFields(statement);

            var rowsAffected = await Connection.ExecuteAsync(statement, args).ConfigureAwait(false);
            return rowsAffected > 0;
        }
        catch (Exception e)
        {
            LogSqlError(SqlErrorType.Update, statement, args, e);
        }

        return false;
    }
    
    private string PopulateChangeDetectionFields(string statement)
    {
        if (string.IsNullOrWhiteSpace(statement) || !statement.Contains(CHANGE_DETECTION_PLACEHOLDER))
        {
            return statement;
        }
            
        // Evaluated once per statement, so every row touched by that statement gets the same
        // SyncUTC.
        string changeDetectionFields = " SyncUTC = '" + DateUtil.GetCurrentUtcDateTimeString() + "', DirtyFlag = 1 ";
        return statement.Replace(CHANGE_DETECTION_PLACEHOLDER, changeDetectionFields);
    }

    private void LogSqlError(SqlErrorType errorType, string sql, object[] args, Exception exception = null)
    {// Message text based on the type of error
        string message = errorType switch
        {
            SqlErrorType.Query => "Query Error",
            SqlErrorType.Insert => "Insert Error",
            SqlErrorType.Update => "Update Error",
            _ => "SQL Error"
        };

        _lazyTelemetryService.Value.LogSqlError(message, sql, args, exception);
    }

    public async Task<string> GetSqliteVersion()
    {
        return await ExecuteScalarAsync<string>("SELECT sqlite_version()");
    }
                
    /// <summary>
    /// Resolved lazily on the first SQL error, so the container does not have to provide it when
    /// the service is built.
    /// </summary>
    protected readonly Lazy<IDatabaseTelemetryService> _lazyTelemetryService = new Lazy<IDatabaseTelemetryService>(SharedContainer.Container.Resolve<IDatabaseTelemetryService>);
}
