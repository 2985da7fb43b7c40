using System;
using System.Collections.Generic;
using System.Linq;
using BRANELOR.Framework;
using BRANELOR.Sync;
using BRANELOR.Sync.Client;
using static BRANELOR.Sync.Definitions;
using Newtonsoft.Json;
using Britetec.FieldView.Sync.Exceptions;
using FieldView.Sync;
using static FieldViewSync.Contracts;
using static FieldViewSync.Contracts.Rpc;
using FieldViewSync.Core.Enums;
using FieldViewSync.Client;
using FieldViewMobile.Shared.Enums;
using FieldViewSync.Core;

namespace FieldViewSync.Net
{
    /// <summary>
    /// Client that communicates with FV Server over HTTP(s) using Api only (no more idf file)
    /// </summary>
    public class RpcClientWebApi : RPCClient
    {
        /// <summary>
        /// Client that communicates with Field View server.
        /// </summary>
        private IHttpClient _client;

        /// <summary>
        /// Base url for composing urls for every request
        /// </summary>
        private Uri _baseUrl;
        
        /// <summary>
        /// Constructor
        /// </summary>
        public RpcClientWebApi()
        {
            // The base URL is built before the client so a bad server setting fails construction
            // before any HTTP client is resolved.
            _baseUrl = BuildBaseUrl();
            _client = CreateClient();
        }

        /// <summary>
        /// Clean up
        /// </summary>
        protected override void DisposeManagedResources()
        {
            // The client is released and nulled first, then the base class cleans up its own
            // resources.
            Disposable.DisposeAndNull(ref _client);
            base.DisposeManagedResources();
        }

        /// <summary>
        /// Builds base url
        /// </summary>
        /// <returns>base url</returns>
        private Uri BuildBaseUrl()
        {
            try
            {
                //get settings
                var settings = DiContainer.Resolve<IFieldViewSettings>();
                
                //add main path
                // The server address may carry a port ("host:5000").
                var uriBuilder = new UriBuilder(settings.Protocol + "://" + settings.SyncServer);
                // Path segments are appended in order; each ends with a slash so later relative
                // commands resolve under it rather than replacing the last segment.
                uriBuilder.Path += "Obretia.Sync/";
                
                //add functionality path
                uriBuilder.Path += "api/sync/";

                return uriBuilder.Uri;
            }
            catch (Exception e)
            {
                // Matched by type name, so only a malformed server setting gets the user-facing
                // log line; every failure is still rethrown.
                if (e.GetType().FullName == "System.UriFormatException")
                {
                    DiContainer.Resolve<ILogger>().Log(LogLevel.Critical, "There’s a problem with the Sync Server settings. Please go to Settings and ensure the Server has been selected and the Sync Server location is set.");
                }

                // Rethrown with the original stack so the constructor fails and no client exists
                // without a valid base URL.
                throw;
            }
        }

        /// <summary>
        /// Returns server version
        /// </summary>
        /// <returns>server version</returns>
        public override string GetVersion()
        {
            // No query arguments; the response body is deserialized straight into a string.
            return Get<string>("getversion", null);
        }

        /// <summary>
        /// Server's current UTC time
        /// </summary>
        /// <returns>Date and time of the server in UTC</returns>
        public override DateTime GetTimeUTC()
        {
            // The server time is taken as sent; callers should compare it against device time
            // rather than assume they agree.
            return Get<DateTime>("gettimeutc", null);
        }

        /// <summary>
        /// Starts sync session on server
        /// </summary>
        /// <param name="sessionID">sync session ID</param>
        /// <param name="deviceName">name of the device from which this sync is started</param>
        /// <param name="devicePassword">device password</param>
        /// <param name="deviceDatabaseSource">source database which will be synced with the server</param>
        /// <param name="deviceDatabaseInstance">instance of database which will be synced with the server (to be able to distinguish multiple instances of the database with same name)</param>
        /// <param name="deviceSerialNumber">serial number of the device</param>
        /// <param name="deviceSyncVersion">version of sync on client side</param>
        /// <param name="parameters">additional parameters (on return there might be data adjust list in string format)</param>
        /// <param name="message">information about result on error</param>
        /// <param name="sessionSecret">secret key of syn session</param>
        /// <param name="isRealTimeUpload">Is this sync part of a realtimeupload</param>
        /// <returns>sync session successfully started (if false message must be shown to user)</returns>
        public override bool StartSyncSession(string sessionID, string deviceName, string devicePassword, string deviceDatabaseSource, string deviceDatabaseInstance, string deviceSerialNumber, string deviceSyncVersion, ref string parameters, out string message, out string sessionSecret, bool isRealTimeUpload, bool isOvernight = false, bool isUploadOnly = false)
        {
            /*** Prepare paramters ***/
            var paramsObject = new StartSyncSessionParamsV3(
                sessionID,
                deviceName,
                devicePassword,
                deviceDatabaseSource,
                deviceDatabaseInstance,
                deviceSerialNumber,
                deviceSyncVersion,
                parameters,
                isRealTimeUpload,
                isOvernight,
                isUploadOnly);

            /*** Make the request ***/
            var returnObject = Post<StartSyncSessionReturnV3>("startsyncsessionv3", paramsObject);

            /*** Prepare return ***/
            parameters = returnObject.SyncParameters;
            // Message and secret are copied even on failure so the caller can show the message
            // when Success is false.
            message = returnObject.Message;
            sessionSecret = returnObject.SessionSecret;

            // The returned parameters may now hold the data adjust list in string form, replacing
            // what was passed in.
            return returnObject.Success;
        }

