/*
 * Contract for opening streams that the FileStream facade forwards to.
 */
using System.IO;

namespace FieldViewSync.Io
{
    public interface IFileStream
    {
        Stream OpenRead(string path);
        Stream OpenWrite(string path);
        Stream OpenCreate(string path);
    }
}
