/*
 * Static facade forwarding file operations to an IFile implementation set by Use, which must run
 * first because each member reads the shared static field. Only Delete wraps failures, appending
 * the file path to the message and keeping the original as the inner exception.
 */
using System;

namespace FieldViewSync.Io
{
	public class File
	{
		static IFile _concrete;

		public static IFile Use(IFile concrete)
		{
			return _concrete = concrete;
		}

		public static void Delete(String fileToRemove)
		{
			try
			{
				_concrete.Delete(fileToRemove);
			}
			catch (Exception ex)
			{
				throw new Exception(ex.Message + ":" + fileToRemove, ex);
			}
		}

		public static bool Exists(String path)
		{
			return _concrete.Exists(path);
		}

		public static void Move(string sourceFileName, string destFileName)
		{
			_concrete.Move(sourceFileName, destFileName);
		}
		
		public static void Copy(string sourceFileName, string destFileName)
		{
			_concrete.Copy(sourceFileName, destFileName);
		}

		public static long GetSize(string path)
		{
			return _concrete.GetSize(path);
		}

		public static DateTime GetLastModified(string path)
		{
			return _concrete.GetLastWriteTimeUtc(path);
		}
	}
}
