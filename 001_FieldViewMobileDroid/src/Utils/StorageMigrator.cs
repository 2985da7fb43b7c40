using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Text.RegularExpressions;
using System.Threading;
using System.Threading.Tasks;

namespace FieldViewMobile.Droid.Utils
{
    // Refactored version of Obratra.Fieldview.Util.DirMigrator
    // This wraps chunk handling around the existing migration code to avoid any risk of file size limitations.
    // If the migrator is interrupted, it can now be rerun and it will continue where left off rather than restarting.
    // Some event args have new additional fields.
    public class StorageMigrator
    {
        /// <summary>
        /// Each file is renamed to .trunc, copied tail-first into .hunk chunk files with the source
        /// cut down after every chunk, then the chunks are joined at the target. At every point the
        /// source and the existing chunks together hold all bytes, so an interrupted run can
        /// resume. The token source is created once, so a cancelled instance cannot be restarted.
        /// </summary>
        private readonly CancellationTokenSource CancellationTokenSource = new CancellationTokenSource();

        /// <summary>
        /// When started through MigrateStorageAsync, these handlers run on a thread-pool thread, so
        /// UI work has to be marshalled by the listener.
        /// </summary>
        public EventHandler<MigrationStartEventArgs> MigrationStartEvent;
        public EventHandler<MigrationUpdateEventArgs> MigrationUpdateEvent;
        public EventHandler<MigrationCompleteEventArgs> MigrationCompleteEvent;
        public EventHandler<MigrationFailureEventArgs> MigrationFailureEvent;
        public EventHandler<MigrationErrorEventArgs> MigrationErrorEvent;
        public EventHandler<MigrationCanceledEventArgs> MigrationCanceledEvent;

        // This is the buffer size to use when copying data from the first chunk/file to the second. The default buffer size is 32k.
        long BufferSize { get; }

        /// <summary>
        /// Bytes per chunk. Chunk N starts at (N-1) * ChunkSize, so a resumed run needs the same
        /// value or existing chunk files are read at the wrong offsets.
        /// </summary>
        long ChunkSize { get; }

        string Target { get; }
        string Source { get; }
        /// <summary>
        /// Null until MigrateStorageAsync is called.
        /// </summary>
        Task MigrationTask;
        /// <summary>
        /// Once set, every later file yields an empty chunk list and no source folder is deleted.
        /// </summary>
        bool migrationFailed = false;

        public class MigrationStartEventArgs : EventArgs
        {
            public int ProjectCount;
        }
        public class MigrationUpdateEventArgs : EventArgs
        {
            /// <summary>
            /// -1 means the field is not set in this update; each update fills only the counters
            /// that changed.
            /// </summary>
            public long CurrentFileChunkCount { get; set; } = -1;
            public int ChunksCreated { get; set; } = -1;
            public int ChunksAssembled { get; set; } = -1;
            public int CurrentProjectFileCount { get; set; } = -1;
            public int ProjectFilesMigrated { get; set; } = -1;
            public int ProjectsMigrated { get; set; } = -1;
        }
        public class MigrationCompleteEventArgs : EventArgs
        {

        }
        public class MigrationFailureEventArgs : EventArgs
        {
            public string Category;
            public Exception Exception;
            public string Chunk;
            public long ChunkStart;
            public long ChunkSize;
            public string Phase;
        }
        public class MigrationErrorEventArgs : EventArgs
        {
            public string Category;
        }
        public class MigrationCanceledEventArgs : EventArgs
        {

        }

        /// <summary>
        /// Non-positive sizes select the defaults: a 32768-byte buffer and chunks of BufferSize *
        /// 1024, i.e. 33,554,432 bytes (32 MiB).
        /// </summary>
        public StorageMigrator(string source, string target, long buffersize = -1, long chunksize = -1)
        {
            Source = source;
            Target = target;

            this.BufferSize = buffersize > 0 ? buffersize : 32768;
            this.ChunkSize = chunksize > 0 ? chunksize : this.BufferSize * 1024;
        }

