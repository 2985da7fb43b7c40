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

        // The sync engine's names for the same scale (007/008). Status is the best outcome a sync
        // records, Success the best that still asks for a retry; Notice and worse go to the sync
        // log file, Reporting and worse to the sync screen.
        NONE = None,
        Fatal = Temporary, FATAL = Fatal,
        SEVERE = DesignError,
        MAJOR = CriticalError,
        Critical = Exception, CRITICAL = Critical,
        ERROR = Error, Err = Error, Failure = Error,
        MINOR = InterventionError,
        ALERT = RetriableError,
        Warn = Warning, WARN = Warn, Success = Warning,
        Status = DeveloperNote, Reporting = Status, UserDisplay = Status,
        Notice = Suggestion, NOTICE = Notice, Normal = Notice, UiMessages = Notice,
        INFO = Info, Information = Info, UiInfoMessages = Info,
        VERBOSE = Verbose, Trace = Verbose, Uri = Verbose, Performance = Verbose,
        DIAGNOSTIC = Diagnostic, HighDiagnostic = Diagnostic,
        DBQuery = SQL,
        MESSAGE = Data, Dev = Data, Development = Data, Finest = Data,
        DEBUG = Hex, Debug = DEBUG,
    }
}
