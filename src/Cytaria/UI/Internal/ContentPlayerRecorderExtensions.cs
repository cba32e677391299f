/*
 * Finds the channel a content player or recorder belongs to by asking the engine for each
 * channel's player or recorder and taking the first that matches this instance.
 */
using System;
using Third.Common.Application;
using Third.Core;

namespace Cytaria.UI.Internal
{
  internal static class ContentPlayerRecorderExtensions
  {
    internal static Third.Common.Application.ChannelType ToChannelType(this ContentPlayer contentPlayer)
    {
      // The engine is asked once per channel value, stopping as soon as one returns this same
      // player.
      return GetChannelType((ch) => UiEngine.Instance.GetContentPlayer(ch) == contentPlayer);
    }

    internal static Third.Common.Application.ChannelType ToChannelType(this ContentRecorder contentRecorder)
    {
      return GetChannelType((ch) => UiEngine.Instance.GetContentRecorder(ch) == contentRecorder);
    }

    /// <summary>
    /// Returns the first channel whose player or recorder matches.
    /// </summary>
    static Third.Common.Application.ChannelType GetChannelType(Func<Third.Common.Application.ChannelType, bool> condition)
    {
      // Enum.GetValues returns the values sorted by value, so the lowest matching channel wins.
      var chs = Enum.GetValues( typeof( ChannelType ) );
      foreach (Third.Common.Application.ChannelType ch in chs)
      {
        if (condition(ch)) return ch;
      }
      // No match falls back to the enum value 0.
      return ChannelType.None;
    }
  }
}
