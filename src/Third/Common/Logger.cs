/*
 * Gives static shortcuts to the Cytaria.Log singletons. The top-level properties return variants
 * that log without caller location, and Trace returns the Process and Operation variants that
 * append it.
 */
using System.Xml.XPath;
using System.Xml.Serialization;

using Cytaria.Log;

namespace Third.Common
{
    //! @class Logger
    //! @brief Logger wrapper
    static public class Logger
    {
        public static Diagnostics Process { get { return ProcessMessage.Instance; } }
        public static Diagnostics Operation { get { return OperationMessage.Instance; } }
        public static Diagnostics Event { get { return EventLog.Instance; } }
        public static Diagnostics Schedule { get { return ScheduleLog.Instance; } }

        static public class Trace
        {
            public static Diagnostics Process { get { return ProcessDiagnostics.Instance; } }
            public static Diagnostics Operation { get { return OperationDiagnostics.Instance; } }
        }
    }
}
