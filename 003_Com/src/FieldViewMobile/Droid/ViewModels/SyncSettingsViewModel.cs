using System.Collections.Generic;
using System.Linq;
using System.Runtime.CompilerServices;
using FieldViewMobile.Resources;
using FieldViewMobile.Shared.Utils;
using MvvmCross.Commands;
using MvvmCross.ViewModels;

namespace FieldViewMobile.Droid.ViewModels
{
    /// <summary>
    /// View model for sync settings.
    /// 
    /// Tracks the current sync settings, along with the settings that were loaded from the database.
    /// "SyncSettingsChanged", "ShouldPromptToSave" and "IsDirty" compare the two
    ///
    /// </summary>
    /// note that the Device Password is in cleartext.
    public class SyncSettingsViewModel : MvxViewModel
    {
        /// <summary>
        /// Only IsSampleDB and DatabaseExists lock fields; the edit values themselves never change
        /// the enabled flags.
        /// </summary>
        private bool _isSampleDb ;
        private bool _databaseExists;
        private ServerEntry _customAddress;
        private string _deviceName;
        private string _savedDeviceName;
        private string _devicePassword;
        private string _savedDevicePassword;
        private ServerEntry _selectedServer;
        private string _serverAddress;
        private string _savedServerAddress;

        public SyncSettingsViewModel()
        {
            // Kept as a field so LoadSettings can fall back to it and ServerAddressEnabled can
            // test for it by reference.
            _customAddress = new ServerEntry
            {
                Name = SyncSettingsConstants.CustomEntryName
            };
            // Built once, so the entries keep their identity for the picker and for the reference
            // checks below.
            ServerList = BuildServerList();
        }

        /// <summary>
        /// Order fixes picker positions: the hint entry with an empty address first, then the
        /// regional presets, then the custom entry last.
        /// </summary>
        private List<ServerEntry> BuildServerList()
        {
            // Reads a static context, so this view model must be created only after that context
            // is set.
            var context = Com.Obratra.Fieldview.P2D2.Context;
            var hint = context.Resources.GetString(FieldViewMobile.Droid.Resource.String.sync_server_address_hint);
            // The custom entry has no Address, so picking it leaves the typed address in place.
            var serverList = new List<ServerEntry>
            {
                new ServerEntry {HintText = hint, Address = string.Empty},
                new ServerEntry
                {
                    Name = Strings.server_location_uk,
                    Address = "uk.sync.example"
                },
                new ServerEntry
                {
                    Name = Strings.server_location_north_america,
                    Address = "us.sync.example"
                },
                new ServerEntry
                {
                    Name = Strings.server_location_australia,
                    Address = "anz.sync.example"
                },
                new ServerEntry
                {
                    Name = Strings.server_location_apac,
                    Address = "apac.sync.example"
                },
                new ServerEntry
                {
                    Name = Strings.server_location_eu,
                    Address = "eu.sync.example"
                },
                _customAddress
            };
            return serverList;
        }


        /// <summary>
        /// Is the database the sample database
        /// </summary>
        public bool IsSampleDB
        {
            get => _isSampleDb;
            set
            {
                if (_isSampleDb == value)
                    return;
                _isSampleDb = value;
                // Each dependent read-only property is raised here, because none of them raise
                // their own change notification.
                RaisePropertyChanged(() => SaveEnabled);
                RaisePropertyChanged(() => ShouldPromptToSave);
                RaisePropertyChanged(() => DevicePasswordEnabled);
                RaisePropertyChanged(() => IsSampleDB);
            }
        }

        /// <summary>
        /// Whether device name and initialized fields should be updatable
        /// </summary>
        public bool DatabaseExists
        {
            get => _databaseExists;
            set
            {
                if (_databaseExists == value)
                    return;
                _databaseExists = value;
                // DatabaseExists locks the device name and server fields but not the password,
                // which only the sample database locks.
                RaisePropertyChanged(() => DeviceNameEnabled);
                RaisePropertyChanged(() => SelectedServerEnabled);
                RaisePropertyChanged(() => ServerAddressEnabled);
                RaisePropertyChanged(() => DatabaseExists);
            }
        }

