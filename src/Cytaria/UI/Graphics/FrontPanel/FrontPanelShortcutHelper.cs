/*
 * Routes front-panel keyboard presses, each a key plus its Shift, Control and Alt state, to an
 * operation on whichever view is active. A static table pairs each key combination with an
 * anonymous handler. The public entry point first drops keys when the front panel is not in
 * control. It then picks the bin view or the selected channel as the target and hands it to an
 * overload that scans the table for the first exact match. Each handler narrows the target to a
 * list, channel, player or recorder interface and does nothing when the cast fails, so one table
 * serves every kind of target.
 */
namespace Cytaria.UI.Graphics.FrontPanel
{
    using System.Windows.Forms;


    using Third.Common;
    using Third.Common.Application;
    using Third.Config;

    /// <summary>
    /// Handles shortcuts from front-panel's key board
    /// </summary>
    class FrontPanelShortcutHelper
    {
        /// <summary>
        /// Signature shared by every handler in the table. The target arrives as the broad
        /// IShortcut and each handler narrows it with its own cast.
        /// </summary>
        delegate void shortcutFunc(IShortcut s);

        /// <summary>
        /// One row of the lookup table: a key, three modifier flags that must all equal the pressed
        /// state exactly, and the handler to run on a match.
        /// </summary>
        struct ShortcutInfo
        {
            /// <summary>
            /// Holds the bare key, with no modifier bits, because the lookup compares it with ==
            /// against the incoming key code.
            /// </summary>
            public Keys keycode;
            /// <summary>
            /// Must equal the Shift state exactly. A true here makes the row match only with Shift
            /// held, and a false makes it match only with Shift released.
            /// </summary>
            public bool shift;
            public bool control;
            public bool alt;
            /// <summary>
            /// Every row in the table sets this. The lookup calls it without a null check, so any
            /// new row must set it too.
            /// </summary>
            public shortcutFunc sf;
        }

