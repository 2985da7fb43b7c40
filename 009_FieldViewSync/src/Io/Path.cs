/*
 * Static facade over an IPath implementation installed by Use, which must run before other members
 * because each one reads the shared static field.
 */
namespace FieldViewSync.Io
{
    public class Path
    {
        static IPath _concrete;
        public static IPath Use(IPath concrete)
        {
            return _concrete = concrete;
        }
        
        public static string GetFileName(string path)
        {
            return _concrete.GetFileName(path);
        }
        
        public static string GetExtension(string path)
        {
            return _concrete.GetExtension(path);
        }
        
        public static string Combine(string path1, string path2)
        {
            return _concrete.Combine(path1, path2);
        }
        
        /// <summary>
        /// Builds the three-part path from two two-part combines, so a, b, c gives
        /// Combine(Combine(a, b), c), with the implementation's separator rules applied at each
        /// step.
        /// </summary>
        public static string Combine(string path1, string path2, string path3)
        {
            return Combine(Combine(path1, path2), path3);
        }
        
        public static string GetDirectory(string path)
        {
            return _concrete.GetDirectory(path);
        }
        
        public static string GetFileNameWithoutExtension(string path)
        {
            return _concrete.GetFileNameWithoutExtension(path);
        }
    }
}
