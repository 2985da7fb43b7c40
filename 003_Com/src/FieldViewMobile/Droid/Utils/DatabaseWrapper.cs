/*
 * Android singleton wrapper whose connection reset delegates to the shared Database type.
 */
using Com.Obratra.Fieldview.Util;
using FieldViewMobile.Shared.Data;

namespace FieldViewMobile.Droid.Utils
{
    class DatabaseWrapper : BaseDatabaseWrapper
    {
        private static DatabaseWrapper instance;
        /// <summary>
        /// Built on first access, then reused.
        /// </summary>
        public static new BaseDatabaseWrapper Instance => instance ?? (instance = new DatabaseWrapper());

        public override void ResetConnections()
        {
            Database.ResetConnection();
        }
    }
}
