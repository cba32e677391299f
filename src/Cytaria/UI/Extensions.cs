/*
 * Splits an NDI source name of the form "name (detail)" into its two parts, and treats "None"
 * specially.
 */
using System;

namespace Cytaria.UI
{
  using System.Text.RegularExpressions;

  public static class Extensions
  {
    public static (string sourceA, string sourceB) ExtractNdiSource(this string sourceName)
    {
      if (sourceName == "None")
        return ("None", string.Empty);
      // The first group is greedy: "A (B) (C)" gives "A (B)" and "C".
      var regex = new Regex(@"(.+) \((.+)\)");      // Need two sub expressions and separeted by space to match
      var match = regex.Match(sourceName);
      if (!match.Success)
        throw new ArgumentException( "Invalid NDI source name format " + sourceName );

      return (match.Groups[1].Value, match.Groups[2].Value);
    }
  }
}
