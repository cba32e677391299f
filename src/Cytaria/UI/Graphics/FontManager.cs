/*
 * Applies fonts across WinForms control trees and holds the shared Tahoma and Lucida Console fonts
 * used for that. SetFont puts one font on every control. SetupFonts walks the tree the same way
 * but lets SetupFont pick a font per control from the GUI mode and the control's exact type. Both
 * recurse depth-first, children before their parent, skip listed controls together with their
 * children, and do not descend into CynodorTextBoxWrapCtrl.
 */
using System.Drawing;
using System.Windows.Forms;
using ObmeZo;
using System.Linq;
using System;
using System.Collections.Generic;

namespace Cytaria.UI.Graphics
{
    public class FontManager
    {
        /// <param name="ignore">Null 값은 비교를 하지 않음.</param>
        public static void SetFont(Font font, Control.ControlCollection controls, Control[] ignore = null)
        {
            foreach (Control control in controls)
            {
                if (ignore != null)
                {
                    // Matching uses Equals. Because the continue comes before the recursion, a
                    // skipped control's children are skipped too.
                    if (ignore.Where(p=>p.Equals(control)).Any())
                        continue;
                }

                // The insides of CynodorTextBoxWrapCtrl are not visited, so only the wrapper gets the
                // font.
                if (control.Controls.Count > 0 && !(control is CynodorTextBoxWrapCtrl))
                    SetFont(font, control.Controls, ignore);

                // Set after the recursion, so each child gets the font by explicit assignment
                // rather than through its parent.
                control.Font = font;
            }
        }

        /// <summary>
        /// Same traversal as SetFont, but SetupFont chooses the font per control, so controls with
        /// no table entry keep their current font.
        /// </summary>
        public static void SetupFonts(GuiSelectMode mode, Control.ControlCollection controls, Control[] ignore = null)
        {
            foreach (Control control in controls)
            { 
                if(ignore != null)
                {
                    if (ignore.Where(p => p.Equals(control)).Any())
                        continue;
                }

                if (control.Controls.Count > 0 && !(control is CynodorTextBoxWrapCtrl))
                    SetupFonts(mode, control.Controls, ignore);

                SetupFont(mode, control);
            }
        }

        /// <summary>
        /// In workstation mode every control gets Tahoma 9 pt, including panels and wrappers,
        /// because this check comes before the ignore rules. Otherwise the font comes from
        /// ControlFontTable by exact runtime type.
        /// </summary>
        public static void SetupFont(GuiSelectMode mode, Control ctrl )
        {
            if (mode == GuiSelectMode.WorkstationMode)
            {
                ctrl.Font = TAHOMA_9PT;
                return;
            }

            // Ignores is matched by exact type equality, so a subclass of Panel or PictureBox is
            // not skipped by it. TableLayoutPanel, itself derived from Panel, is excluded
            // separately with is, which also covers its subclasses.
            if (ctrl is TableLayoutPanel ||
                Ignores.Any(p => p == ctrl.GetType()) ||
                IgnoreTypeStrings.Any(x => x == ctrl.GetType().FullName))
                return;

            // Exact-type lookup: a class derived from Label finds no entry and keeps its font. For
            // example, CynodorGroupBoxCtrl gets Tahoma 11 pt bold and a plain Label gets Tahoma 11
            // pt.
            Font[]  sizeFonts = ControlFontTable.Where(obj => obj.Key == ctrl.GetType()).Select(obj => obj.Value).ToArray();
            Font    validFont = sizeFonts.Any() ? sizeFonts.First() : null;

            if (validFont != null)
                ctrl.Font = validFont;
        }
        /// <summary>
        /// Defalult Font
        /// </summary>
        public static readonly Font TAHOMA_7PT_BOLD = new Font(
            "Tahoma", 7, FontStyle.Bold, GraphicsUnit.Point, 0x1);

        /// <summary>
        /// These fonts are static instances shared by every control they are assigned to, so they
        /// belong to this class rather than to any control. The last constructor argument is the
        /// GDI character set.
        /// </summary>
        public static readonly Font TAHOMA_8PT = new Font(
            "Tahoma", 8, FontStyle.Regular, GraphicsUnit.Point, 0x1);
        public static readonly Font TAHOMA_8PT_BOLD = new Font(
            "Tahoma", 8, FontStyle.Bold, GraphicsUnit.Point, 0x1);

        public static readonly Font TAHOMA_9PT = new Font(
            "Tahoma", 9, FontStyle.Regular, GraphicsUnit.Point, 0x1);
        public static readonly Font TAHOMA_9PT_BOLD = new Font(
            "Tahoma", 9, FontStyle.Bold, GraphicsUnit.Point, 0x1);

        public static readonly Font TAHOMA_10PT = new Font(
            "Tahoma", 10, FontStyle.Regular, GraphicsUnit.Point, 0x1);
        public static readonly Font TAHOMA_10PT_BOLD = new Font(
            "Tahoma", 10, FontStyle.Bold, GraphicsUnit.Point, 0x1);

        public static readonly Font TAHOMA_11PT = new Font(
            "Tahoma", 11, FontStyle.Regular, GraphicsUnit.Point, 0x1);
        public static readonly Font TAHOMA_11PT_BOLD = new Font(
            "Tahoma", 11, FontStyle.Bold, GraphicsUnit.Point, 0x1);

        public static readonly Font TAHOMA_12PT = new Font(
            "Tahoma", 12, FontStyle.Regular, GraphicsUnit.Point, 0x1);
        public static readonly Font TAHOMA_12PT_BOLD = new Font(
            "Tahoma", 12, FontStyle.Bold, GraphicsUnit.Point, 0x1);

