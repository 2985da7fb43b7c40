/*
 * Defines the contracts between the sync client and the sync server. GetRestUri builds each
 * endpoint address from settings plus a command name, and RestAction supplies those command names.
 * RestParameter holds parameter names, and the nested Params and Return classes carry request and
 * response data for the commands. KillSwitch models a platform that owns components, each of which
 * owns versions, to describe which client versions are supported. StartSyncSession contracts come
 * in three versions: each request adds fields to the one before it, while all three responses keep
 * the same four fields.
 */
using System;
using System.Globalization;
using FieldViewMobile.Shared.Enums;
using FieldViewSync.Client;

namespace FieldViewSync
{
	public class Contracts
	{
		public static string GetRestUri(IFieldViewSettings settings, string command)
		{
			return string.Format(CultureInfo.InvariantCulture, "{0}://{1}/{2}/{3}/{4}", settings.Protocol, settings.SyncServer, "Obretia.Sync", "api", command);
		}


		/// <summary>
		/// Holds one platform root with its components and versions, plus a Cached flag and the
		/// server's UTC timestamp.
		/// </summary>
		public class KillSwitch
		{
			/// <summary>
			/// Virtual, like Component.Versions and Platform.Components, so a subclass can override
			/// how these nested members are supplied.
			/// </summary>
			public virtual Platform KillSwtichPlatform { get; set; }

			public bool Cached { get; set; }
			public DateTime ServerTimestampUtc { get; set; }

			public class Version
			{
				//for null contructor for serializer
				public Version() { }

				/// <summary>
				/// The name argument is stored as VersionNumber. The parameterless constructor
				/// above leaves every property at its default: null strings and false flags.
				/// </summary>
				public Version(string name, bool supported, bool forceUpgrade, string message)
				{
					VersionNumber = name;
					Supported = supported;
					ForceUpgrade = forceUpgrade;
					Message = message;
				}

				public string VersionNumber { get; set; }
				public bool Supported { get; set; }
				/// <summary>
				/// No check ties ForceUpgrade to Supported, so any combination of the two flags can
				/// be stored.
				/// </summary>
				public bool ForceUpgrade { get; set; }
				public string Message { get; set; }
			}

			public class Component
			{
				/// <summary>
				/// Unlike Version, Component and Platform have no parameterless constructor, so
				/// every instance needs an id and a name. Versions stays null until it is assigned.
				/// </summary>
				public Component(int id, string name)
				{
					Id = id;
					Name = name;
				}

				public int Id { get; set; }
				public string Name { get; set; }

				public virtual Version[] Versions { get; set; }
			}

			public class Platform
			{
				/// <summary>
				/// MinVersion is a plain string, and nothing here compares it with
				/// Version.VersionNumber. Components stays null until it is assigned.
				/// </summary>
				public Platform(string name, string minVersion)
				{
					Name = name;
					MinVersion = minVersion;
				}

				public string Name { get; set; }
				public string MinVersion { get; set; }

				public virtual Component[] Components { get; set; }
			}


		}

		public class Rpc
		{
			/// <summary>
			/// Command names passed to GetRestUri as its last path segment. Each StartSyncSession
			/// version has its own action, matching its own Params/Return pair.
			/// </summary>
			public class RestAction
			{
				public const string GetVersion = "getversion";
				public const string GetTimeUtc = "gettimeutc";
				public const string StartSyncSession = "startsyncsession";
				public const string StartSyncSessionV2 = "startsyncsessionv2";
				public const string StartSyncSessionV3 = "startsyncsessionv3";
				public const string GetDataAdjustList = "getdataadjustlist";
				public const string ConfirmDataAdjust = "confirmdataadjust";
				public const string ChangeState = "changestate";
				public const string CheckSyncProgress = "checksyncprogress";
				public const string RemoveDownloadFiles = "removedownloadfiles";
				public const string CompleteSyncSession = "completesyncsession";
				public const string GetKillSwitch = "getkillswitch";
				public const string GetDeviceDataRecovery = "getdevicedatarecovery";
				public const string SetDeviceDataRecoveryComplete = "setdevicedatarecoverycomplete";
			}

			/// <summary>
			/// The string values do not always match the constant names in case; for example,
			/// PlatformId holds the text PlatformID.
			/// </summary>
			public class RestParameter
			{
				public const string SessionID = "SessionID";
				public const string PlatformId = "PlatformID";
				public const string DeviceDataRecoveryId = "DeviceDataRecoveryId";
			}

