using System;
using System.Collections.Generic;

namespace FieldViewSync
{
    /// <summary>
    /// The server's getdataadjustlist reply: updates to apply to the device database before the
    /// upload is built (e.g. after organisations were merged), and the server time to confirm.
    /// </summary>
    public class DataAdjustList
    {
        public List<DataAdjustItem> items = new List<DataAdjustItem>();

        public DateTime serverUtc;
    }

    /// <summary>
    /// UPDATE updateTable SET updateColumn = updateValue WHERE filterColumn = filterValue, and,
    /// when foreignKey is given, AND foreignKey IN (SELECT inKey FROM inTable WHERE inFilterColumn = inFilterValue).
    /// </summary>
    public class DataAdjustItem
    {
        public string updateTable;
        public string updateColumn;
        public string updateValue;
        public string filterColumn;
        public string filterValue;
        public string foreignKey = string.Empty;
        public string inKey;
        public string inTable;
        public string inFilterColumn;
        public string inFilterValue;
    }
}