        IEnumerable<string> GetMigratableProjectDirecties()
        {
            // Both parts after "BRANELOR" are optional and the match is unanchored, so any folder name
            // containing "branelor" in any case matches, e.g. "BRANELOR_12", "branelor" or "oldBranelorX".
            var pattern = new Regex(@"BRANELOR_?\d*", RegexOptions.IgnoreCase);
            var projectDirectories = Directory.GetDirectories(Source)
                .Where(f => pattern.IsMatch(Path.GetFileName(f)));
            return projectDirectories;
        }

        void MigrateProjects(IEnumerable<string> projectDirectories)
        {
            var projectsMigrated = 0;
            foreach (var projectDirectory in projectDirectories)
            {
                MigrateProject(projectDirectory);
                OnMigrationUpdate(new MigrationUpdateEventArgs() { ProjectsMigrated = ++projectsMigrated });
            }
            // Raised whenever the loop ends without an exception, including after a chunking
            // failure that only set migrationFailed.
            OnMigrationComplete(new MigrationCompleteEventArgs());
        }

        void MigrateProject(string directory)
        {
            // Migrate project files.
            var projFiles = GetProjectFiles(directory);
            var projFolders = GetProjectDirectories(directory);
            var projFilesMigrated = 0;

            // Create destination parent folder first just in case there are no files to move (such as when only folders exist).
            Directory.CreateDirectory(GetDestForSourceFile(directory));
            // The total counts the files of every level plus the top-level folders, matching the
            // two loops below.
            OnMigrationUpdate(new MigrationUpdateEventArgs()
            {
                CurrentProjectFileCount = projFiles.Count + projFolders.Count,
                ProjectFilesMigrated = projFilesMigrated,
            });

            foreach (var projFile in projFiles)
            {
                MigrateFile(projFile);
                OnMigrationUpdate(new MigrationUpdateEventArgs() { ProjectFilesMigrated = ++projFilesMigrated });
            }

            foreach (var projFolder in projFolders)
            {
                MigrateFolder(projFolder);
                OnMigrationUpdate(new MigrationUpdateEventArgs() { ProjectFilesMigrated = ++projFilesMigrated });
            }

            // Successfully migrated all files.
            if (!migrationFailed && !CancellationTokenSource.IsCancellationRequested)
            {
                // The source is deleted before the .migrated stamp is written. A failure in either
                // step is reported as an error and does not stop later projects.
                try
                {
                    Directory.Delete(directory, recursive: true);
                }
                catch (Exception)
                {
                    OnMigrationError(new MigrationErrorEventArgs()
                    {
                        Category = "deletesource"
                    });
                }

                try
                {
                    // Replace swaps every occurrence of Source in the path, not only the prefix.
                    var target = directory.Replace(Source, Target);
                    using (File.Create(Path.Combine(target, ".migrated"))) { }
                }
                catch (Exception)
                {
                    OnMigrationError(new MigrationErrorEventArgs()
                    {
                        Category = "finalstamp"
                    });
                }
            }
        }

        List<string> GetProjectFiles(string directory)
        {
            // Migrate all files recursively, except for subfolders. Explicitly migrate subfolders so that it creates the subfolder.
            return Directory.GetFiles(directory, "*.*", SearchOption.AllDirectories).ToList();
        }

        List<string> GetProjectDirectories(string directory)
        {
            return Directory.GetDirectories(directory, "*.*", SearchOption.TopDirectoryOnly).ToList();
        }

        /// <summary>
        /// Used when a file yielded no chunks; an existing destination is left untouched.
        /// </summary>
        void CreateEmptyDestFile(string file)
        {
            var dest = GetDestForSourceFile(file);
            if (File.Exists(dest))
            {
                // File already exists. Nothing to do.
                return;
            }
            File.Create(dest).Close();
        }

