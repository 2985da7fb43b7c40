/*
 * Collects column names and values for building SQL statements, storing each value boxed in a
 * string-keyed dictionary. Every Put overload funnels into AddOrUpdate and returns the same
 * instance, so calls can be chained, and the stored boxed values are what BindableSqlStatement
 * passes on as bind arguments.
 */
using System.Linq;
using System.Collections.Generic;

namespace FieldViewMobile.Shared.Utils.Database
{
    public class ContentValues
    {
        private readonly IDictionary<string, object> _dictionary;

        public ContentValues()
        {
            _dictionary = new Dictionary<string, object>();
        }

        public ContentValues Put(string key, string value)
        {
            return AddOrUpdate(key, value);
        }

        public ContentValues Put(string key, int value)
        {
            return AddOrUpdate(key, value);
        }

        public ContentValues Put(string key, long value)
        {
            return AddOrUpdate(key, value);
        }

        public ContentValues Put(string key, float value)
        {
            return AddOrUpdate(key, value);
        }

        public ContentValues Put(string key, double value)
        {
            return AddOrUpdate(key, value);
        }

        /// <summary>
        /// A null nullable double is stored as an explicit null entry rather than skipped, so the
        /// column still appears in a built statement.
        /// </summary>
        public ContentValues Put(string key, double? value)
        {
            return value.HasValue ? AddOrUpdate(key, value.Value) : PutNull(key);
        }

        public ContentValues Put(string key, bool value)
        {
            return AddOrUpdate(key, value);
        }

        public ContentValues Put(string key, byte value)
        {
            return AddOrUpdate(key, value);
        }

        public ContentValues Put(string key, byte[] value)
        {
            return AddOrUpdate(key, value);
        }

        public ContentValues PutNull(string key)
        {
            return AddOrUpdate(key, null);
        }

        /// <summary>
        /// Setting a key that already exists replaces its value: the last write wins and Count does
        /// not grow.
        /// </summary>
        private ContentValues AddOrUpdate(string key, object value)
        {
            if (_dictionary.ContainsKey(key))
                _dictionary[key] = value;
            else
                _dictionary.Add(key, value);

            return this;
        }

        /// <summary>
        /// Returns null both for a missing key and for a key stored through PutNull; the two cases
        /// can't be told apart here.
        /// </summary>
        public object Get(string key)
        {
            _dictionary.TryGetValue(key, out object value);

            return value;
        }

        public bool Any => _dictionary.Any();

        public int Count => _dictionary.Count;

        public ICollection<string> Keys => _dictionary.Keys;

        public ICollection<object> Values => _dictionary.Values;

        /// <summary>
        /// Produces "key=value" pairs joined by ", ", e.g. "A=1, B=x"; a null value prints as
        /// nothing after the equals sign.
        /// </summary>
        public override string ToString()
        {
            return string.Join(", ", _dictionary.Select(kv => $"{kv.Key}={kv.Value}"));
        }
    }
}