			public class RemoveDownloadParams
			{
				public string SessionId { get; set; }
				public string DeviceSessionSecret { get; set; }
				public string[] FilePaths { get; set; }

				/// <summary>
				/// The array is stored by reference as given, with no null or empty check on
				/// FilePaths or the other arguments.
				/// </summary>
				public RemoveDownloadParams(string sessionId, string deviceSessionSecret, string[] filePaths)
				{
					SessionId = sessionId;
					DeviceSessionSecret = deviceSessionSecret;
					FilePaths = filePaths;
				}
			}

			public class StartSyncSessionParams
			{
				public string SessionId { get; set; }
				public string DeviceName { get; set; }
				public string DevicePassword { get; set; }
				public string DeviceDatabaseSource { get; set; }
				public string DeviceDatabaseInstance { get; set; }
				public string DeviceSerialNumber { get; set; }
				public string DeviceSyncVersion { get; set; }
				public string Parameters { get; set; }

				/// <summary>
				/// All eight values are stored without validation. The format of Parameters is not
				/// defined here.
				/// </summary>
				public StartSyncSessionParams(string sessionId, string deviceName, string devicePassword, string deviceDatabaseSource, string deviceDatabaseInstance, string deviceSerialNumber, string deviceSyncVersion, string parameters)
				{
					SessionId = sessionId;
					DeviceName = deviceName;
					DevicePassword = devicePassword;
					DeviceDatabaseSource = deviceDatabaseSource;
					DeviceDatabaseInstance = deviceDatabaseInstance;
					DeviceSerialNumber = deviceSerialNumber;
					DeviceSyncVersion = deviceSyncVersion;
					Parameters = parameters;
				}
			}

			public class StartSyncSessionReturn
			{
				public bool Success { get; set; }
				public string SyncParameters { get; set; }
				public string Message { get; set; }
				public string SessionSecret { get; set; }

				public StartSyncSessionReturn(bool success, string syncParameters, string message, string sessionSecret)
				{
					Success = success;
					SyncParameters = syncParameters;
					Message = message;
					SessionSecret = sessionSecret;
				}
			}

			public class StartSyncSessionParamsV2
			{
				public string SessionId { get; set; }
				public string DeviceName { get; set; }
				public string DevicePassword { get; set; }
				public string DeviceDatabaseSource { get; set; }
				public string DeviceDatabaseInstance { get; set; }
				public string DeviceSerialNumber { get; set; }
				public string DeviceSyncVersion { get; set; }
				public string Parameters { get; set; }
				/// <summary>
				/// Get-only, so unlike the other fields, IsRealTimeUpload can be set only through
				/// the constructor.
				/// </summary>
				public bool IsRealTimeUpload { get; }

				public StartSyncSessionParamsV2(string sessionId, string deviceName, string devicePassword, string deviceDatabaseSource, string deviceDatabaseInstance, string deviceSerialNumber, string deviceSyncVersion, string parameters, bool isRealTimeUpload)
				{
					SessionId = sessionId;
					DeviceName = deviceName;
					DevicePassword = devicePassword;
					DeviceDatabaseSource = deviceDatabaseSource;
					DeviceDatabaseInstance = deviceDatabaseInstance;
					DeviceSerialNumber = deviceSerialNumber;
					DeviceSyncVersion = deviceSyncVersion;
					Parameters = parameters;
					IsRealTimeUpload = isRealTimeUpload;
				}
			}

			public class StartSyncSessionReturnV2
			{
				public bool Success { get; set; }
				public string SyncParameters { get; set; }
				public string Message { get; set; }
				public string SessionSecret { get; set; }

				public StartSyncSessionReturnV2(bool success, string syncParameters, string message, string sessionSecret)
				{
					Success = success;
					SyncParameters = syncParameters;
					Message = message;
					SessionSecret = sessionSecret;
				}
			}

			public class StartSyncSessionParamsV3
			{
				public string SessionId { get; set; }
				public string DeviceName { get; set; }
				public string DevicePassword { get; set; }
				public string DeviceDatabaseSource { get; set; }
				public string DeviceDatabaseInstance { get; set; }
				public string DeviceSerialNumber { get; set; }
				public string DeviceSyncVersion { get; set; }
				public string Parameters { get; set; }
				/// <summary>
				/// Get-only, as in V2; IsUploadOnly and IsOvernight, by contrast, can be changed
				/// after construction.
				/// </summary>
				public bool IsRealTimeUpload { get; }
				public bool IsUploadOnly { get; set; }
				public bool IsOvernight { get; set; }

