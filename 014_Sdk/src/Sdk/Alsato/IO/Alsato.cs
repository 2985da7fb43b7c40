/*
 * Static entry point that forwards identity, session, event tracking and guide calls to the native
 * NativeAlsato layer, first turning .NET dictionaries into Java-object dictionaries through
 * DictionaryHelper. Options can only come from AlsatoOptions.Builder.Build, since the options
 * constructor is private. Build attaches the MAUI bridge to the native builder: an AlsatoXamarin
 * wrapping a fresh AlsatoXamarinInternal. A null options argument to Setup gets a default Build,
 * so the bridge is still attached. The builder also switches managed logging through
 * AlsatoLogger.Enable as soon as SetDebugModeEnabled is called.
 */
using System;
using Android.App;
using Android.Runtime;
using Sdk.Alsato.IO;
using Sdk.Alsato.IO.Sdk.Xamarin;
using Java.Util;

namespace Sdk.Alsato.IO;

public static class Alsato
{
    /// <summary>
    /// Written by every AlsatoOptions.Builder.Build call; each call replaces it with a new
    /// instance, which is also the one held by that call's bridge.
    /// </summary>
    private static AlsatoXamarinInternal alsatoXamarinInternal;

    /// <summary>
    /// Each of these three properties reads the native value on every access; nothing is cached
    /// here.
    /// </summary>
    public static string DeviceId { get { return NativeAlsato.DeviceId; }}

    public static string VisitorId { get { return NativeAlsato.VisitorId; }}

    public static string AccountId { get { return NativeAlsato.AccountId; }}

    /// <summary>
    /// Entries with null or unsupported values are dropped by the conversion before the native
    /// call.
    /// </summary>
    public static void SetVisitorData(global::System.Collections.Generic.Dictionary<string, object> visitorData)
    {
        var data =  DictionaryHelper.ConvertToNativeDictionary(visitorData);
        if(data != null)
        {
            NativeAlsato.SetVisitorData(data);
        }
    }

    public static void SetAccountData(global::System.Collections.Generic.Dictionary<string, object> accountData)
    {
        var data = DictionaryHelper.ConvertToNativeDictionary(accountData);
        if(data != null)
        {
            NativeAlsato.SetAccountData(data);
        }
    }

    public static void Setup(Android.App.Application app, string appKey, AlsatoOptions options, IAlsatoPhasesCallbackInterface alsatoPhasesCallback)
    {
        // Logged through Android.Util.Log directly, so this warning appears even when debug
        // logging is off; the app argument is not used.
        Android.Util.Log.Warn("Alsato","Please call new API 'Setup(string appKey, Alsato.AlsatoOptions options, IAlsatoPhasesCallbackInterface alsatoPhasesCallback)' without passing the Android.App.Application");
        Setup(appKey, options, alsatoPhasesCallback);
    }

    public static void Setup(string appKey, AlsatoOptions options, IAlsatoPhasesCallbackInterface alsatoPhasesCallback)
    {
        // A null options value is replaced by a default Build so the native side still gets the
        // MAUI bridge and the scroll-change option.
        if( options == null )
        {
            var builder = new AlsatoOptions.Builder();
            options = builder.Build();
        }

        // Uses Application.Context, the process-wide Android context, in place of a
        // caller-supplied Application.
        NativeAlsato.Setup(Android.App.Application.Context, appKey, options.nativeOptions, alsatoPhasesCallback);
    }

    /// <summary>
    /// Null dictionaries reach the native call as empty dictionaries, not null, because the
    /// conversion always returns a dictionary.
    /// </summary>
    public static void StartSession(string visitorId, string accountId, global::System.Collections.Generic.Dictionary<string, object> visitorData, global::System.Collections.Generic.Dictionary<string, object> accountData) 
    {
        var account = DictionaryHelper.ConvertToNativeDictionary(accountData);
        var visitor = DictionaryHelper.ConvertToNativeDictionary(visitorData);
        NativeAlsato.StartSession(visitorId, accountId, visitor, account);
    }

    public static void EndSession() 
    {
        NativeAlsato.EndSession();
    }

    public static void SetDebugMode(bool isDebugModeEnabled) 
    {
        NativeAlsato.SetDebugMode(isDebugModeEnabled);
    }

    /// <summary>
    /// A null properties dictionary is sent as an empty one.
    /// </summary>
    public static void Track(string eventName, global::System.Collections.Generic.Dictionary<string, object> properties) 
    {
        var nativeProperties = DictionaryHelper.ConvertToNativeDictionary(properties);
        NativeAlsato.Track(eventName, nativeProperties);
    }
    
