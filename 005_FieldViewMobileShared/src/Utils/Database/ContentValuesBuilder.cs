/*
 * Collects column values for a ContentValues row. A null value is always ignored; an empty or
 * default-looking value is left out on insert and written as NULL when the builder was made with
 * isUpdate true.
 */
namespace FieldViewMobile.Shared.Utils.Database
{
    /// <summary>
    /// <see cref="ContentValuesBuilder"/> makes the building of <see cref="ContentValues"/>
    /// a little more simple by providing methods to handle default value checking.
    /// </summary>
    public class ContentValuesBuilder
    {
        public readonly ContentValues Values = new();

        private readonly bool _isUpdate;

        public ContentValuesBuilder(bool isUpdate = false)
        {
            _isUpdate = isUpdate;
        }

        public ContentValuesBuilder AddValueIfNotEmpty(string columnName, object value)
        {
            // Numbers count as empty when their text is "0", other values when their text is "".
            // Example: 0 for a numeric column becomes NULL on an update and is left out on an
            // insert.
            var emptyValue = value.IsNumericType() ? "0" : "";

            AddValueIfNotEmpty(columnName, value, emptyValue);

            return this;
        }

        public ContentValuesBuilder AddValueIfNotEmpty(string columnName, object value, object emptyValue)
        {
            if (value != null)
            {
                string valueString = value.ToString();
                string emptyValueString = emptyValue.ToString();

                // The comparison uses ToString text, so an emptyValue of 0 also matches the string
                // "0".
                if (!string.IsNullOrEmpty(valueString) && !valueString.Equals(emptyValueString))
                {
                    Values.Put(columnName, valueString);
                }
                else if (_isUpdate)
                {
                    Values.PutNull(columnName);
                }
            }

            return this;
        }

        /// <summary>
        /// A null value is replaced by defaultValue, which may itself be null; any other value is
        /// stored as its ToString text.
        /// </summary>
        public ContentValuesBuilder AddValue(string columnName, object value, string defaultValue)
        {
            string valueString;
            if (defaultValue != null)
            {
                valueString = value != null ? value.ToString() : defaultValue;
            }
            else
            {
                valueString = value != null ? value.ToString() : defaultValue;
            }

            Values.Put(columnName, valueString);

            return this;
        }
    }
}
