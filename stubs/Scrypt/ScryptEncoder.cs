// Stand-in for Scrypt.NET's ScryptEncoder (the package is not served). A stored hash reads
// "$s2$N$r$p$<base64 salt>$<base64 key>"; the key is derived again from the input with
// BouncyCastle's SCrypt and compared in constant time.
using System.Security.Cryptography;
using System.Text;
using Org.BouncyCastle.Crypto.Generators;

namespace Scrypt
{
    public class ScryptEncoder
    {
        public bool Compare(string password, string hashedPassword)
        {
            if (password == null || string.IsNullOrEmpty(hashedPassword)) return false;

            var parts = hashedPassword.Split('$');
            if (parts.Length != 7 || parts[0].Length != 0 || parts[1] != "s2") return false;

            if (!int.TryParse(parts[2], out var cost) || !int.TryParse(parts[3], out var blockSize) || !int.TryParse(parts[4], out var parallel))
                return false;

            byte[] salt, key;
            try
            {
                salt = Convert.FromBase64String(parts[5]);
                key = Convert.FromBase64String(parts[6]);
            }
            catch (FormatException)
            {
                return false;
            }

            var derived = SCrypt.Generate(Encoding.UTF8.GetBytes(password), salt, cost, blockSize, parallel, key.Length);
            return CryptographicOperations.FixedTimeEquals(derived, key);
        }
    }
}