        /// <summary>
        /// returns data adjust list for given session
        /// </summary>
        public override DataAdjustList GetDataAdjustList(string sessionID)
        {
            // Sent as a query argument; the value is URL-encoded in CreateRequestUrl.
            var args = new Dictionary<string, string>();
            args.Add("SessionID", sessionID);

            return Get<DataAdjustList>("getdataadjustlist", args);
           
        }

        /// <summary>
        /// confirms (transfers) data adjust with server (called right after device successfully DataAdjust)
        /// </summary>
        /// <param name="sessionID">sync session ID</param>
        public override bool ConfirmDataAdjust(string sessionID, DateTime serverUtc)
        {
            // The server time is sent back so the server can tie the confirmation to the adjust it
            // handed out.
            var paramsObject = new ConfirmDataAdjustParams(sessionID, serverUtc);
            return Post<bool>("confirmdataadjust", paramsObject);
        }

        /// <summary>
        /// Changes state of current sync session/client
        /// </summary>
        /// <param name="sessionID">sync session</param>
        /// <param name="syncState">sync state</param>
        /// <param name="stateParameters">some parameters for this sync state</param>
        /// <returns>state changed</returns>
        public override bool ChangeState(string sessionID, SyncState syncState, string stateParameters)
        {
            // The state goes over the wire as its integer value, so enum numbering must match the
            // server.
            var paramsObject = new ChangeStateParams(sessionID, (int)syncState, stateParameters);
            return Post<bool>("changestate", paramsObject);
        }

        /// <summary>
        /// Gets progress of sync from the server
        /// </summary>
        /// <param name="sessionID">sync session ID</param>
        /// <param name="progress">progress info recorded for the sync session</param>
        /// <param name="percentA">the percentage complete of the first layer of responsibility (step) in the sync</param>
        /// <param name="percentB">the percentage complete of the second layer of responsibility (step) in the sync</param>
        /// <returns>last recorded/set sync state on the server</returns>
        public override SyncState CheckSyncProgress(string sessionID, out string progress, out int percentA, out int percentB)
        {
            var args = new Dictionary<string, string>();
            args.Add("SessionID", sessionID);

            // The state comes back as an integer and is cast without range checks; an unknown id
            // yields an undefined SyncState.
            var returnObject = Get<CheckSyncProgressReturn>("checksyncprogress", args);
            
            progress = returnObject.Progress;
            percentA = returnObject.PercentA;
            percentB = returnObject.PercentB;

            return (SyncState)returnObject.SyncStateId;
        }

        /// <summary>
        /// Remove download files
        /// </summary>
        /// <param name="sessionID">sync session ID</param>
        /// <param name="deviceSessionSecret">secret device session key sent by server in StartSyncSession</param>
        /// <param name="filePaths">list of files to be removed</param>
        /// <returns>all list files removed</returns>
        public override bool RemoveDownloadFiles(string sessionID, string deviceSessionSecret, string[] filePaths)
        {
            // The session secret from StartSyncSession must be passed so the server accepts the
            // removal.
            var paramsObject = new RemoveDownloadParams(sessionID, deviceSessionSecret, filePaths);
            return Post<bool>("removedownloadfiles", paramsObject);
        }

        /// <summary>
        /// Completes current sync session on server
        /// </summary>
        /// <param name="sessionId">id of sync session</param>
        /// <param name="deviceLogLevel">log level on the device</param>
        /// <returns>log level returned by the server</returns>
        public override LogLevel CompleteSyncSession(string sessionId, LogLevel deviceLogLevel)
        {
            var paramsObject = new CompleteSyncSessionParams(sessionId, deviceLogLevel);
            // The server replies with a bare integer that is cast to LogLevel, so both sides must
            // share the numbering.
            return (LogLevel)Post<int>("completesyncsession", paramsObject);
        }

        public override string CheckConnection()
        {
            throw new System.NotImplementedException("story2795");
        }

