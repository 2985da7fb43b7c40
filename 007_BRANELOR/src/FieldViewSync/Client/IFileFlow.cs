namespace FieldViewSync.Client
{
    /// <summary>
    /// The work-in-progress folders a downloaded delta passes through (WIP3 to WIP0) and the
    /// archive it ends in.
    /// </summary>
    public interface IFileFlow
    {
        void ArchiveFile(string filePath);

        string ConsumeWipFile(string searchPattern);

        string[] FindWipFiles(string searchPattern);
    }
}
