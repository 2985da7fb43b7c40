/*
 * Static facade that hands out streams from an IFileStream implementation set by Use; Use must run
 * first, since each open call goes through that shared static field.
 */
using System.IO;

namespace FieldViewSync.Io
{
    public class FileStream
    {
        static IFileStream _concrete;

        public static IFileStream Use(IFileStream concrete)
        {
            return _concrete = concrete;
        }
        
        public static Stream OpenRead(string path)
        {
            return _concrete.OpenRead(path);
        }

        public static Stream OpenWrite(string path)
        {
            return _concrete.OpenWrite(path);
        }

        public static Stream OpenCreate(string path)
        {
            return _concrete.OpenCreate(path);
        }
    }
}