        /// <summary>
        /// Get killswitch data from DB
        /// </summary>
        /// <param name="platform">Platform for calling iOS or Android</param>
        public override KillSwitch GetKillSwitch(Platform platform)
        {
            // Sent as the enum's integer, e.g. a platform value of 2 becomes PlatformID=2.
            var intPlatform = (int)platform;
            var args = new Dictionary<string, string>();
            args.Add("PlatformID", intPlatform.ToString());

            return Get<KillSwitch>("getkillswitch", args);
        }

        public override GetDeviceDataRecoveryReturn GetDeviceDataRecovery()
        {
            return Get<GetDeviceDataRecoveryReturn>("getdevicedatarecovery", null);
        }

        public override void SetDeviceDataRecoveryComplete(int deviceDataRecoveryId)
        {
            var paramsObject = new SetDeviceDataRecoveryCompleteParams()
                { DeviceDataRecoveryId = deviceDataRecoveryId };
            // The boolean result is discarded; only an HTTP error status surfaces, as
            // ServerErrorException.
            Post<bool>("setdevicedatarecoverycomplete", paramsObject);
        }

        /// <summary>
        /// Executes Get web request and returns result T.
        /// </summary>
        /// <typeparam name="T">type of result expected T</typeparam>
        /// <param name="command">relative path after base path</param>
        /// <param name="args">arguments in web request</param>
        /// <returns>result</returns>
        private T Get<T>(string command, Dictionary<string, string> args)
        {
            // Arguments become query string parameters; Get never sends a body.
            var uri = CreateRequestUrl(command, args);

            // Request and response are both disposed once the body has been read and deserialized.
            using (var request = DiContainer.Resolve<IHttpRequestMessageFactory>().Create(HttpMethod.Get, uri))
            using (var response = _client.SendRequest(request))
            {
                // Must run before reading the body so error pages are never deserialized as T.
                CheckResponse(response);
                
                //read respose
                var stringResponse = response.ReadAsString();

                //deserialize object and return
                return JsonConvert.DeserializeObject<T>(stringResponse);
            }
        }

        private Uri CreateRequestUrl(string command, Dictionary<string, string> args)
        {
            //COMPOSE URL
            var uriBuilder = new UriBuilder(_baseUrl);

            //append command
            uriBuilder.Path += command;

            //append args
            if (args != null)
            {
                if (args.Any())
                {
                    foreach (var arg in args)
                    {
                        // Only values are encoded, not keys, and every pair ends with '&', e.g.
                        // SessionID=a%20b& for a value of "a b".
                        uriBuilder.Query += String.Format("{0}={1}&", arg.Key, System.Net.WebUtility.UrlEncode(arg.Value));
                    }
                }
            }

            // With null or empty args the URL is just the base plus the command, with no query.
            return uriBuilder.Uri;
        }

        /// <summary>
        /// Executes Post web request and returns result T.
        /// </summary>
        /// <typeparam name="T">Type of result expected T</typeparam>
        /// <param name="command">relative path after base path</param>
        /// <param name="parameters">post parameters</param>
        /// <returns>result object on with record(s)</returns>
        private T Post<T>(string command, object parameters)
        {
            // Relative resolution keeps the command under the base path only because the base path
            // ends with a slash.
            using (var request = DiContainer.Resolve<IHttpRequestMessageFactory>().Create(HttpMethod.Post, new Uri(_baseUrl, command)))
            {
                // The whole parameter object is serialized as the JSON body.
                request.SetJsonContent(parameters);

                using (var response = _client.SendRequest(request))
                {
                    // A non-success status throws before the body is read.
                    CheckResponse(response);

                    //read respose
                    var stringResponse = response.ReadAsString();

                    //deserialize object and return
                    return JsonConvert.DeserializeObject<T>(stringResponse);
                }
            }
        }

        /// <summary>
        /// Creates the http client with the default and security headers
        /// </summary>
        /// <returns>http client</returns>
        private IHttpClient CreateClient()
        {
            //create http web request
            var client = DiContainer.Resolve<IHttpClient>();
            
            //header
            client.AddDefaultRequestHeader("Accept", "application/json");
            // Headers are set once on the shared client, so every later request carries them.
            AppendSecurityHeaders(client);

            return client;
        }

        /// <summary>
        /// Method for appending auth and security headers to rpc client
        /// </summary>
        /// <param name="client">rpc client instance</param>
        private static void AppendSecurityHeaders(IHttpClient client)
        {
            // Device authorization is sent as a default header rather than per request.
            client.AppendDeviceAuthorizationHeader();
        }
        
        /// <summary>
        /// If invalid or ServerErrorException will be thrown
        /// </summary>
        private void CheckResponse(IHttpResponseMessage response)
        {
            //response was successful or not
            if (!response.IsSuccessStatusCode)
            {
                // The status code and reason are kept so callers can tell server rejections from
                // transport faults.
                throw new ServerErrorException(response.StatusCode, response.ReasonPhrase);
            }
        }
    }
}
