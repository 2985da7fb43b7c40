/*
 * Builds a project folder under a temporary root and starts a migrator whose progress handler
 * throws an IOException at a chosen count. It then runs a fresh migrator over the same folders and
 * expects the file in the target to match the original byte for byte, with no chunk files left
 * behind. Dispose deletes the whole temporary root.
 */
using System.IO;
using FieldViewMobile.Droid.Utils;
using Xunit;

namespace FieldViewMobile.Tests.App
{
    /// <summary>The storage migrator's resume: a run cut off while chunking or while joining the chunks (the storage
    /// migration job's test moves a folder in one go) is finished by the next run, with the file whole.</summary>
    public class StorageMigratorTests : IDisposable
    {
        private readonly string root = Directory.CreateTempSubdirectory("migrator").FullName;
        private string Source => Path.Combine(root, "external");
        private string Target => Path.Combine(root, "files");

        public void Dispose() => Directory.Delete(root, true);

        [Fact]
        public void ResumesAfterAnInterruptedRun()
        {
            var data = new byte[10_500];
            new Random(7).NextBytes(data);
            Directory.CreateDirectory(Path.Combine(Source, "BRANELOR_1", "Media"));
            File.WriteAllBytes(Path.Combine(Source, "BRANELOR_1", "Obretia.sdf"), data);
            Directory.CreateDirectory(Path.Combine(Source, "Other"));
            // With a chunk size of 1000, the 10,500 bytes split into 11 chunks: ten full chunks
            // and one of 500 bytes.
            var interrupted = new StorageMigrator(Source, Target, buffersize: 256, chunksize: 1000);
            interrupted.MigrationUpdateEvent += (s, e) =>
            {
                // The exception thrown inside the handler is expected to end MigrateStorage, which
                // leaves the migration part-done.
                if (e.ChunksCreated == 4) throw new IOException("power lost");
            };
            Assert.Throws<IOException>(() => interrupted.MigrateStorage());
            // The .trunc file left in the source shows that the cut-off run stopped partway
            // through chunking.
            Assert.True(File.Exists(Path.Combine(Source, "BRANELOR_1", "Obretia.sdf.trunc")));

            new StorageMigrator(Source, Target, buffersize: 256, chunksize: 1000).MigrateStorage();

            var project = Path.Combine(Target, "BRANELOR_1");
            Assert.Equal(data, File.ReadAllBytes(Path.Combine(project, "Obretia.sdf")));
            Assert.True(Directory.Exists(Path.Combine(project, "Media")));
            Assert.True(File.Exists(Path.Combine(project, ".migrated")));
            Assert.Empty(Directory.GetFiles(project, "*.hunk"));
            Assert.False(Directory.Exists(Path.Combine(Source, "BRANELOR_1")));
            // The folder "Other" is expected to stay in the source after the project folder has
            // been moved out.
            Assert.True(Directory.Exists(Path.Combine(Source, "Other")));
        }

        [Fact]
        public void ResumesARunCutOffWhileJoiningTheChunks()
        {
            var data = new byte[10_500];
            new Random(8).NextBytes(data);
            Directory.CreateDirectory(Path.Combine(Source, "BRANELOR_1"));
            File.WriteAllBytes(Path.Combine(Source, "BRANELOR_1", "Obretia.sdf"), data);
            var interrupted = new StorageMigrator(Source, Target, buffersize: 256, chunksize: 1000);
            interrupted.MigrationUpdateEvent += (s, e) =>
            {
                // This time the run stops after three chunks have been joined, so the resumed run
                // has to finish joining the chunks.
                if (e.ChunksAssembled == 3) throw new IOException("power lost");
            };
            Assert.Throws<IOException>(() => interrupted.MigrateStorage());

            new StorageMigrator(Source, Target, buffersize: 256, chunksize: 1000).MigrateStorage();

            Assert.Equal(data, File.ReadAllBytes(Path.Combine(Target, "BRANELOR_1", "Obretia.sdf")));
            Assert.Empty(Directory.GetFiles(Path.Combine(Target, "BRANELOR_1"), "*.hunk"));
        }
    }
}
