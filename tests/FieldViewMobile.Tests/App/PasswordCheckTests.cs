using Com.Obratra.Fieldview.Security;
using FieldViewMobile.Droid.Utils.Validator;
using Xunit;

namespace FieldViewMobile.Tests.App
{
    /// <summary>The password checks: the hash algorithm that Java takes from the started app's container, and the old SHA-1 validator.</summary>
    [Collection("App")]
    public class PasswordCheckTests
    {
        // Made with Python's hashlib.scrypt (N=1024, r=8, p=1) for the password "Field-View1".
        private const string StoredScrypt = "$s2$1024$8$1$AAECAwQFBgcICQoLDA0ODxAREhMUFRYXGBkaGxwdHh8=$aOeSEKf8LfRisqvhZXzbT++02V3biOFbUmjqM9MLRGw=";

        // SHA-1 of the UTF-16LE password, each byte as upper-case hex without zero padding.
        private const string StoredSha1 = "2.C4A9A3997D420B6D1CDA94F1CF12A3E41A977";

        [Fact]
        public void TheScryptAndTheOldSha1HashesAreChecked()
        {
            var algorithm = StartedApp.Resolve<IPasswordHashAlgorithm>();
            Assert.Equal("3", algorithm.Prefix);
            Assert.True(algorithm.IsValid(StoredScrypt, "Field-View1"));
            Assert.False(algorithm.IsValid(StoredScrypt, "field-view1"));

            var validator = new Validator();
            Assert.Equal(ValidationResult.Valid, validator.Validate("Field-View1", StoredSha1));
            Assert.Equal(ValidationResult.Invalid, validator.Validate("Field-View2", StoredSha1));
            Assert.Equal(ValidationResult.Unsupported, validator.Validate("Field-View1", "9.ABC"));
        }
    }
}
