using Com.Obratra.Fieldview.Model;

namespace FieldViewMobile.Droid.Utils.Validator
{
    /// <summary>
    /// Outcome of Validator.Validate: the input matches the stored hash, does not, or the stored
    /// hash has no prefix that an algorithm knows.
    /// </summary>
    enum ValidationResult
    {
        Valid,
        Invalid,
        Unsupported
    }

    /// <summary>
    /// Told the outcome once ValidateAsyncTask has checked a user's password.
    /// </summary>
    interface IValidationListener
    {
        void OnValidationResult(User user, ValidationResult result);
    }
}
