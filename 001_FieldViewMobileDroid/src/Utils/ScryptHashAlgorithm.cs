/*
 * Plugs scrypt into the password-hash interface: IsValid asks ScryptEncoder whether the input
 * matches the stored hash, and Prefix reports "3".
 */
using System;
using Com.Obratra.Fieldview.Security;
using Scrypt;

namespace FieldViewMobile.Droid.Utils
{
    class ScryptHashAlgorithm : Java.Lang.Object, IPasswordHashAlgorithm
    {
        public ScryptHashAlgorithm()
        {
        }
        public string Prefix => "3";

        public bool IsValid(string passwordHash, string input)
        {
            ScryptEncoder encoder = new ScryptEncoder();
            return encoder.Compare(input, passwordHash);
        }
    }
}
