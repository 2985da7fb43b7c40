/*
 * Keeps storage-migration progress as bindable properties and builds one status line from them.
 * Every setter goes through Set, which ignores a value equal to the current one and otherwise
 * stores it and raises change notices for that property and for ServiceMessage. That way a view
 * bound only to the message refreshes after any counter or flag changes. The setters can be called
 * in any order, and ServiceMessage reads whatever values are current when it is asked for.
 */
using MvvmCross.ViewModels;

namespace FieldViewMobile.Droid.ViewModels
{
    /// <summary>
    /// Progress of the storage migration. StorageMigrationService fills the counters from the
    /// migrator's events; the activity's layout and the service's notification show ServiceMessage,
    /// which is raised again whenever a counter or flag changes.
    /// </summary>
    public class StorageMigrationViewModel : MvxViewModel
    {
        private int _projectCount;
        private int _projectsMigrated;
        private int _currentProjectFileCount;
        private int _projectFilesMigrated;
        private long _currentFileChunkCount;
        private int _chunksCreated;
        private int _chunksAssembled;
        private bool _migrationComplete;
        private bool _migrationFailed;

        public int ProjectCount
        {
            get => _projectCount;
            set => Set(ref _projectCount, value, nameof(ProjectCount));
        }

        public int ProjectsMigrated
        {
            get => _projectsMigrated;
            set => Set(ref _projectsMigrated, value, nameof(ProjectsMigrated));
        }

        public int CurrentProjectFileCount
        {
            get => _currentProjectFileCount;
            set => Set(ref _currentProjectFileCount, value, nameof(CurrentProjectFileCount));
        }

        public int ProjectFilesMigrated
        {
            get => _projectFilesMigrated;
            set => Set(ref _projectFilesMigrated, value, nameof(ProjectFilesMigrated));
        }

        /// <summary>
        /// Chunks of the current file, each counted twice: once created and once assembled.
        /// </summary>
        public long CurrentFileChunkCount
        {
            get => _currentFileChunkCount;
            set => Set(ref _currentFileChunkCount, value, nameof(CurrentFileChunkCount));
        }

        public int ChunksCreated
        {
            get => _chunksCreated;
            set => Set(ref _chunksCreated, value, nameof(ChunksCreated));
        }

        public int ChunksAssembled
        {
            get => _chunksAssembled;
            set => Set(ref _chunksAssembled, value, nameof(ChunksAssembled));
        }

        public bool MigrationComplete
        {
            get => _migrationComplete;
            set => Set(ref _migrationComplete, value, nameof(MigrationComplete));
        }

        public bool MigrationFailed
        {
            get => _migrationFailed;
            set => Set(ref _migrationFailed, value, nameof(MigrationFailed));
        }

        public string ServiceMessage
        {
            get
            {
                // Failure is checked before completion, so when both flags are true the failure
                // text is the one shown.
                if (MigrationFailed)
                    return "The migration failed.";
                if (MigrationComplete)
                    return "The migration is complete.";
                // Example: ProjectsMigrated 2, ProjectCount 5, ProjectFilesMigrated 10,
                // CurrentProjectFileCount 40, ChunksCreated 3, ChunksAssembled 2 and
                // CurrentFileChunkCount 8 give "Project 2 of 5 moved; 10 of 40 items of the
                // current project; 5 of 8 chunk steps of the current file."
                return $"Project {ProjectsMigrated} of {ProjectCount} moved; " +
                       $"{ProjectFilesMigrated} of {CurrentProjectFileCount} items of the current project; " +
                       $"{ChunksCreated + ChunksAssembled} of {CurrentFileChunkCount} chunk steps of the current file.";
            }
        }

        /// <summary>
        /// The static Equals(object, object) also handles nulls. When the value is unchanged the
        /// method returns early, so no notice is raised, not even for ServiceMessage.
        /// </summary>
        private void Set<T>(ref T field, T value, string propertyName)
        {
            if (Equals(field, value))
                return;
            // The field is assigned before the notices go out, so handlers that read the property
            // or ServiceMessage see the new value.
            field = value;
            RaisePropertyChanged(propertyName);
            // ServiceMessage has no field or setter of its own, so this explicit notice is the
            // only way bound views learn that its text has changed.
            RaisePropertyChanged(nameof(ServiceMessage));
        }
    }
}