        void MigrateFile(string file)
        {
            var chunks = ChunkAndMigrateChunks(file);
            if (chunks.Any())
            {
                AssembleChunks(chunks);
            }
            else
            {
                CreateEmptyDestFile(file);
            }
        }

        /// <summary>
        /// Only the folder itself is created under Target.
        /// </summary>
        void MigrateFolder(string folder)
        {
            var dest = folder.Replace(Source, Target);
            Directory.CreateDirectory(dest);
        }

        /// <summary>
        /// Also creates the destination directory, and drops ".trunc" so a renamed source maps back
        /// to its original name.
        /// </summary>
        string GetDestForSourceFile(string file)
        {
            var sourcedir = Path.GetDirectoryName(file);
            var destdir = sourcedir.Replace(Source, Target);
            Directory.CreateDirectory(destdir);
            return Path.Combine(destdir, Path.GetFileName(file).Replace(".trunc", string.Empty));
        }

        /// <summary>
        /// Reads the second-to-last dot segment, e.g. "data.db.3of5.hunk" gives [3, 5]. int.Parse
        /// throws if that segment is not "&lt;n&gt;of&lt;m&gt;".
        /// </summary>
        int[] ParseChunkNumbers(string chunkName)
        {
            var cSegments = chunkName.Split('.');
            return cSegments[cSegments.Length - 2].Replace("of", "X").Split('X')
                .Select(x => int.Parse(x)).ToArray();
        }

