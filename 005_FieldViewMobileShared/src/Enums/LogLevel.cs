namespace FieldViewMobile.Shared.Enums
{
    public enum LogLevel
    {
        /// <summary>
        /// Lower values are more severe, with Hex the most detailed, so a threshold comparison
        /// keeps levels at or below it.
        /// </summary>
        None = 0,
        Temporary = 5,
        DesignError = 10,
        CriticalError = 20,
        Exception = 30,
        Error = 40,
        InterventionError = 42,
        RetriableError = 45,
        Warning = 50,
        DeveloperNote = 55,
        Suggestion = 57,
        Info = 60,
        Verbose = 65,
        Diagnostic = 67,
        SQL = 70,
        Data = 80,
        Hex = 90,
    }
}
