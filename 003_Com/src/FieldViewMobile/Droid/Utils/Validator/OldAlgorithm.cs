/*
 * Checks input against a stored SHA-1 hex digest and handles stored values whose prefix is 2. The
 * input is encoded as UTF-16 little-endian, hashed, and written out as uppercase hex. That hex is
 * then compared as a string with the stored value.
 */
using Com.Obratra.Fieldview.Util;
using Com.Obratra.Fieldview.Util.Telemetry;
using Java.IO;
using Java.Lang;
using Java.Security;
using System;
using System.Linq;
using System.Text;
using Exception = System.Exception;
using Object = Java.Lang.Object;

namespace FieldViewMobile.Droid.Utils.Validator
{
    class OldAlgorithm : IAlgorithm
    {
        private static readonly string SHA1_HASH_NAME = "SHA1";
        private static readonly string CHARSET = "UTF-16LE";
        public string Prefix { get => "2"; }

        public bool IsValid(string known, string input)
        {
            string hash = null;
            try
            {
                byte[] password = new Java.Lang.String(input).GetBytes(CHARSET);
                MessageDigest md = MessageDigest.GetInstance(SHA1_HASH_NAME);
                byte[] passwordHash = md.Digest(password);
                Java.Lang.StringBuilder sb = new Java.Lang.StringBuilder("");
                foreach (var b in passwordHash)
                {
                    // %X of a Java Byte drops leading zeros and treats negative bytes as unsigned,
                    // so 0x0A becomes "A" and 0xFF becomes "FF". The stored hex must use the same
                    // form.
                    var hex = Java.Lang.String.Format("%X", new Object[] { new Java.Lang.Byte((sbyte)b) });
                    sb.Append(hex);
                }
                hash = sb.ToString();
            }
            catch (NoSuchAlgorithmException ex)
            {
                TelemetryHelper.ReportException(this.GetType().Name, ex);
            }
            catch (UnsupportedEncodingException ex)
            {
                TelemetryHelper.ReportException(this.GetType().Name, ex);
            }
            // If either exception was caught, hash is still null when it is compared.
            return StringUtils.Equals(known, hash);
        }
    }
}
