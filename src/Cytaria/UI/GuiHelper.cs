/*
 * Collects static WinForms helpers. They enumerate child controls recursively, walk up to a parent
 * of an exact type and turn on the protected DoubleBuffered property through reflection. They also
 * convert On/Off text, add or remove a trailing label colon and turn literal backslash-n sequences
 * into newlines.
 */
using System;
using System.Windows.Forms;
using System.Collections.Generic;

namespace Cytaria.UI
{
  public class GuiHelper
  {
    /// <summary> コントロールの子を列挙 </summary>
    /// <param name="root">列挙するコントロール</param>
    /// <param name="bNest">入れ子列挙</param>
    /// <returns>列挙コントロール</returns>
    public static List<Control> EnumControls(Control root, bool bNest)
    {
      // The list is in pre-order: each child comes before its own descendants.
      List<Control> controlList = new List<Control>();

      foreach (Control c in root.Controls)
      {
        controlList.Add(c);
        if (c.HasChildren)
          controlList.AddRange(EnumControls(c, bNest));
      }

      return controlList;
    }

    /// <summary>
    /// 親コントロールを検索する（コントロールの型で判別）
    /// </summary>
    /// <param name="ctrl">検索するコントロール</param>
    /// <param name="parent">検索する親コントロールの型</param>
    /// <returns>親コントロール．見つからない場合，null．</returns>
    public static Control FindParent(Control ctrl, Type parent)
    {
      if (ctrl == null)
      {
        return null;
      }
      // The control itself is checked first. Only an exact type match counts; a subclass does not
      // match.
      if (ctrl.GetType() == parent)
      {
        return ctrl;
      }
      return FindParent(ctrl.Parent, parent);
    }

    /// <summary> ダブルバッファ処理を有効にする． </summary>
    public static void EnableDoubleBuffering(Control control)
    {
      // DoubleBuffered is protected on Control, so it is set through reflection with NonPublic.
      control.GetType().InvokeMember("DoubleBuffered",
          System.Reflection.BindingFlags.SetProperty | System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic,
          null, control, new object[] { true });
    }

    public static bool IsChecked(string text)
    {
      // Only "on", in any case, counts as checked; a null text throws.
      return text.Equals("On", StringComparison.CurrentCultureIgnoreCase);
    }

    /// <summary>
    /// チェックの状態をOn/Offの文字列に変換
    /// </summary>
    /// <param name="bChecked">チェックの状態</param>
    /// <returns>On/Offの文字列</returns>
    public static string MakeOnOffString(bool bChecked)
    {
      return bChecked ? "On" : "Off";
    }

    /// <summary>
    /// ラジオボタンのチェックの状態をOn/Offの文字列に変換
    /// </summary>
    /// <param name="radio">ラジオボタン</param>
    /// <returns>On/Offの文字列</returns>
    public static string MakeOnOffString(RadioButton radio)
    {
      return MakeOnOffString(radio.Checked);
    }

    /// <summary>
    /// チェックボックスのチェックの状態をOn/Offの文字列に変換
    /// </summary>
    /// <param name="check">チェックボックス</param>
    /// <returns>On/Offの文字列</returns>
    public static string MakeOnOffString(CheckBox check)
    {
      return MakeOnOffString(check.Checked);
    }

    /// <summary>
    /// ラベルコントロールの「:」を付加して返します．
    /// </summary>
    /// <param name="text">テキスト</param>
    /// <returns>付加されたテキスト</returns>
    /// <remarks>ラベルコントロール用．</remarks>
    public static string AddLabelChar(string text)
    {
      return RemoveLabelChar(text) + ":";
    }

    /// <summary>
    /// ラベルコントロールの「:」を削除して返します．
    /// ラベルコントロール以外でも使用できます．
    /// </summary>
    /// <param name="text">テキスト</param>
    /// <returns>削除されたテキスト</returns>
    public static string RemoveLabelChar(string text)
    {
      // Removes trailing ASCII and full-width colons between whitespace trims, e.g. "Speed： "
      // becomes "Speed".
      text = text.TrimEnd();
      text = text.TrimEnd(':', '：');
      return text.TrimEnd();
    }

    public static string MakeLabelString(string text)
    {
      // AddLabelChar already strips the colon, so this gives the same result, e.g. "Speed ："
      // becomes "Speed:".
      return AddLabelChar(RemoveLabelChar(text));
    }

    /// <summary>
    /// リソースを取り込んだ文字列の\nを改行文字に置き換える．
    /// </summary>
    /// <param name="resourceString">リソース文字列</param>
    /// <returns>変換された文字列</returns>
    public static String ConvetLFFromResource(String resourceString)
    {
      String convertString = String.Empty;
      // Null or empty input gives an empty string. A literal "A\nB" (a backslash, then n) becomes
      // "A", a newline and "B".
      while (!String.IsNullOrEmpty(resourceString))
      {
        int idxEscapedLF = resourceString.IndexOf("\\n");
        if (idxEscapedLF < 0)
        {
          convertString += resourceString;
          break;
        }

        convertString += resourceString.Substring(0, idxEscapedLF) + Environment.NewLine;
        resourceString = resourceString.Substring(idxEscapedLF + 2);
      }
      return convertString;
    }
  }

}
