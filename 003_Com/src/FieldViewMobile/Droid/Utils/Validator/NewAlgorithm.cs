/*
 * Checks input against a stored scrypt hash and handles stored values whose prefix is 3.
 */
using Scrypt;

namespace FieldViewMobile.Droid.Utils.Validator
{
    class NewAlgorithm : IAlgorithm
    {
        public string Prefix { get => "3"; }

        public bool IsValid(string known, string input)
        {
            ScryptEncoder encoder = new ScryptEncoder();
            return encoder.Compare(input, known);
        }
    }
}