        /// <summary>
        /// Whether we should enable save
        /// </summary>
        public bool SaveEnabled => !IsSampleDB;

        /// <summary>
        /// Whether Device name should be updatable
        /// </summary>
        public bool DeviceNameEnabled => !DatabaseExists;

        /// <summary>
        /// Whether device password should be updatable
        /// </summary>
        public bool DevicePasswordEnabled => !IsSampleDB;

        /// <summary>
        /// Whether the selected server drop-down per se
        /// </summary>
        public bool SelectedServerEnabled => !DatabaseExists;

        /// <summary>
        /// Whether the server address (text field) should updatable
        /// </summary>
        public bool ServerAddressEnabled => !DatabaseExists && _customAddress == SelectedServer;

        /// <summary>
        /// If initialized and the user changed the firmly fields (server, device name, password)
        /// <para> We should prompt to save </para>
        /// </summary>
        /// note that prompt to save is meaningless if there is no database available 
        public bool ShouldPromptToSave => SaveEnabled && SyncSettingsChanged;

        /// <summary>
        /// Whether sync settings are different than what was laoded from the database
        /// </summary>
        public bool SyncSettingsChanged
        {
            get
            {
                // A null saved value never counts as a change, so nothing reads as dirty before
                // LoadSettings. A null running value against a non-null saved one does count. For
                // example, saved "Tablet-1" and running "Tablet-2" make this true.
                return (SavedDeviceName != null && !SavedDeviceName.Equals(DeviceName)) ||
                       (SavedDevicePassword != null && !SavedDevicePassword.Equals(DevicePassword)) ||
                       (SavedServerAddress != null && !SavedServerAddress.Equals(ServerAddress));
            }
        }

        public List<ServerEntry> ServerList { get; }

        /// <summary>
        /// Running device name (not yet saved) of this device 
        /// </summary>
        public string DeviceName
        {
            get => _deviceName;
            set
            {
                if (string.Equals(_deviceName, value))
                    return;
                _deviceName = value;
                // SyncSettingsChanged and ShouldPromptToSave are raised here because their getters
                // depend on this value.
                RaisePropertyChanged(() => SyncSettingsChanged);
                RaisePropertyChanged(() => ShouldPromptToSave);
                RaisePropertyChanged(() => DeviceName);
            }
        }

        /// <summary>
        /// The device name that was loaded from the sync settings.
        /// This represents the truth in the database. It is not a running value and does not change unless the next
        /// database is open
        /// </summary>
        public string SavedDeviceName
        {
            get => _savedDeviceName;
            set
            {
                if (string.Equals(_savedDeviceName, value))
                    return;
                _savedDeviceName = value;
                RaisePropertyChanged(() => SyncSettingsChanged);
                RaisePropertyChanged(() => ShouldPromptToSave);
                RaisePropertyChanged(() => SavedDeviceName);
            }
        }

        /// <summary>
        /// Running device password (not yet saved)
        /// </summary>
        public string DevicePassword
        {
            get => _devicePassword;
            set
            {
                if (string.Equals(_devicePassword, value))
                    return;
                _devicePassword = value;
                RaisePropertyChanged(() => SyncSettingsChanged);
                RaisePropertyChanged(() => ShouldPromptToSave);
                RaisePropertyChanged(() => DevicePassword);
            }
        }

        /// <summary>
        /// The device password that was loaded from the sync settings. 
        /// This represents the truth in the database. It is not a running value and does not change unless the next
        /// database is open
        /// </summary>
        public string SavedDevicePassword
        {
            get => _savedDevicePassword;
            set
            {
                if (string.Equals(_savedDevicePassword, value))
                    return;
                _savedDevicePassword = value;
                RaisePropertyChanged(() => SyncSettingsChanged);
                RaisePropertyChanged(() => ShouldPromptToSave);
                RaisePropertyChanged(() => SavedDevicePassword);
            }
        }

