/*
 * Copies per-channel audio settings (display scale, 16 gain values, monitor output choice) and the
 * shared reference level between an AudioSettingItem and config entries. Config keys come from a
 * dynamically typed accessor for the channel, and any binding failure becomes an empty key.
 * Loading is all-or-nothing: a new item is filled step by step and discarded as null if any step
 * fails. The save methods return false only for a null item, ChannelType.None or an empty key.
 */
using System;
using System.Collections.Generic;
using Cytaria.UI;
using Third.Common.Application;

namespace Cytaria.UI.Graphics.Workstation
{
	partial class AfxGetApp
	{
		public partial class Config
		{
			public static AfxGetApp.Config.AudioSettingItem LoadAudioSettingItem(ChannelType type)
			{
				AfxGetApp.Config.AudioSettingItem result = new AfxGetApp.Config.AudioSettingItem();
				result.ChannelType = type;
				// Steps run in this order and stop at the first failure, so callers never receive
				// a partly filled item.
				if (!LoadAudioDisplayScaleMode(type, ref result))
					return null;
				if (!LoadAudioGain(type, ref result))
					return null;
				if (!LoadAudioMonitorOut(type, ref result))
					return null;
				if (!LoadAudioReferenceLevel(ref result))
					return null;
				if (type.IsRecorderChannel())
				{
					try
					{
						// A channel whose accessor lacks Audio.InputType throws a binder exception
						// here, which is swallowed so AudioInputType keeps its default.
						result.AudioInputType = ((dynamic)type.GetConfigAccessor()).Audio.InputType.Value;
					}
					catch (Microsoft.CSharp.RuntimeBinder.RuntimeBinderException)
					{ }
					// This read is outside the try, so its exceptions reach the caller instead of
					// producing null.
					result.AudioInputFormat = type.GetRecordAudioFormat().Format;
				}
				return result;
			}

			private static bool LoadAudioDisplayScaleMode(ChannelType type, ref AfxGetApp.Config.AudioSettingItem audioItem)
			{
				if (audioItem == null)
					return false;
				var key = GetAudioDisplayScaleBaseKey(type);
				try
				{
					// Any exception from reading or converting the value is reported as false.
					audioItem.SetAudioDisplayScaleType(GetValue(key));
				}
				catch
				{
					return false;
				}
				return true;
			}

			private static bool LoadAudioReferenceLevel(ref AfxGetApp.Config.AudioSettingItem audioItem)
			{
				if (audioItem == null)
					return false;
				// The reference level is one global setting, so no channel type is needed.
				var key = CONFIG_General_AudioReference;
				try
				{
					audioItem.SetAudioReferenceLevel(GetValue(key));
				}
				catch
				{
					return false;
				}
				return true;
            }

            

            private static bool LoadAudioGain(ChannelType type, ref AfxGetApp.Config.AudioSettingItem audioItem)
			{
				if (audioItem == null)
					return false;
				var key = GetAudioGainBaseKey(type);
				if (key == "")
					return false;
				try
				{
					// Entries are read as "{key}/0" through "{key}/15" and parsed with the app
					// culture; a bad number or a GainValues array shorter than 16 throws and
					// yields false.
					for (int i = 0; i < 16; i++)
						audioItem.GainValues[i] = System.Convert.ToDouble(GetValue($"{key}/{i}"), Cytaria.UI.Config.Culture);
				}
				catch
				{
					return false;
				}
				return true;
			}

			internal static string GetAudioGainBaseKey(ChannelType ch)
			{
				try
				{
					// Returns the accessor's Audio.Gain.Key, or string.Empty when the accessor is
					// null or binding fails; callers treat empty as "no gain settings".
					dynamic accessor = ch.GetConfigAccessor();
					if (accessor != null)
					{
						return accessor.Audio.Gain.Key;
					}
				} catch (Exception)
				{
					// no-op
				}
				return string.Empty;
			}

			internal static string GetAudioMonitorOutBaseKey(ChannelType ch)
			{
				try
				{
					dynamic accessor = ch.GetConfigAccessor();
					if (accessor != null)
					{
						return accessor.Audio.MonitorOut.Key;
					}
				} catch (Exception)
				{
					// no-op
				}
				return string.Empty;
			}

			internal static string GetAudioDisplayScaleBaseKey(ChannelType ch)
			{
				try
				{
					dynamic accessor = ch.GetConfigAccessor();
					if (accessor != null)
					{
						return accessor.Audio.DisplayScale.Key;
					}
				} catch (Exception)
				{
					// no-op
				}
				return string.Empty;
			}

			public static bool SaveAudioGain(AfxGetApp.Config.AudioSettingItem audioItem)
			{
				if (audioItem == null)
					return false;
				var type = audioItem.ChannelType;
				if (type == ChannelType.None)
					return false;
				var key = GetAudioGainBaseKey(type);
				if (key == "")
					return false;
				// Writes with the same culture used when loading so values round-trip; there is no
				// try, so GetItem exceptions propagate.
				for (int i = 0; i < 16; i++)
					GetItem(key + "/" + i).Value = audioItem.GainValues[i].ToString(Cytaria.UI.Config.Culture);
				return true;
			}

			private static bool LoadAudioMonitorOut(ChannelType type, ref AfxGetApp.Config.AudioSettingItem audioItem)
			{
				if (audioItem == null)
					return false;
				var key = GetAudioMonitorOutBaseKey(type);
				if (key == "")
					return false;
				try
				{
					// Candidates are appended to the item's list before the current selection is
					// read.
					audioItem.MonitorOutSelections.AddRange(GetItem(key).Candidates);
					audioItem.MonitorOutSelectValue = GetValue(key);
				}
				catch
				{
					return false;
				}
				return true;
			}

			public static bool SaveAudioMonitorOut(AfxGetApp.Config.AudioSettingItem audioItem)
			{
				if (audioItem == null)
					return false;
				var type = audioItem.ChannelType;
				if (type == ChannelType.None)
					return false;
				var key = GetAudioMonitorOutBaseKey(type);
				if (key == "")
					return false;
				try
				{
					// Exceptions from the write are swallowed, so true only means a key was found.
					GetItem(key).Value = audioItem.MonitorOutSelectValue;
				}
				catch (Exception)
				{ }
				return true;
			}

			public static bool SaveAudioDisplayScale(AfxGetApp.Config.AudioSettingItem audioItem)
			{
				if (audioItem == null)
					return false;
				var type = audioItem.ChannelType;
				if (type == ChannelType.None)
					return false;
				var key = GetAudioDisplayScaleBaseKey(type);
				if (key == "")
					return false;
				try
				{
					GetItem(key).Value = audioItem.GetAudioDisplayScaleType();
				}
				catch (Exception)
				{ }
				return true;
			}
		}
	}
}
