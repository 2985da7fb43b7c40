/*
 * Each algorithm exposes a read-only prefix and checks input against a known string.
 */
namespace FieldViewMobile.Droid.Utils.Validator
{
    interface IAlgorithm
    {
        string Prefix { get;  }
        bool IsValid(string known, string input);
    }
}
