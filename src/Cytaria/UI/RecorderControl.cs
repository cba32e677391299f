/*
 * Looks up the channel's recorder through the Manager singleton and returns its status; null means
 * the manager instance or that recorder is absent.
 */
using Third.Common.Application;

namespace Cytaria.UI
{
    public class RecorderControl
    {
        public static Record.RecordStatus GetStatus(ChannelType channel)
        {
            var rm = Manager.Instance;
            if (rm != null)
            {
                var recorder = rm.GetRecorder(channel);
                if (recorder != null)
                {
                    return recorder.Status;
                }
            }
            return null;
        }
    }
}
