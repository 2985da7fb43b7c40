/*
 * Checks an input against a stored value written as a prefix, a dot and a value. The prefix picks
 * the algorithm that checks it.
 */
using Com.Obratra.Fieldview.Util;
using System;
using System.Collections.Generic;
using System.Linq;

namespace FieldViewMobile.Droid.Utils.Validator
{
    class Validator
    {
        private readonly List<IAlgorithm> algorithms;

        public Validator()
        {
            algorithms = new List<IAlgorithm>();
            algorithms.Add(new OldAlgorithm());
            algorithms.Add(new NewAlgorithm());
        }

        public ValidationResult Validate(string input, string known)
        {
            // Any stored value that does not split into exactly two parts is reported as
            // Unsupported.
            string[] split = StringUtils.SafeSplit(known, @"\.", 2);
            if (split.Length != 2)
            {
                return ValidationResult.Unsupported;
            }

            string prefix = split[0];
            string valueKnown = split[1];

            // Prefixes are matched exactly: "2" selects the SHA-1 check, "3" the scrypt check, and
            // any other prefix is Unsupported.
            IAlgorithm algorithm = algorithms.FirstOrDefault(x => x.Prefix.Equals(prefix));
            if (algorithm == null)
            {
                return ValidationResult.Unsupported;
            }

            if (!algorithm.IsValid(valueKnown, input))
            {
                return ValidationResult.Invalid;
            }

            return ValidationResult.Valid;
        }
    }
}
