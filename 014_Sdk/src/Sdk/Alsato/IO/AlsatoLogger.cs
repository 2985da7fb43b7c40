/*
 * Writes to the Android log under one fixed tag, but only while the static Enable switch is on; it
 * starts off and AlsatoOptions.Builder.SetDebugModeEnabled sets it. The exception overloads fold
 * the message, exception message and stack trace into one string and pass it to the plain
 * overloads.
 */
using System;
using Android.Util;

namespace Sdk.Alsato.IO;

static class AlsatoLogger
{
    private const string Tag = "AlsatoMAUI"; 
    
    static AlsatoLogger()
    {
        Enable = false;
    }
    
    internal static bool Enable { get; set; }
    internal static void Info(string message)
    {
        if(AlsatoLogger.Enable)
            Log.Info(AlsatoLogger.Tag, message);
    }

    internal static void Warn(string message)
    {
        if(AlsatoLogger.Enable)
            Log.Warn(AlsatoLogger.Tag, message);
    }

    /// <summary>
    /// ex must be non-null while logging is enabled, since its Message and StackTrace are read.
    /// </summary>
    internal static void Warn(string message, Exception ex)
    {
        if(AlsatoLogger.Enable)
            AlsatoLogger.Warn(string.Format("{0}\nError Message: {1}\nStack: {2}.", message, ex.Message, ex.StackTrace));
    }

    internal static void Error(string message)
    {
        if(AlsatoLogger.Enable)
            Log.Error(AlsatoLogger.Tag, message);
    }

    internal static void Error(string message, Exception ex)
    {
        if(AlsatoLogger.Enable)
            AlsatoLogger.Error(string.Format("{0}\nError Message: {1}\nStack: {2}.", message, ex.Message, ex.StackTrace));
    }
}