        /// <summary>
        /// Returns chunk paths from the highest index down to 1. Returns an empty list on failure,
        /// cancel, or when there is nothing to copy.
        /// </summary>
        List<string> ChunkAndMigrateChunks(string sourceFile)
        {
            if (migrationFailed || CancellationTokenSource.IsCancellationRequested)
                return new List<string>();

            // Ensure file still exists and is non-zero length before chunking. It may have been deleted by a parallel process, so prevents an exception.
            long fileLength = 0;
            // If the file has vanished meanwhile, its length stays 0 and it yields no chunks.
            try
            {
                fileLength = new FileInfo(sourceFile).Length;
            }
            catch (Exception ex)
            {
                if (File.Exists(sourceFile))
                    throw ex;
            }

            // Get chunk count for file handling.
            var chunkCount = (fileLength / ChunkSize) + (fileLength % ChunkSize > 0 ? 1 : 0);
            // chunkCount is the ceiling of fileLength / ChunkSize, e.g. 70 MiB at 32 MiB gives 2 +
            // 1 = 3. On a resume it counts only the bytes still left in the truncated source.
            var expectedChunkCount = chunkCount;
            var chunks = new List<string>();

            // Create migrated destination.
            string migratedFile = GetDestForSourceFile(sourceFile);

            // Cannot delete while file is open.
            if (!sourceFile.EndsWith(".trunc"))
            {
                // Cannot move or truncate a file while it's open by another process.
                // Abort and allow it to be migrated by the other process. 
                if (File.Exists(sourceFile + ".trunc"))
                {
                    // A plain file next to its .trunc twin is left to the run that owns the .trunc
                    // file.
                    return new List<string>();
                }
                // The rename marks the file as in progress; a rerun finds the .trunc name and
                // resumes instead of starting over.
                var newsource = Path.Combine(Path.GetDirectoryName(sourceFile), Path.GetFileName(sourceFile + ".trunc"));
                try
                {
                    File.Move(sourceFile, newsource);
                }
                catch (Exception ex)
                {
                    if (File.Exists(sourceFile))
                        throw ex;
                    // The file was moved away meanwhile, so nothing is left to migrate here.
                    return new List<string>();
                }
                sourceFile = newsource;
            }

            // if there are existing chunks, delete extra chunks if new chunk count is higher than existing chunk count, otherwise use existing chunk count
            // instead of migrating the file again. Basically never happens with new chunk algorithm.
            var existingChunks = Directory.GetFiles(Path.GetDirectoryName(migratedFile))
                .Where(f => f.EndsWith(@".hunk") && GetDestFileForChunk(f) == migratedFile).ToList();
            // Chunks are written from the highest index down, and the source is cut only after a
            // chunk is complete. On a resume, existing chunks plus the chunks still needed for the
            // source exceed the recorded count only when the last chunk written was never cut from
            // the source. Example: count 5, with 5of5 and 4of5 present and the source still 4
            // chunks long, gives 2 + 4 > 5, so 4of5 is deleted and rewritten.
            if (existingChunks.Count() > 0)
            {
                // convention is filename.M1of<chunkcount 1>.hunk, filename.M2of<chunkcount 2>.hunk, filename.hunk
                var existingChunkCount = ParseChunkNumbers(existingChunks[0])[1];
                // Existing chunk names carry the original count, which fixes the index range.
                chunkCount = existingChunkCount;
                if (existingChunks.Count + expectedChunkCount > existingChunkCount)
                {
                    // Current chunk size leads to higher number of chunks (shouldn't happen often)
                    // Delete the existing chunk with the lowest M number.
                    string highChunk = null;
                    var highIndex = Int32.MaxValue;
                    foreach (var ec in existingChunks)
                    {
                        var index = ParseChunkNumbers(ec)[0];
                        if (index < highIndex)
                        {
                            highChunk = ec;
                            highIndex = index;
                        }
                    }
                    File.Delete(highChunk);
                }
            }

            // Each chunk is counted twice, once when created and once when assembled.
            OnMigrationUpdate(new MigrationUpdateEventArgs()
            {
                CurrentFileChunkCount = chunkCount * 2,
                ChunksCreated = 0,
                ChunksAssembled = 0,
            });

            // Copy chunks for assembling later.
            using (var sourceFileStream = new FileStream(sourceFile, FileMode.Open, FileAccess.ReadWrite))
            {
                // Taking chunks from the end lets the source be shortened after each one without
                // moving any bytes.
                for (var index = chunkCount; index > 0; index--)
                {
                    CancellationTokenSource.Token.ThrowIfCancellationRequested();
                    var chunk = GetChunkForSourceFile(index, chunkCount, migratedFile);

                    var chunkStart = (index - 1) * ChunkSize;
                    // Re-read on every pass because the source shrinks after each chunk.
                    var sourceLength = new FileInfo(sourceFile).Length;
                    var currentChunkSize = Math.Min(sourceLength - chunkStart, ChunkSize);
                    // An existing chunk is taken as complete with its bytes already cut from the
                    // source, so it is reused as is.
                    var chunkExists = File.Exists(chunk);
                    var sourceZero = sourceFileStream.Length <= 0;
                    if (!chunkExists && !sourceZero)
                    {
                        using (var chunkFileStream = new FileStream(chunk, FileMode.Create, FileAccess.Write))
                        {
                            // Copy bytes to create chunk file and overwrite existing chunk file if it exists.
                            try
                            {
                                // Ceiling division, e.g. a 100,000-byte chunk with a 32,768-byte
                                // buffer needs 4 reads, the last of 1,696 bytes.
                                var bufferReads = (currentChunkSize / BufferSize) + (currentChunkSize % BufferSize > 0 ? 1 : 0);
                                for (long bi = 0; bi < bufferReads; bi++)
                                {
                                    CancellationTokenSource.Token.ThrowIfCancellationRequested();
                                    var bufferOffset = chunkStart + (bi * BufferSize);
                                    var readAmountBytes = Math.Min(BufferSize, sourceLength - bufferOffset);

                                    var bytes = new byte[readAmountBytes];
                                    sourceFileStream.Position = bufferOffset;
                                    var numRead = sourceFileStream.Read(bytes, 0, (int)readAmountBytes);
                                    if (numRead != readAmountBytes)
                                        throw new Exception("A full buffer could not be read.");

                                    chunkFileStream.Write(bytes, 0, (int)readAmountBytes);
                                    // Flushed to disk so the chunk bytes are durable before the
                                    // source is truncated below.
                                    chunkFileStream.Flush(true);
                                }
                            }
                            catch (Exception ex)
                            {
                                migrationFailed = true;
                                OnMigrationFailure(new MigrationFailureEventArgs
                                {
                                    Category = "chunking",
                                    Exception = ex,
                                    Chunk = chunk,
                                    ChunkStart = chunkStart,
                                    ChunkSize = currentChunkSize,
                                    Phase = "Read Source"
                                });

                                // A failure returns no chunks, so nothing is assembled and the
                                // source folder is kept.
                                return new List<string>();
                            }
                        }

                        // Truncate original file to migrated size.
                        try
                        {
                            // Cutting the copied tail keeps disk use at about one chunk above the
                            // file size, and lets a rerun tell which bytes still need copying.
                            sourceFileStream.SetLength(new FileInfo(sourceFile).Length - new FileInfo(chunk).Length);
                        }
                        catch (Exception ex)
                        {
                            migrationFailed = true;
                            OnMigrationFailure(new MigrationFailureEventArgs
                            {
                                Category = "chunking",
                                Exception = ex,
                                Chunk = chunk,
                                ChunkStart = chunkStart,
                                ChunkSize = currentChunkSize,
                                Phase = "Trunc Source"
                            });

                            return new List<string>();
                        }
                    }

                    // Reused chunks are listed too, so assembly covers them.
                    chunks.Add(chunk);
                    OnMigrationUpdate(new MigrationUpdateEventArgs() { ChunksCreated = chunks.Count });
                }
            }
            return chunks;
        }