        public static readonly Font TAHOMA_14PT = new Font(
            "Tahoma", 14, FontStyle.Regular, GraphicsUnit.Point, 0x1);
        public static readonly Font TAHOMA_14PT_BOLD = new Font(
            "Tahoma", 14, FontStyle.Bold, GraphicsUnit.Point, 0x1);
        public static readonly Font TAHOMA_14PT_BOLD_ITALIC = new Font(
            "Tahoma", 14, FontStyle.Bold | FontStyle.Italic, GraphicsUnit.Point, 0x1);




        public static readonly Font TAHOMA_16PT_BOLD = new Font(
            "Tahoma", 16, FontStyle.Bold, GraphicsUnit.Point, 0x1);
        public static readonly Font TAHOMA_16PT = new Font(
            "Tahoma", 16, FontStyle.Regular, GraphicsUnit.Point, 0x1);


        public static readonly Font TAHOMA_18PT_BOLD = new Font(
            "Tahoma", 18, FontStyle.Bold, GraphicsUnit.Point, 0x1);
        public static readonly Font TAHOMA_18PT_BOLD_ITALIC = new Font(
            "Tahoma", 18, FontStyle.Bold | FontStyle.Italic, GraphicsUnit.Point, 0x1);

        public static readonly Font TAHOMA_20PT_BOLD = new Font(
            "Tahoma", 20, FontStyle.Bold, GraphicsUnit.Point, 0x1);


        public static readonly Font TAHOMA_28PT_BOLD_ITALIC = new Font(
            "Tahoma", 28, FontStyle.Bold | FontStyle.Italic, GraphicsUnit.Point, 0x1);

        /// <summary>
        /// Console Font
        /// </summary>
        public static readonly Font LUCIDA_CONSOLE_7PT_BOLD = new Font(
            "Lucida Console", 7, FontStyle.Bold, GraphicsUnit.Point, 0x1);

        /// <summary>
        /// None of the Lucida Console fonts appears in ControlFontTable, so SetupFont never assigns
        /// them.
        /// </summary>
        public static readonly Font LUCIDA_CONSOLE_8PT_BOLD = new Font(
            "Lucida Console", 8, FontStyle.Bold, GraphicsUnit.Point, 0x1);

        public static readonly Font LUCIDA_CONSOLE_9PT = new Font(
            "Lucida Console", 9, FontStyle.Regular, GraphicsUnit.Point, 0x1);
        public static readonly Font LUCIDA_CONSOLE_9PT_BOLD = new Font(
            "Lucida Console", 9, FontStyle.Bold, GraphicsUnit.Point, 0x1);

        public static readonly Font LUCIDA_CONSOLE_10PT = new Font(
            "Lucida Console", 10, FontStyle.Regular, GraphicsUnit.Point, 0x1);
        public static readonly Font LUCIDA_CONSOLE_10PT_BOLD = new Font(
            "Lucida Console", 10, FontStyle.Bold, GraphicsUnit.Point, 0x1);

        public static readonly Font LUCIDA_CONSOLE_11PT = new Font(
            "Lucida Console", 11, FontStyle.Regular, GraphicsUnit.Point, 0x1);
        public static readonly Font LUCIDA_CONSOLE_11PT_BOLD = new Font(
            "Lucida Console", 11, FontStyle.Bold, GraphicsUnit.Point, 0x1);

        public static readonly Font LUCIDA_CONSOLE_12PT = new Font(
            "Lucida Console", 12, FontStyle.Regular, GraphicsUnit.Point, 0x1);
        public static readonly Font LUCIDA_CONSOLE_12PT_BOLD = new Font(
            "Lucida Console", 12, FontStyle.Bold, GraphicsUnit.Point, 0x1);

        public static readonly Font LUCIDA_CONSOLE_20PT_BOLD = new Font(
            "Lucida Console", 20, FontStyle.Bold, GraphicsUnit.Point, 0x1);

        /// <summary>
        /// Controls of exactly these types keep their font outside workstation mode.
        /// </summary>
        private static readonly Type[] Ignores = { typeof(Panel), typeof(CynodorTextBoxWrapCtrl), typeof(PictureBox) };

        /// <summary>
        /// Compared with the control's Type.FullName, so the string must match the namespace and
        /// class name exactly, letter case included.
        /// </summary>
        private static readonly string[] IgnoreTypeStrings =
        {
            "Cytaria.UI.Graphics.FrontPanel.FrontPanelCtrl.FpImageButtonCtrl"
        };

        /// <summary>
        /// Static field initializers run in textual order, so this table has to stay below the font
        /// fields it uses; placed above them, it would hold null fonts.
        /// </summary>
        private static readonly Dictionary<Type, Font> ControlFontTable = new Dictionary<Type, Font>() {
                {typeof(System.Windows.Forms.Label), TAHOMA_11PT}, ////////기본 Font 지정하기
                { typeof(CynodorCheckboxCtrl), TAHOMA_11PT},
                { typeof(CynodorComboBoxCtrl), TAHOMA_11PT},
                { typeof(CynodorGroupBoxCtrl), TAHOMA_11PT_BOLD},
                { typeof(CynodorLabelCtrl), TAHOMA_11PT},
                { typeof(CynodorRadioButtonCtrl), TAHOMA_11PT},
                { typeof(TagTextBoxCtrl), TAHOMA_11PT},
                { typeof(CynodorTimeCodeCtrl), TAHOMA_11PT},
         };

    }
}
