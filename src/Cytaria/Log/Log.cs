namespace Cytaria.Log
{
    /// <summary>
    /// OperationDiagnostics, OperationMessage 를 기본으로 제공해줍니다.
    /// </summary>
    public static class Log
    {
        /// <summary>
        /// ProcessDiagnostics 를 리턴합니다.
        /// </summary>
        public static Diagnostics PD
        {
            // Each getter reads Instance on every call rather than caching it, so callers always
            // see the same object the logger class itself exposes.
            get { return ProcessDiagnostics.Instance; }
        }
        /// <summary>
        /// OperationDiagnostics 를 리턴합니다.
        /// </summary>
        public static Diagnostics OD
        {
            get { return OperationDiagnostics.Instance; }
        }

        /// <summary>
        /// ProcessMessage 를 리턴합니다.
        /// </summary>
        public static Diagnostics PM
        {
            get { return ProcessMessage.Instance; }
        }
        /// <summary>
        /// OperationMessage 를 리턴합니다.
        /// </summary>
        public static Diagnostics OM
        {
            // The Log class summary mentions only the two operation loggers, but all five loggers
            // are reachable here.
            get { return OperationMessage.Instance; }
        }

        /// <summary>
        /// EventLog 를 리턴합니다.
        /// </summary>
        public static Diagnostics El
        {
            // EventLog has no matching ILog extension, so this property is the only accessor for
            // it in these files.
            get { return EventLog.Instance; }
        }
    }
}