        /// <summary>
        /// Name format "&lt;dest&gt;.&lt;index&gt;of&lt;count&gt;.hunk", e.g. "data.db.2of3.hunk".
        /// </summary>
        string GetChunkForSourceFile(long index, long count, string file)
        {
            return $"{file}.{index}of{count}.hunk";
        }

        /// <summary>
        /// chunks[0] holds the highest index, so walking the list backwards writes chunk 1 first
        /// and rebuilds the file in order.
        /// </summary>
        void AssembleChunks(List<string> chunks)
        {
            if (migrationFailed || CancellationTokenSource.IsCancellationRequested)
                return;

            // Stream is smaller (chunks not removed yet), write all chunks in reverse order to form original file.
            // Migrated file is never deleted/truncated here - no risk of loss, and only a need to track and resume one file,
            // so lower risk of partially migrated data not completing or being deleted before the source file was ready to be.
            var migratedFile = GetDestFileForChunk(chunks[0]);
            // Append keeps any bytes a previous run already wrote to the destination file.
            using (var migratedFileStream = new FileStream(migratedFile, FileMode.Append, FileAccess.Write))
            {
                var buffer = new byte[BufferSize];
                for (int chunkIndex = chunks.Count - 1; chunkIndex >= 0; --chunkIndex)
                {
                    CancellationTokenSource.Token.ThrowIfCancellationRequested();
                    // A chunk that is already gone is skipped but still counted as assembled.
                    bool okOld = File.Exists(chunks[chunkIndex]);
                    if (okOld)
                    {
                        int index = ParseChunkNumbers(Path.GetFileName(chunks[chunkIndex]))[0];
                        long cfb = ChunkSize * (index - 1);
                        // cfb is where this chunk starts in the original file, and cfa is how many
                        // of its bytes the destination already holds. With 32 MiB chunks, chunk 2
                        // starts at 32 MiB, so a 40 MiB destination means its first 8 MiB are
                        // skipped.
                        long cfa = new FileInfo(migratedFile).Length - cfb;

                        using (var chunkfile = new FileStream(chunks[chunkIndex], FileMode.Open, FileAccess.Read))
                        {
                            chunkfile.Position = cfa;

                            try
                            {
                                int bytesRead;
                                while ((bytesRead = chunkfile.Read(buffer, 0, (int)BufferSize)) > 0)
                                {
                                    CancellationTokenSource.Token.ThrowIfCancellationRequested();
                                    migratedFileStream.Write(buffer, 0, bytesRead);
                                    migratedFileStream.Flush(true);
                                }
                            }
                            catch (Exception ex)
                            {
                                migrationFailed = true;
                                OnMigrationFailure(new MigrationFailureEventArgs
                                {
                                    Category = "chunking",
                                    Exception = ex,
                                    Chunk = chunks[chunkIndex],
                                    ChunkStart = 0,
                                    ChunkSize = 0,
                                    Phase = "Assemble Chunks",
                                });
                                return;
                            }
                        }

                        // Delete chunk after successfully writing it.
                        File.Delete(chunks[chunkIndex]);
                    }
                    OnMigrationUpdate(new MigrationUpdateEventArgs() { ChunksAssembled = chunks.Count - chunkIndex });
                }
            }
        }

