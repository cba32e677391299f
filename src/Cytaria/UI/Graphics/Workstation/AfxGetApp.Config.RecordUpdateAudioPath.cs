/*
 * Collects the configuration key paths for a channel's audio recording settings. It adds the audio
 * input type key and the compression format key, then uses reflection over the compression section
 * to add the Audio.Format.Key of every sub-section that has one.
 */
using System;
using System.Collections.Generic;
using Third.Common.Application;

namespace Cytaria.UI.Graphics.Workstation
{
	#region AfxGetApp
	public sealed partial class AfxGetApp
	{
        public partial class Config
        {
            public static List<String> GetRecordUpdateAudioConfigPath(ChannelType channel)
            {
                // Because this is dynamic, members are resolved at runtime, so a channel whose
                // accessor lacks Audio or Compression throws here instead of failing to compile.
                dynamic configAccessor = channel.GetConfigAccessor();

                List<String> pathList = new List<String>();
                pathList.Add(configAccessor.Audio.InputType.Key);
                pathList.Add(configAccessor.Compression.Format.Key);

                // Properties without an Audio, Format or Key member are skipped silently.
                foreach (var compressionProperty in configAccessor.Compression.GetType().GetProperties())
                {
                    var compression = compressionProperty.GetValue(configAccessor.Compression);
                    var audioProperty = compression.GetType().GetProperty("Audio");
                    if (audioProperty != null)
                    {
                        var audio = audioProperty.GetValue(compression);
                        var formatProperty = audio.GetType().GetProperty("Format");
                        if (formatProperty != null)
                        {
                            var format = formatProperty.GetValue(audio);
                            var keyProperty = format.GetType().GetProperty("Key");
                            if (keyProperty != null)
                            {
                                // This value is bound at runtime, so Add succeeds only if the key
                                // is actually a string.
                                pathList.Add(keyProperty.GetValue(format));
                            }
                        }
                    }
                }
				// The two fixed keys come first, and the rest follow the order GetProperties
				// returns, which reflection does not guarantee.
				return pathList;
			}
        }
	}
	#endregion
}
