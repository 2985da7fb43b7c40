using System.Data.Common;

namespace BRANELOR.Data
{
    /// <summary>
    /// A device side interface for wrapping DbConnection. 
    /// This class is used for execution of queries on devices/
    /// </summary>
    public interface IDeviceDBConnection : System.IDisposable
    {
        /// <summary>
        /// Runs SQL that returns no rows, through the wrapped device connection.
        /// </summary>
        void ExecuteCommand(string sql);
        /// <summary>
        /// For statements whose failure the caller expects and handles itself.
        /// </summary>
        void ExecuteCommandWithoutLoggingExceptions(string sql);
        DbConnection GetDbConnection();
    }
}
