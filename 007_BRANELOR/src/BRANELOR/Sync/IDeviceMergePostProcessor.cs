using System.Data.Common;

namespace BRANELOR.Sync
{
    /// <summary>Runs on the device database after a downloaded delta is merged into it.</summary>
    public interface IDeviceMergePostProcessor
    {
        void Execute(DbConnection connection);
    }
}
