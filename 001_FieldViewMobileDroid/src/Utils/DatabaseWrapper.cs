/*
 * Singleton Android database wrapper; resetting connections is handed straight to the shared
 * Database class.
 */
using Com.Obratra.Fieldview.Util;
using FieldViewMobile.Shared.Data;

namespace FieldViewMobile.Droid.Utils
{
    class DatabaseWrapper : BaseDatabaseWrapper
    {
        static DatabaseWrapper instance;
        public new static BaseDatabaseWrapper Instance
        {
            get
            {
                // Created on first access.
                return instance ?? (instance = new DatabaseWrapper());
            }
        }

        public override void ResetConnections()
        {
            Database.ResetConnection();
        }
    }
}
