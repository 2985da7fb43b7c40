/*
 * Declares an empty public class with no members or behaviour.
 */
namespace FieldViewSync.Client.MauiLib;

public class PlatformClass1
{
}
