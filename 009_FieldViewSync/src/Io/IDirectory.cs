namespace FieldViewSync.Io
{
    /// <summary>
    /// Own copy of the search option values so the interface does not depend on System.IO.
    /// </summary>
    public enum SearchOption
    {
        // Summary:
        //     Includes only the current directory in a search operation.
        TopDirectoryOnly,
        //
        // Summary:
        //     Includes the current directory and all its subdirectories in a search operation.
        //     This option includes reparse points, such as mounted drives and symbolic links,
        //     in the search.
        AllDirectories
    }
    
    /// <summary>
    /// File system operations the Directory front forwards to; implementations receive paths
    /// exactly as callers pass them.
    /// </summary>
    public interface IDirectory
    {
        void CreateDirectory(string path);
        bool Exists(string path);
        string[] GetDirectories(string path);
        string[] GetFiles(string path);
        string[] GetFiles(string path, string searchPattern);
        string[] GetFiles(string path, string searchPattern, SearchOption searchOption);
        void Delete(string folderToRemove, bool recursive);
    }
}