    public static void PauseGuides() => NativeAlsato.PauseGuides();
    public static void PauseGuides(bool dismissGuides) => NativeAlsato.PauseGuides(dismissGuides);

    public static void ResumeGuides() => NativeAlsato.ResumeGuides();

    public static void DismissVisibleGuides() => NativeAlsato.DismissVisibleGuides();

    /// <summary>
    /// Wraps the built native options; the private constructor means instances only come from
    /// Builder.Build.
    /// </summary>
    public class AlsatoOptions
    {
        internal NativeAlsato.AlsatoOptions nativeOptions;

        private AlsatoOptions(NativeAlsato.AlsatoOptions options)
        {
            nativeOptions = options;
        }

        public class Builder
        {
            internal NativeAlsato.AlsatoOptions.Builder nativeBuilder;
            /// <summary>
            /// Reference to the caller's dictionary from SetAdditionalOptions, kept so Build can
            /// merge it with the option Build adds itself.
            /// </summary>
            private global::System.Collections.Generic.Dictionary<string, global::Java.Lang.Object> callerAdditionalOptions;

            public Builder()
            {
                nativeBuilder = new NativeAlsato.AlsatoOptions.Builder();
            }

            /// <summary>
            /// Each call attaches a new bridge, stamps the .NET runtime version, merges additional
            /// options and only then builds the native options; it also replaces the static
            /// alsatoXamarinInternal.
            /// </summary>
            public AlsatoOptions Build()
            {
                alsatoXamarinInternal = new AlsatoXamarinInternal();
                var xamarin = new AlsatoXamarin(alsatoXamarinInternal);
                nativeBuilder.SetXamarinBridge(xamarin);
                nativeBuilder.SetPlatformVersion(Environment.Version.ToString());

                // Copies the caller's dictionary so adding the key below leaves it untouched; e.g.
                // a caller's {"a": x} reaches the native builder as {"a": x,
                // "isRespondToScrollChangeEventsForScreenId": true}, and a caller value for that
                // key is overwritten with true.
                var additionalOptions = callerAdditionalOptions != null
                    ? new global::System.Collections.Generic.Dictionary<string, global::Java.Lang.Object>(callerAdditionalOptions)
                    : new global::System.Collections.Generic.Dictionary<string, global::Java.Lang.Object>();
                // Always set here, merged with any options passed to SetAdditionalOptions before Build.
                additionalOptions["isRespondToScrollChangeEventsForScreenId"] = true;
                // Passed after any dictionary SetAdditionalOptions already gave the native
                // builder, so the merged copy is the later call.
                nativeBuilder.SetAdditionalOptions(additionalOptions);
                return new AlsatoOptions(nativeBuilder.Build());
            }

            public AlsatoOptions.Builder SetEnvironmentDebugOnly(string environment)
            {
                nativeBuilder.SetEnvironmentDebugOnly(environment);
                return this;
            }

            public AlsatoOptions.Builder SetIgnoreFirstOnCreate(bool ignoreFirstOnCreate)
            {
                nativeBuilder.SetIgnoreFirstOnCreate(ignoreFirstOnCreate);
                return this;
            }

            /// <summary>
            /// The dictionary is stored by reference, so changes the caller makes to it before
            /// Build are included in Build's merged copy.
            /// </summary>
            public AlsatoOptions.Builder SetAdditionalOptions(global::System.Collections.Generic.Dictionary<string, global::Java.Lang.Object> additionalOptions)
            {
                callerAdditionalOptions = additionalOptions;
                nativeBuilder.SetAdditionalOptions(additionalOptions);
                return this;
            }

            public AlsatoOptions.Builder SetDebugModeEnabled(bool isDebugModeEnabled)
            {
                // Changes the static AlsatoLogger switch at once, for all managed logging, even if
                // Build is never called.
                AlsatoLogger.Enable = isDebugModeEnabled;
                nativeBuilder.SetDebugModeEnabled(isDebugModeEnabled);
                return this;
            }

            public AlsatoOptions.Builder SetEnableAutoSessionEndDetection(bool enableAutoSessionEndDetection)
            {
                nativeBuilder.SetEnableAutoSessionEndDetection(enableAutoSessionEndDetection);
                return this;
            }

            public AlsatoOptions.Builder SetExcludeHiddenElementsWhileScanning(bool shouldExclude)
            {
                nativeBuilder.SetExcludeHiddenElementsWhileScanning(shouldExclude);
                return this;
            }
        }
    }
}