        static readonly ShortcutInfo[] shortcutInfo = new ShortcutInfo[]
            {
                new ShortcutInfo
                {
                    // Plain Up only. Shift+Up or Ctrl+Up has no row and is ignored.
                    keycode = Keys.Up,
                    shift = false,
                    control = false,
                    alt = false,
                    sf = delegate(IShortcut s)
                        {
                            // Up, Down, PageUp, PageDown, Home, End, Delete and Enter act only on
                            // IListShortcut targets.
                            var sCast = s as IListShortcut;
                            // A null target also ends here, because as returns null for a null
                            // reference. When the channel view has no selected shortcut, the key
                            // has no effect instead of throwing.
                            if(sCast != null) sCast.SelectPreviousItem();
                        },
                },
                new ShortcutInfo
                {
                    keycode = Keys.Down,
                    shift = false,
                    control = false,
                    alt = false,
                    sf = delegate(IShortcut s)
                        {
                            var sCast = s as IListShortcut;
                            // Same pattern as Up, calling the next-item operation instead of the
                            // previous one.
                            if(sCast != null) sCast.SelectNextItem();
                        },
                },
                new ShortcutInfo
                {
                    keycode = Keys.PageUp,
                    shift = false,
                    control = false,
                    alt = false,
                    sf = delegate(IShortcut s)
                        {
                            var sCast = s as IListShortcut;
                            // PageUp and PageDown move by a page, while Home and End jump to the
                            // ends of the list.
                            if (sCast != null) sCast.ScrollToPreviousPage();
                        },
                },
                new ShortcutInfo
                {
                    keycode = Keys.PageDown,
                    shift = false,
                    control = false,
                    alt = false,
                    sf = delegate(IShortcut s)
                        {
                            var sCast = s as IListShortcut;
                            if (sCast != null) sCast.ScrollToNextPage();
                        },
                },
                new ShortcutInfo
                {
                    keycode = Keys.Home,
                    shift = false,
                    control = false,
                    alt = false,
                    sf = delegate(IShortcut s)
                        {
                            var sCast = s as IListShortcut;
                            if (sCast != null) sCast.ScrollToTop();
                        },
                },
                new ShortcutInfo
                {
                    keycode = Keys.End,
                    shift = false,
                    control = false,
                    alt = false,
                    sf = delegate(IShortcut s)
                        {
                            var sCast = s as IListShortcut;
                            if (sCast != null) sCast.ScrollToBottom();
                        },
                },
                new ShortcutInfo
                {
                    keycode = Keys.Delete,
                    shift = false,
                    control = false,
                    alt = false,
                    sf = delegate(IShortcut s)
                        {
                            var sCast = s as IListShortcut;
                            // Delete takes no confirmation step here. Whatever DeleteSelectedItem
                            // does runs at once on a plain Delete press.
                            if (sCast != null) sCast.DeleteSelectedItem();
                        },
                },
                new ShortcutInfo
                {
                    keycode = Keys.Enter,
                    shift = false,
                    control = false,
                    alt = false,
                    sf = delegate(IShortcut s)
                        {
                            var sCast = s as IListShortcut;
                            // Enter runs the selected list item. On the channel view the target
                            // usually fails this cast, so Enter does nothing there.
                            if (sCast != null) sCast.ExecuteSelectedItem();
                        },
                },

                // Change channel
                new ShortcutInfo
                {
                    keycode = Keys.D1,
                    shift = false,
                    control = false,
                    alt = false,
                    sf = delegate(IShortcut s)
                    {
                        // Every terminal mode except the three-player ones (0in3out) selects R1,
                        // including modes not listed, through default.
                        var cast = s as IChannelCommonShortcut;
                        // Returning early skips the read of the IO terminal mode when the target
                        // is not a channel.
                        if (cast == null)
                            return;
                        // Every branch of the following switch assigns R1 or P1, so this starting
                        // value is always replaced.
                        var channelType = ChannelType.R1;
                        // The mode is read from the shared IO mode settings at the moment of the
                        // key press, so nothing is cached between presses.
                        switch(General.IOMode.IOTerminal.TypeValue)
                        {
                            case IoTerminal.IoTerminal_1in2outQL:
                            case IoTerminal.IoTerminal_1in2outSDI:
                            case IoTerminal.IoTerminal_2in1outQL:
                            case IoTerminal.IoTerminal_2in1outSDI:
                            case IoTerminal.IoTerminal_3in0outQL:
                            case IoTerminal.IoTerminal_3in0outSDI:
                            // default shares its label group with the listed cases, so both listed
                            // and unlisted modes end up at R1.
                            default:
                                channelType = ChannelType.R1;
                                break;
                            // Both 0in3out variants map key 1 to the first player channel, P1.
                            case IoTerminal.IoTerminal_0in3outQL:
                            case IoTerminal.IoTerminal_0in3outSDI:
                                channelType = ChannelType.P1;
                                break;
                        }
                        cast.SelectChannel(channelType);
                    }
                },
                new ShortcutInfo
                {
                    keycode = Keys.D2,
                    shift = false,
                    control = false,
                    alt = false,
                    sf = delegate(IShortcut s)
                    {
                        // The channel-number handlers for keys 1, 2 and 3 share the same structure
                        // and differ only in the mapping table inside the switch.
                        var cast = s as IChannelCommonShortcut;
                        if (cast == null)
                            return;
                        // This switch has no default, so unlisted terminal modes keep P1 from
                        // this initializer.
                        var channelType = ChannelType.P1;
                        // Tracing key 2: 1in2out gives P1, 0in3out gives P2, and 2in1out or
                        // 3in0out give R2. For 1in2out, keys 1, 2 and 3 therefore select R1, P1
                        // and P2.
                        switch(General.IOMode.IOTerminal.TypeValue)
                        {
                            case IoTerminal.IoTerminal_1in2outQL:
                            case IoTerminal.IoTerminal_1in2outSDI:
                                channelType = ChannelType.P1;
                                break;
                            case IoTerminal.IoTerminal_0in3outQL:
                            case IoTerminal.IoTerminal_0in3outSDI:
                                channelType = ChannelType.P2;
                                break;
                            // For 2in1out, key 2 selects the second R channel. Combined with key 3
                            // below, keys 1, 2 and 3 on this mode select R1, R2 and P1.
                            case IoTerminal.IoTerminal_2in1outQL:
                            case IoTerminal.IoTerminal_2in1outSDI:
                            case IoTerminal.IoTerminal_3in0outQL:
                            case IoTerminal.IoTerminal_3in0outSDI:
                                channelType = ChannelType.R2;
                                break;
                        }

                        // The resolved channel type goes to the target, which does the actual
                        // channel switch.
                        cast.SelectChannel(channelType);
                    }
                },
                new ShortcutInfo
                {
                    keycode = Keys.D3,
                    shift = false,
                    control = false,
                    alt = false,
                    sf = delegate(IShortcut s)
                    {
                        // This cast also fails for the bin view, so number keys have no effect
                        // while it is visible.
                        var cast = s as IChannelCommonShortcut;
                        if (cast == null)
                            return;
                        // Unlisted terminal modes keep P2. For example, on 0in3out keys 1, 2 and
                        // 3 select P1, P2 and P3. On 3in0out they select R1, R2 and R3. The
                        // terminal mode is read at each key press, so a change of IO mode
                        // applies on the next press.
                        var channelType = ChannelType.P2;
                        switch(General.IOMode.IOTerminal.TypeValue)
                        {
                            case IoTerminal.IoTerminal_1in2outQL:
                            case IoTerminal.IoTerminal_1in2outSDI:
                                channelType = ChannelType.P2;
                                break;
                            case IoTerminal.IoTerminal_0in3outQL:
                            case IoTerminal.IoTerminal_0in3outSDI:
                                channelType = ChannelType.P3;
                                break;
                            case IoTerminal.IoTerminal_2in1outQL:
                            case IoTerminal.IoTerminal_2in1outSDI:
                                // In 2in1out the third key reaches the only P channel, which is
                                // therefore P1 and not P3.
                                channelType = ChannelType.P1;
                                break;
                            case IoTerminal.IoTerminal_3in0outQL:
                            case IoTerminal.IoTerminal_3in0outSDI:
                                channelType = ChannelType.R3;
                                break;
                        }
                        // A mode handled by none of these cases would get P2 even if that channel
                        // does not exist for the mode. What SelectChannel does with such a value
                        // is up to the target.
                        cast.SelectChannel(channelType);
                    }
                },

                // Play, step.
                new ShortcutInfo
                {
                    keycode = Keys.L,
                    shift = false,
                    control = false,
                    alt = false,
                    sf = delegate(IShortcut s)
                        {
                            // H, J, K, L and ; sit in one row on the keyboard: rewind, reverse
                            // play, stop, forward play, fast forward.
                            var sCast = s as IChannelCommonShortcut;
                            // The named argument distinguishes forward play from the reverse play
                            // on J, which calls the same method.
                            if(sCast != null) sCast.Play(reverse: false);
                        },
                },
                new ShortcutInfo
                {
                    keycode = Keys.J,
                    shift = false,
                    control = false,
                    alt = false,
                    sf = delegate(IShortcut s)
                        {
                            var sCast = s as IChannelCommonShortcut;
                            // Reverse play goes through the same Play method with the flag set,
                            // not through a separate operation.
                            if(sCast != null) sCast.Play(reverse: true);
                        },
                },
                new ShortcutInfo
                {
                    keycode = Keys.K,
                    shift = false,
                    control = false,
                    alt = false,
                    sf = delegate(IShortcut s)
                        {
                            var sCast = s as IChannelCommonShortcut;
                            // K stops playback directly, while Space below flips between playing
                            // and stopped.
                            if(sCast != null) sCast.Stop();
                        },
                },
                new ShortcutInfo
                {
                    keycode = Keys.Space,
                    shift = false,
                    control = false,
                    alt = false,
                    sf = delegate(IShortcut s)
                        {
                            var sCast = s as IChannelCommonShortcut;
                            // TogglePlay leaves the choice between playing and stopping to the
                            // target, based on its current state.
                            if(sCast != null) sCast.TogglePlay();
                        },
                },
                new ShortcutInfo
                {
                    keycode = Keys.Right,
                    shift = false,
                    control = false,
                    alt = false,
                    sf = delegate(IShortcut s)
                        {
                            // Left and Right step frames here. Up and Down belong to the list
                            // entries, so the arrow keys split between two interfaces.
                            var sCast = s as IChannelCommonShortcut;
                            // One frame forward per press. Holding the key repeats the step only
                            // as often as key-down events arrive.
                            if(sCast != null) sCast.NextFrame();
                        },
                },
                new ShortcutInfo
                {
                    keycode = Keys.Left,
                    shift = false,
                    control = false,
                    alt = false,
                    sf = delegate(IShortcut s)
                        {
                            var sCast = s as IChannelCommonShortcut;
                            // Left is the mirror of Right and steps one frame backward per press.
                            if(sCast != null) sCast.PreviousFrame();
                        },
                },
                new ShortcutInfo
                {
                    keycode = Keys.OemSemicolon,
                    shift = false,
                    control = false,
                    alt = false,
                    sf = delegate(IShortcut s)
                        {
                            var sCast = s as IChannelCommonShortcut;
                            // Semicolon is matched through Keys.OemSemicolon. On keyboard layouts
                            // where that key sits elsewhere, the physical key differs but the
                            // mapping does not change.
                            if(sCast != null) sCast.FastForward();
                        },
                },
                new ShortcutInfo
                {
                    keycode = Keys.H,
                    shift = false,
                    control = false,
                    alt = false,
                    sf = delegate(IShortcut s)
                        {
                            var sCast = s as IChannelCommonShortcut;
                            // H rewinds, at the opposite end of the row from the semicolon.
                            if(sCast != null) sCast.Rewind();
                        },
                },
                new ShortcutInfo
                {
                    keycode = Keys.OemPeriod,
                    shift = false,
                    control = false,
                    alt = false,
                    sf = delegate(IShortcut s)
                        {
                            // Period raises the variable speed and comma lowers it.
                            var sCast = s as IChannelCommonShortcut;
                            // Each press is one increment. The size of the step and its upper
                            // limit belong to the target.
                            if(sCast != null) sCast.VariableSpeedIncrement();
                        },
                },
                new ShortcutInfo
                {
                    keycode = Keys.Oemcomma,
                    shift = false,
                    control = false,
                    alt = false,
                    sf = delegate(IShortcut s)
                        {
                            var sCast = s as IChannelCommonShortcut;
                            // The lower limit of the variable speed is also left to the target.
                            if(sCast != null) sCast.VariableSpeedDecrement();
                        },
                },

                // Mark In/Out
                new ShortcutInfo
                {
                    keycode = Keys.I,
                    shift = false,
                    control = false,
                    alt = false,
                    sf = delegate(IShortcut s)
                    {
                        var sCast = s as IChannelCommonShortcut;
                        if(sCast != null) sCast.SetMarkIn();
                    },
                },
                new ShortcutInfo
                {
                    keycode = Keys.I,
                    shift = true,
                    control = false,
                    alt = false,
                    sf = delegate(IShortcut s)
                        {
                            var sCast = s as IChannelCommonShortcut;
                            if (sCast != null) sCast.CueToMarkIn();
                        },
                },
                new ShortcutInfo
                {
                    keycode = Keys.I,
                    shift = false,
                    control = true,
                    alt = false,
                    sf = delegate(IShortcut s)
                        {
                            var sCast = s as IChannelCommonShortcut;
                            if (sCast != null) sCast.ClearMark();
                        },
                },
                new ShortcutInfo
                {
                    keycode = Keys.O,
                    shift = false,
                    control = false,
                    alt = false,
                    sf = delegate(IShortcut s)
                    {
                        var sCast = s as IChannelCommonShortcut;
                        if(sCast != null) sCast.SetMarkOut();
                    },
                },
                new ShortcutInfo
                {
                    keycode = Keys.O,
                    shift = true,
                    control = false,
                    alt = false,
                    sf = delegate(IShortcut s)
                        {
                            var sCast = s as IChannelCommonShortcut;
                            // Shift+O moves to the out point.
                            if (sCast != null) sCast.CueToMarkOut();
                        },
                },
                new ShortcutInfo
                {
                    keycode = Keys.O,
                    shift = false,
                    control = true,
                    alt = false,
                    sf = delegate(IShortcut s)
                        {
                            var sCast = s as IChannelCommonShortcut;
                            // Same operation as Ctrl+I.
                            if (sCast != null) sCast.ClearMark();
                        },
                },

                // Next/Previous clip
                new ShortcutInfo
                {
                    keycode = Keys.S,
                    shift = false,
                    control = false,
                    alt = false,
                    sf = delegate(IShortcut s)
                        {
                            // Clip stepping needs IPlayerShortcut rather than
                            // IChannelCommonShortcut. A channel that only implements the common
                            // interface ignores S and A.
                            var sCast = s as IPlayerShortcut;
                            // S moves to the next clip and A to the previous one.
                            if(sCast != null) sCast.Next();
                        },
                },
                new ShortcutInfo
                {
                    keycode = Keys.A,
                    shift = false,
                    control = false,
                    alt = false,
                    sf = delegate(IShortcut s)
                        {
                            var sCast = s as IPlayerShortcut;
                            // The previous-clip operation uses the same player interface as S.
                            if(sCast != null) sCast.Previous();
                        },
                },

                //Start Recording
                new ShortcutInfo
                {
                    keycode = Keys.M,
                    shift = false,
                    control = false,
                    alt = false,
                    sf = delegate(IShortcut s)
                        {
                            // Recording starts only when the selected channel implements
                            // IRecorderShortcut.
                            var sCast = s as IRecorderShortcut;
                            // M only starts recording. No row in the table stops recording through
                            // this interface.
                            if(sCast != null) sCast.StartRec();
                        },
                },
            };

