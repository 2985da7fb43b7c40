/*
 * Supplies the kill-switch data for the platform, preferring a live RPC call and falling back to a
 * JSON file on disk. A successful fetch is written to the cache file before it is returned, and
 * whatever is read back from that file is marked Cached.
 */
using System;
using FieldView.Sync;
using FieldViewSync.Client;
using static FieldViewSync.Contracts;
using FieldViewSync.Core.Enums;
using FieldViewSync.Io;
using BRANELOR.Sync;
using BRANELOR.Sync.Client;
using Newtonsoft.Json;
using System.Text;
using System.IO;

namespace FieldViewSync.Client
{
    public class KillSwitchCache : IKillSwitchCache
    {
        private readonly Platform _platform;

        public KillSwitchCache(Platform platform)
        {
            _platform = platform;
        }

        /// <summary>
        /// Any exception is logged and answered from the cache, including one from writing the
        /// cache after a successful fetch. Errors while reading the cache are not caught here.
        /// </summary>
        public KillSwitch Fetch()
        {
            try
            {
                return FetchAndCache();
            }
            catch (Exception ex)
            {
                BRANELOR.Framework.Logger.Log(FieldViewMobile.Shared.Enums.LogLevel.Normal, ex, "KillSwitch");
                return ReadFromCache();
            }
        }

        private KillSwitch FetchAndCache()
        {
            var rpc = DiContainer.Resolve<RPCClient>();
            var versions = rpc.GetKillSwitch(_platform);
            WriteToCache(versions);
            return versions;
        }

        private void WriteToCache(KillSwitch versions)
        {
            var path = GetCacheFilePath();
            var serializer = new JsonSerializer();

            using (var strmOut = DiContainer.Resolve<IFileStream>().OpenCreate(path))
            using (var swOut = new StreamWriter(strmOut, Encoding.UTF8))
            {
                serializer.Serialize(swOut, versions);
            }
        }

        private string GetCacheFilePath()
        {
            return DiContainer.Resolve<IFolderStructure>().GetKillSwitchCachePath();
        }

        /// <summary>
        /// A missing file, or a file that deserializes to null, yields a new KillSwitch, so callers
        /// get a non-null object marked Cached even when nothing was stored.
        /// </summary>
        public KillSwitch ReadFromCache()
        {
            var result = new KillSwitch();
            var path = GetCacheFilePath();
            var serializer = new JsonSerializer();

            if (FieldViewSync.Io.File.Exists(path))
            {
                using (var strmIn = DiContainer.Resolve<IFileStream>().OpenRead(path))
                using (var swIn = new StreamReader(strmIn, Encoding.UTF8))
                {
                    result = (KillSwitch)serializer.Deserialize(swIn, typeof(KillSwitch)) ?? new KillSwitch();
                }
            }
            
            result.Cached = true;
            return result;
        }
    }
}