        string GetDestFileForChunk(string file)
        {
            // Strips ".<n>of<m>.hunk", e.g. "data.db.2of3.hunk" becomes "data.db".
            return Regex.Replace(file, @"\.\d+of\d+\.hunk", "");
        }
        /// <summary>
        /// The canceled event fires before the token is cancelled, so listeners hear at once. Work
        /// stops at the next token check: loop checks throw and end as a top-level failure, while
        /// entry checks return quietly.
        /// </summary>
        public void CancelMigrationIfNotComplete()
        {
            // Trigger the migration to stop and immediately ack the user it will stop migration (data recovery may need to continue running in the background).
            if (!MigrationTask.IsCompleted)
            {
                OnMigrationCanceled(new MigrationCanceledEventArgs());
                CancellationTokenSource.Cancel();
            }
        }
        public void MigrateStorageAsync()
        {
            try
            {
                // Not awaited. If the token is already cancelled, the task never starts.
                MigrationTask = Task.Run(SafeStartMigration, CancellationTokenSource.Token);
            }
            catch (TaskCanceledException) { }
        }

        /// <summary>
        /// Every exception ends here as a "toplevel" failure, including OperationCanceledException
        /// from token checks.
        /// </summary>
        public void SafeStartMigration()
        {
            try
            {
                MigrateStorage();
            }
            catch (Exception e)
            {
                OnMigrationFailure(new MigrationFailureEventArgs()
                {
                    Category = "toplevel",
                    Exception = e,
                    Chunk = "",
                    ChunkStart = 0,
                    ChunkSize = 0,
                    Phase = "",
                });
            }
        }
        public void MigrateStorage()
        {
            var projectDirectories = GetMigratableProjectDirecties();
            // Count() enumerates the lazy directory query once, and MigrateProjects lists Source
            // again.
            OnMigrationStart(new MigrationStartEventArgs() { ProjectCount = projectDirectories.Count() });
            MigrateProjects(projectDirectories);
        }

        // Event handler wrappers.
        void OnMigrationStart(MigrationStartEventArgs eventArgs)
        {
            MigrationStartEvent?.Invoke(this, eventArgs);
        }
        void OnMigrationUpdate(MigrationUpdateEventArgs eventArgs)
        {
            MigrationUpdateEvent?.Invoke(this, eventArgs);
        }
        void OnMigrationComplete(MigrationCompleteEventArgs eventArgs)
        {
            MigrationCompleteEvent?.Invoke(this, eventArgs);
        }
        void OnMigrationFailure(MigrationFailureEventArgs eventArgs)
        {
            MigrationFailureEvent?.Invoke(this, eventArgs);
        }

        void OnMigrationError(MigrationErrorEventArgs eventArgs)
        {
            MigrationErrorEvent?.Invoke(this, eventArgs);
        }
        void OnMigrationCanceled(MigrationCanceledEventArgs eventArgs)
        {
            MigrationCanceledEvent?.Invoke(this, eventArgs);
        }
    }
}
