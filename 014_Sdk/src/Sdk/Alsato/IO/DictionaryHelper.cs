/*
 * Converts .NET property dictionaries into dictionaries of Java objects for the native SDK, entry
 * by entry. Null values are skipped silently; DateTime becomes Unix seconds, IList<object> becomes
 * a Java ArrayList, and int, bool, double, float, long and string go through Java.Lang.Object's
 * implicit conversions. Anything else is dropped with an error log, which like every log here only
 * appears when debug mode is on. The result is never null: a null input gives an empty dictionary.
 */
using System;
using System.Collections.Generic;
using Java.Lang;
using Java.Util;
using static Sdk.Alsato.IO.AlsatoLogger;

namespace Sdk.Alsato.IO;

static class DictionaryHelper
{
    internal static Dictionary<string, global::Java.Lang.Object> ConvertToNativeDictionary(Dictionary<string, object> input)
    {
        var result = new Dictionary<string, global::Java.Lang.Object>();
        if (input != null)
        {
            foreach (var item in input)
            {
                var value = item.Value;
                if (value != null)
                {
                    var key = item.Key;
                    if (value is DateTime dateTime)
                    {
                        try {
                            // The cast to DateTimeOffset uses a zero offset for Utc values and the
                            // local offset otherwise, so only the instant is kept; a Utc value 10
                            // seconds after the Unix epoch becomes 10.
                            var javaValue = ConvertToNativeObject(((DateTimeOffset)dateTime).ToUnixTimeSeconds());
                            result.Add(key, javaValue);
                            continue;
                        } catch (System.Exception e) {
                            // If the conversion throws, the entry is dropped after this log.
                            Error("Failed to convert DayTime value: " + value + " exception: " + e);
                        }
                    }
                    else if (value is IList<object> arr)
                    {
                        // Only values typed as IList<object> get here; a List<int> does not match,
                        // falls to the last branch and is dropped because ConvertToNativeObject
                        // has no case for it.
                        var nativeArray = ConvertToNativeArray(arr);
                        if (nativeArray != null)
                        {
                            result.Add(key, nativeArray);
                        }
                        else
                        {
                            Error("Couldn't convert IList param for key " + key + ".");
                        }

                        continue;
                    }
                    else
                    {
                        var convertObject = ConvertToNativeObject(value);
                        if(convertObject != null)
                        {
                            result.Add(key, convertObject);
                        }
                        else
                        {
                            Error("Couldn't convert object param for key " + key + ".");
                        }
                        continue;
                    }
                }
            }
        }

        // Logs only when a non-empty input produced nothing; e.g. {"a": null} gives an empty
        // result and this log, even though the null skip itself is silent.
        if(input != null && input.Count > 0 && result.Count == 0)
        {
            Error("Dictionary conversion failed");
        }

        return result;
    }

    /// <summary>
    /// Null items are skipped silently and unsupported ones, including nested lists and DateTime
    /// values, are dropped with a log. An empty outcome, also from an empty input list, returns
    /// null so the caller drops the key.
    /// </summary>
    private static ArrayList ConvertToNativeArray<T>(IList<T> input)
    {
        var result = new ArrayList();
        foreach (var item in input)
        {
            if (item != null)
            {
                var value = ConvertToNativeObject(item);
                if (value != null)
                {
                    result.Add(value);
                }
                else
                {
                    Error("object is null");
                }
            }
        }

        if(result.Size() == 0)
        {
            Error("array conversion failed");
            return null;
        }

        return result;
    }

    /// <summary>
    /// Matches exact boxed types in this order; other numerics such as short, byte or decimal
    /// return null.
    /// </summary>
    private static Java.Lang.Object ConvertToNativeObject(object value)
    {
        if (value == null)
        {
            return null;
        }

        if (value is int)
        {
            return (int) value;
        }

        if (value is bool)
        {
            return (bool) value;
        }

        if (value is double)
        {
            return (double) value;
        }

        if (value is float)
        {
            return (float) value;
        }

        if (value is long)
        {
            return (long) value;
        }

        if (value is string)
        {
            return (string) value;
        }

        return null;
    }
}