        /// <summary>
        /// Handles a key down event.
        /// It will do the corresponding operation of the key which was pressed.
        /// </summary>
        /// <param name="keycode">key code</param>
        /// <param name="shift">if shift is pressed</param>
        /// <param name="control">if control is pressed</param>
        /// <param name="alt">if alt is pressed</param>
        public static void OnKeyDown(Keys keycode, bool shift, bool control, bool alt)
        {
            // Keys are dropped while the workstation is the active GUI, while the config form is shown,
            // or while the panel GUI is locked. The bin view takes precedence over the channel
            // view when both are visible. If neither is visible, the key is dropped.
            if (GuiCommonRes.GetInstance().SelectMode != GuiSelectMode.FrontPanelMode)
                return;
            // An open config form blocks shortcuts even when the front panel is the active
            // selection mode.
            if (FrontPanelAppForm.AppForm.ConfigForm.Visible)
                return;
            // The lock flag is read on every press, so locking or unlocking takes effect at the
            // next key.
            if (GuiCommonRes.GetInstance().LockFrontPanelGUI)
                return;
            // The bin view form is passed directly as the target, while the channel view passes
            // its selected channel's shortcut. The bin view form therefore must itself be an
            // IShortcut.
            if (FrontPanelAppForm.AppForm.BinViewForm.Visible)
                OnKeyDown(keycode, shift, control, alt, FrontPanelAppForm.AppForm.BinViewForm);
            else if (FrontPanelAppForm.AppForm.ChannelViewForm.Visible)
                OnKeyDown(keycode, shift, control, alt, FrontPanelAppForm.AppForm.ChannelViewForm.SelectedChannelShortcut);
        }


        /// <summary>
        /// Handles a key down event.
        /// If the key was defined in the shortcut information, it will call the handler with the specified business object.
        /// </summary>
        /// <param name="keycode">key code</param>
        /// <param name="shift">if shift is pressed</param>
        /// <param name="control">if control is pressed</param>
        /// <param name="alt">if alt is pressed</param>
        /// <param name="s">shortcut to do the operation</param>
        public static void OnKeyDown(Keys keycode, bool shift, bool control, bool alt, IShortcut s)
        {
            // The comparison is exact, so keycode must be the bare key without modifier bits; a
            // value combined with Keys.Shift matches no entry. At most one handler runs, and keys
            // not in the table are ignored.
            foreach (var info in shortcutInfo)
            {
                // The four checks are all exact equality tests, with no partial or wildcard match
                // on any modifier.
                if (info.keycode != keycode)
                    continue;
                if (info.shift != shift)
                    continue;
                if (info.control != control)
                    continue;
                if (info.alt != alt)
                    continue;
                // The handler runs on the caller's thread, with the target exactly as received,
                // which may be null.
                info.sf(s);
                // Returning here ends the scan after the first match, so later rows with the same
                // combination never run.
                return;
            }
        }
    }
}
