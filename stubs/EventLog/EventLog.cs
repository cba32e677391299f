// Stand-in for the Windows event log's overflow policy, as the updater (032 SysaTix.UpdaterForm)
// sets it when it opens its log. Mono's event logs keep no overflow policy and refuse to change it,
// which stopped the updater at its start; here the policy is kept with the log object. Entries
// are written by Mono's event log as before (kept in files when MONO_EVENTLOG_TYPE=local:<folder>).
using System.Diagnostics;

namespace SysaTix
{
    internal class EventLog : System.Diagnostics.EventLog
    {
        private OverflowAction _overflowAction = OverflowAction.OverwriteOlder;

        public new OverflowAction OverflowAction
        {
            get { return _overflowAction; }
        }

        public new void ModifyOverflowPolicy(OverflowAction action, int retentionDays)
        {
            _overflowAction = action;
        }
    }
}
