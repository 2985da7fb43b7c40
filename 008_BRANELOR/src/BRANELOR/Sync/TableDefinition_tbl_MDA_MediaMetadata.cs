namespace BRANELOR.Sync
{
    /// <summary>
    /// tbl_MDA_MediaMetadata hangs off tbl_MDA_Media by MediaID, so it follows it on the server.
    /// </summary>
    public abstract class TableDefinition_tbl_MDA_MediaMetadata : TableDefinitionDeviceObretia
    {
        public static int GetProcessingGroupForServerChangeDetect()
        {
            return TableDefinition_tbl_MDA_Media.GetProcessingGroupForServerChangeDetect() + 1;
        }

        public static int GetProcessingGroupForDeviceMerge()
        {
            return TableDefinition_tbl_MDA_Media.GetProcessingGroupForDeviceMerge();
        }

        public static int GetProcessingGroupForServerMerge()
        {
            return TableDefinition_tbl_MDA_Media.GetProcessingGroupForServerMerge() + 1;
        }
    }
}
