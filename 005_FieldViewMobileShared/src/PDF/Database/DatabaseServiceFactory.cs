using FieldViewMobile.Shared.PDF.Interfaces;
using SQLite;

namespace FieldViewMobile.Shared.PDF.Database
{
    /// <summary>
    /// Factory for the construction of the IDatabaseService.
    /// </summary>
    public class DatabaseServiceFactory : IDatabaseServiceFactory
    {
        /// <summary>
        /// Registers the Syncfusion License.
        /// </summary>
        public DatabaseServiceFactory()
        {
            // Runs once per factory, before any service is built, so that PDF generation does not
            // hit an unlicensed state.
            PdfGeneration.RegisterSyncfusionLicense();
        }

        /// <summary>
        /// Constructs the IDatabaseService for use in generating a pdf offline.
        /// </summary>
        public IDatabaseService ConstructService(string databasePath, string formId)
        {
            // Clears pooled connections so that opening by path does not reuse a connection held
            // open from an earlier database file.
            SQLiteAsyncConnection.ResetPool();
            // Opened read-only; the service only reads, and this keeps report generation from
            // changing the offline data.
            var databaseConnection = new SQLiteAsyncConnection(databasePath, SQLiteOpenFlags.ReadOnly, true);

            // The service owns this connection and closes it on dispose.
            return new DatabaseService(databaseConnection, formId, true);
        }

        /// <summary>
        /// The caller keeps ownership of the connection; disposing the service does not close it.
        /// </summary>
        public IDatabaseService ConstructService(SQLiteAsyncConnection databaseConnection, string formId)
        {
            return new DatabaseService(databaseConnection, formId, false);
        }
    }
}