				/// <summary>
				/// The arguments put isOvernight before isUploadOnly, the reverse of the property
				/// declarations. Callers passing positional booleans must follow the constructor's
				/// order, or the two flags will be swapped.
				/// </summary>
				public StartSyncSessionParamsV3(string sessionId, string deviceName, string devicePassword, string deviceDatabaseSource, string deviceDatabaseInstance, string deviceSerialNumber, string deviceSyncVersion, string parameters, bool isRealTimeUpload, bool isOvernight, bool isUploadOnly)
				{
					SessionId = sessionId;
					DeviceName = deviceName;
					DevicePassword = devicePassword;
					DeviceDatabaseSource = deviceDatabaseSource;
					DeviceDatabaseInstance = deviceDatabaseInstance;
					DeviceSerialNumber = deviceSerialNumber;
					DeviceSyncVersion = deviceSyncVersion;
					Parameters = parameters;
					IsRealTimeUpload = isRealTimeUpload;
					IsOvernight = isOvernight;
					IsUploadOnly = isUploadOnly;
				}
			}

			/// <summary>
			/// Same four fields as StartSyncSessionReturn and StartSyncSessionReturnV2. The three
			/// separate types give each start action its own response type.
			/// </summary>
			public class StartSyncSessionReturnV3
			{
				public bool Success { get; set; }
				public string SyncParameters { get; set; }
				public string Message { get; set; }
				public string SessionSecret { get; set; }

				public StartSyncSessionReturnV3(bool success, string syncParameters, string message, string sessionSecret)
				{
					Success = success;
					SyncParameters = syncParameters;
					Message = message;
					SessionSecret = sessionSecret;
				}
			}

			public class ConfirmDataAdjustParams
			{
				public string SessionId { get; set; }
				/// <summary>
				/// DateTime carries a Kind, and nothing here forces ServerUtc to be UTC. Callers
				/// must supply a UTC value themselves.
				/// </summary>
				public DateTime ServerUtc { get; set; }

				public ConfirmDataAdjustParams(string sessionId, DateTime serverUtc)
				{
					SessionId = sessionId;
					ServerUtc = serverUtc;
				}
			}

			public class ChangeStateParams
			{
				public string SessionId { get; set; }
				/// <summary>
				/// SyncStateId is a plain int with no range check. StateParameters is free text
				/// stored as given.
				/// </summary>
				public int SyncStateId { get; set; }
				public string StateParameters { get; set; }

				public ChangeStateParams(string sessionId, int syncStateId, string stateParameters)
				{
					SessionId = sessionId;
					SyncStateId = syncStateId;
					StateParameters = stateParameters;
				}
			}

			public class CheckSyncProgressReturn
			{
				public int SyncStateId { get; set; }
				public string Progress { get; set; }
				/// <summary>
				/// PercentA and PercentB are unbounded ints; nothing here clamps them to 0–100.
				/// </summary>
				public int PercentA { get; set; }
				public int PercentB { get; set; }

				public CheckSyncProgressReturn(int syncStateId, string progress, int percentA, int percentB)
				{
					SyncStateId = syncStateId;
					Progress = progress;
					PercentA = percentA;
					PercentB = percentB;
				}
			}

			public class CompleteSyncSessionParams
			{
				public string SessionId { get; set; }
				/// <summary>
				/// Uses the LogLevel enum from the FieldViewSync.Client namespace.
				/// </summary>
				public LogLevel DeviceLogLevel { get; set; }

				public CompleteSyncSessionParams(string sessionId, LogLevel deviceLogLevel)
				{
					SessionId = sessionId;
					DeviceLogLevel = deviceLogLevel;
				}
			}

			public class GetKillSwitchParams
			{
				public int PlatformId { get; set; }

				public GetKillSwitchParams(int platformId)
				{
					PlatformId = platformId;
				}
			}

			/// <summary>
			/// Has only the implicit parameterless constructor, so its properties are set after
			/// creation. Nothing checks that RecoverFromUtc is earlier than RecoverToUtc.
			/// </summary>
			public class GetDeviceDataRecoveryReturn
			{
				public int DeviceDataRecoveryId { get; set; }
				public DateTime RecoverFromUtc { get; set; }
				public DateTime RecoverToUtc { get; set; }
			}

			/// <summary>
			/// Like GetDeviceDataRecoveryReturn, its id is assigned after construction, with no
			/// check that it is positive.
			/// </summary>
			public class SetDeviceDataRecoveryCompleteParams
			{
				public int DeviceDataRecoveryId { get; set; }
			}



		}
	}
}
