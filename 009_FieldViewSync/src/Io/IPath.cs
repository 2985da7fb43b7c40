/*
 * Contract for the path string operations that the Path facade forwards to its implementation.
 */
namespace FieldViewSync.Io
{
    public interface IPath
    {
        string GetFileName(string path);
        string GetExtension(string path);
        string Combine(string path1, string path2);
        string GetDirectory(string path);
        string GetFileNameWithoutExtension(string path);
    }
}
