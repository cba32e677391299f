/*
 * Translates an event's end effect between the database enum and the config enum through one
 * shared table, and fills a combo box with the labelled effects. Both conversion methods scan the
 * same rows, so a row added to the table shows up in the combo, Database2Config and
 * Config2Database together. The combo binds EventEffect keys, so its SelectedValue can go straight
 * into Database2Config.
 */
using System;
using System.Linq;
using System.Windows.Forms;

namespace Cytaria.UI.Graphics
{
    public class EventEndActionHelper
    {
        /// <summary>
        /// Each row links one database effect, the matching config action and its display label.
        /// Item1 values must stay distinct because SetupEndActionComboBox keys a dictionary on them
        /// and ToDictionary throws on a repeat. The None row's empty label keeps it out of the
        /// combo.
        /// </summary>
        private static Tuple<Contents.Database.EventEffect, Third.Config.EventEndAction, string>[] data = new Tuple<Contents.Database.EventEffect, Third.Config.EventEndAction, string>[]{
            new Tuple<Contents.Database.EventEffect, Third.Config.EventEndAction, string>( 
                Cytaria.Contents.Database.EventEffect.None, 
                Third.Config.EventEndAction.None, 
                string.Empty), //None
            new Tuple<Contents.Database.EventEffect, Third.Config.EventEndAction, string>( 
                Cytaria.Contents.Database.EventEffect.ShowBlack, 
                Third.Config.EventEndAction.ShowBlack,
                Resource.Workstation.Resources.Str_ContextMenuPlaylist_EndEffect_Action_PauseBlack), //Pause Black
            new Tuple<Contents.Database.EventEffect, Third.Config.EventEndAction, string>( //PauseWhite
                Cytaria.Contents.Database.EventEffect.ShowWhite, 
                Third.Config.EventEndAction.ShowWhite, 
                Resource.Workstation.Resources.Str_ContextMenuPlaylist_EndEffect_Action_PauseWhite),
            new Tuple<Contents.Database.EventEffect, Third.Config.EventEndAction, string>(                 //PauseLastFrame
                Cytaria.Contents.Database.EventEffect.FreezeOnLastFrame, 
                Third.Config.EventEndAction.FreezeOnLastFrame,
                Resource.Workstation.Resources.Str_ContextMenuPlaylist_EndEffect_Action_PauseLastFrame),
            new Tuple<Contents.Database.EventEffect, Third.Config.EventEndAction, string>( //PauseNextFrame
                Cytaria.Contents.Database.EventEffect.FreezeOnNextEventFirstFrame,
                Third.Config.EventEndAction.FreezeOnNextEventFirstFrame,
                Resource.Workstation.Resources.Str_ContextMenuPlaylist_EndEffect_Action_PauseNextEventFrame),
            new Tuple<Contents.Database.EventEffect, Third.Config.EventEndAction, string>( //AutoEtoE
                Cytaria.Contents.Database.EventEffect.ShowEtoE,
                Third.Config.EventEndAction.ShowEtoE,
                Resource.Workstation.Resources.Str_ContextMenuPlaylist_EndEffect_Action_PauseEtoE),
            new Tuple<Contents.Database.EventEffect, Third.Config.EventEndAction, string>( //Loop
                Cytaria.Contents.Database.EventEffect.Loop,
                Third.Config.EventEndAction.Loop,
                Resource.Common.Resources.Str_Loop),
        };
        public static void SetupEndActionComboBox(ComboBox combo)
        {
            //Setup
            var dic = data
                .Where(p => !String.IsNullOrEmpty(p.Item3))
                .ToDictionary(p => p.Item1, p => p.Item3);
            combo.DataSource = dic.ToList();
            // Key becomes the SelectedValue, an EventEffect, and Value the shown text of each
            // KeyValuePair.
            combo.ValueMember = "Key";
            combo.DisplayMember = "Value";
            // Selecting index 0 needs at least one labelled row, because an empty list makes this
            // assignment throw.
            combo.SelectedIndex = 0;

        }
        /// <summary>
        /// Returns the config action of the first row whose database effect equals db. An effect
        /// with no row, such as Unknown, maps to None.
        /// </summary>
        public static Third.Config.EventEndAction Database2Config(Contents.Database.EventEffect db)
        {
            var rows = data.Where(p => p.Item1 == db);
            if (rows.Any()) return rows.First().Item2;
            return Third.Config.EventEndAction.None;
        }
        /// <summary>
        /// Searches the table the other way, by config action, and returns the first matching row's
        /// database effect.
        /// </summary>
        public static Contents.Database.EventEffect Config2Database(Third.Config.EventEndAction action)
        {
            var rows = data.Where(p => p.Item2 == action);
            if (rows.Any()) return rows.First().Item1;
            // An action with no row maps to Unknown rather than None, so the caller can tell it
            // apart.
            return Contents.Database.EventEffect.Unknown;
        }
    }
}
