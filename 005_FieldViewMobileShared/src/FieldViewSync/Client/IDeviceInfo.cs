/*
 * Contract through which sync code queries the host device for its identifiers, database source
 * and instance, runtime details, network address and storage space.
 */
using System.Collections.Generic;

namespace FieldViewSync.Client
{
	public interface IDeviceInfo
	{
		string GetUniqueId();
		string GetDeviceDatabaseSource();
		string GetDeviceDatabaseInstance();
		List<string> GetGeneralDeviceInfo();
		string GetRuntimeVersionInfo();
		string GetNetworkAddress();
		List<string> GetFreeSpaceInfo();
		ulong GetAvailableBytes();
	}
}
