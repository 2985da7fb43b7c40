/*
 * Builds and queries a parameter string of name=value pairs joined by ';', sent with a server
 * state change. Empty is one shared instance, so changing it changes it for every holder.
 */
using static BRANELOR.Sync.Definitions;

namespace FieldViewSync.Client
{
    public class SyncParameters
    {
        private string _parameterString;

        public static readonly SyncParameters Empty = new SyncParameters();
        public static readonly string Bar = "|";
        public static readonly string Comma = ",";
        public static readonly string Semicolon = ";";

        public string ParameterString
        {
            get { return _parameterString; }
            set { _parameterString = value; }
        }

        public bool IsNotEmpty
        {
            get { return _parameterString.Length > 0; }
        }

        public SyncParameters(string parameterString)
        {
            _parameterString = parameterString;
        }

        public SyncParameters()
        {
            _parameterString = string.Empty;
        }

        public void Clear()
        {
            _parameterString = string.Empty;
        }

        /// <summary>
        /// Empty parameters are skipped, and the separator goes in only between entries: adding
        /// "A=1" then "B=2" with ";" gives "A=1;B=2".
        /// </summary>
        public void AddWithSeparator(string parameter, string separator)
        {
            if (parameter.Length == 0) return;
            
            AppendSeparatorIfNeeded(separator);

            _parameterString += parameter;
        }

        private void AppendSeparatorIfNeeded(string separator)
        {
            if (_parameterString.Length > 0) _parameterString += separator;
        }

        public string[] GetSyncParameterValues(SyncParameter parameter)
        {
            return GetSyncParameterValues(parameter.ToString());
        }

        /// <summary>
        /// Returns, in order, the values of entries whose text before the first '=' equals the
        /// name: "A=1;B=2;A=3" for A gives ["1","3"]. A value keeps only the text up to any second
        /// '=', and empty values are dropped.
        /// </summary>
        private string[] GetSyncParameterValues(string parameterName)
        {
            string[] stateParameterPairs = _parameterString.Split(';');
            int count = 0;

            for (int i = 0; i < stateParameterPairs.Length; i++)
            {
                var contents = stateParameterPairs[i];

                if (contents.Split('=')[0] == parameterName)
                {
                    count++;
                    // An entry that matches the name but has no '=' makes this index out of range
                    // and throws.
                    stateParameterPairs[i] = contents.Split('=')[1];
                    continue;
                }
                stateParameterPairs[i] = string.Empty;

            }

            var results = new string[count];

            count = 0;
            foreach (string s in stateParameterPairs)
            {
                if (s != string.Empty)
                {
                    results[count] = s;
                    count++;
                }
            }
            return results;
        }

        public bool IsRebuildBeforeChangeDetectionRequired() 
        {
         // Counts as required when at least one non-empty value is stored under the parameter's
         // enum name.
         return GetSyncParameterValues(SyncParameter.RebuildBeforeChangeDetection).Length > 0;
        }

        public bool IsRebuildAfterChangeDetectionRequired()
        {
            return GetSyncParameterValues(SyncParameter.RebuildAfterChangeDetection).Length > 0;
        }
    }
}