        /// <summary>
        /// The currently selected server if any
        /// </summary>
        public ServerEntry SelectedServer
        {
            get => _selectedServer;
            set
            {
                // Reference equality, since ServerEntry does not override Equals.
                if (Equals(_selectedServer, value))
                    return;
                _selectedServer = value;
                // Selecting a preset disables the address text field, and selecting the custom
                // entry enables it.
                RaisePropertyChanged(() => ServerAddressEnabled);
                RaisePropertyChanged(() => SelectedServer);
            }
        }

        /// <summary>
        /// Server address that is running (so user could have changed it > not yet saved)
        /// </summary>
        /// note that it can be changed by user himselve only when default item is in the address
        public string ServerAddress
        {
            get => _serverAddress;
            set
            {
                if (string.Equals(_serverAddress, value))
                    return;
                _serverAddress = value;
                RaisePropertyChanged(() => SyncSettingsChanged);
                RaisePropertyChanged(() => ShouldPromptToSave);
                RaisePropertyChanged(() => ServerAddress);
            }
        }
        
        /// <summary>
        /// The server address that was loaded from the sync settings.
        /// This represents the truth in the database. It is not a running value and does not change unless the next
        /// database is open.
        /// It can change when this database syncs with the server as well
        /// </summary>
        public string SavedServerAddress
        {
            get => _savedServerAddress;
            set
            {
                if (string.Equals(_savedServerAddress, value))
                    return;
                _savedServerAddress = value;
                RaisePropertyChanged(() => SyncSettingsChanged);
                RaisePropertyChanged(() => ShouldPromptToSave);
                RaisePropertyChanged(() => SavedServerAddress);
            }
        }

        private MvxCommand<ServerEntry> _serverSelectedCommand;

        public MvxCommand<ServerEntry> ServerSelectedCommand =>
            _serverSelectedCommand ?? (_serverSelectedCommand = new MvxCommand<ServerEntry>(OnServerSelectedCommand));

        private void OnServerSelectedCommand(ServerEntry server)
        {
            // Null Address marks the custom entry, so picking it keeps the current address. The
            // hint entry has an empty address and clears it instead.
            if (server.Address != null)
                ServerAddress = server.Address;
        }

        internal void LoadSettings(Com.Obratra.Fieldview.Model.SyncSettings syncSettings)
        {
            // The sample database never loads settings, so the saved values stay as they were and
            // nothing reads as dirty.
            if (IsSampleDB)
                return;
            // Saved values are set before running values; both match afterwards, so
            // SyncSettingsChanged ends false.
            SavedServerAddress = syncSettings.ServerAddress;
            ServerAddress = syncSettings.ServerAddress;
            // An address that matches no preset falls back to the custom entry, which enables free
            // editing. An empty address matches the hint entry.
            SelectedServer = ServerList.Where(x => x.Address != null && x.Address.Equals(ServerAddress))
                .FirstOrDefault() ?? _customAddress;
            SavedDeviceName = syncSettings.DeviceName;
            DeviceName = syncSettings.DeviceName;
            SavedDevicePassword = syncSettings.DevicePassword;
            DevicePassword = syncSettings.DevicePassword;
        }

        /// <summary>
        /// Copies only the running values; the Saved* properties are left unchanged, so the screen
        /// stays dirty until they are reloaded.
        /// </summary>
        internal void SaveSettings(Com.Obratra.Fieldview.Model.SyncSettings syncSettings)
        {
            syncSettings.ServerAddress = ServerAddress;
            syncSettings.DeviceName = DeviceName;
            syncSettings.DevicePassword = DevicePassword;
        }

        public class ServerEntry
        {
            public string Name { get; set; }
            public string HintText { get; set; }
            public string Address { get; set; }
        }
    }
}
