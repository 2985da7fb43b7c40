/*
 * Static facade that forwards directory operations to an IDirectory implementation installed
 * through Use, so callers share one global entry point while the implementation can be swapped.
 * Use must run before any other member, since every call reads the shared static field.
 * CreateDirectory and the GetFiles overloads rethrow failures as a plain Exception whose message
 * has the path appended and whose inner exception is the original. Exists, GetDirectories and
 * Delete pass failures through unchanged.
 */
using System;

namespace FieldViewSync.Io
{
    public class Directory
    {
        private static IDirectory _concrete;

        /// <summary>
        /// Replaces the shared implementation for all callers and returns the same instance.
        /// </summary>
        public static IDirectory Use(IDirectory concrete)
        {
            return _concrete = concrete;
        }

        public static void CreateDirectory(string path)
        {
            try
            {
                _concrete.CreateDirectory(path);
            }
            catch (Exception e)
            {
                throw new Exception(e.Message + ":" + path, e);
            }
        }

        public static bool Exists(string path)
        {
            return _concrete.Exists(path);
        }

        public static string[] GetDirectories(string path)
        {
            return _concrete.GetDirectories(path); 
        }

        public static string[] GetFiles(string path, string searchPattern)
        {
            try
            {
                return _concrete.GetFiles(path, searchPattern);
            }
            catch (Exception e)
            {
                // The message is built with Path.Combine, so the Path facade needs its
                // implementation set as well.
                throw new Exception(e.Message + ":" + Path.Combine(path, searchPattern), e);
            }
        }
        
        public static string[] GetFiles(string path, string searchPattern, SearchOption searchOption)
        {
            try
            {
                return _concrete.GetFiles(path, searchPattern, searchOption);
            }
            catch (Exception e)
            {
                throw new Exception(e.Message + ":" + Path.Combine(path, searchPattern), e);
            }
        }

        public static void Delete(string folderToDelete, bool recursive)
        {
            _concrete.Delete(folderToDelete, recursive);
        }

        /// <summary>
        /// Creates the directory only when Exists reports it missing, so a create failure arrives
        /// with the path appended.
        /// </summary>
        public static void EnsureDirectoryExists(string path)
        {
            if (!Exists(path))
            {
                CreateDirectory(path);
            }
        }

        public static string[] GetFiles(string path)
        {
            try
            {
                var files = _concrete.GetFiles(path);
                return files;
            }
            catch (Exception e)
            {
                throw new Exception(e.Message + ":" + path, e);
            }
        }
    }
}
