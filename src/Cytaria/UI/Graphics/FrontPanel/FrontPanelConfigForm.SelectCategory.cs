/*
 * Fills the tab control with configuration pages for the chosen category button and selects one of
 * them, choosing the page set by the device's configured input/output terminal. On each call
 * SelectCategory builds the page tables, checks only the chosen button, and rebuilds the tabs when
 * the category or the first page differs. It then clamps the requested index, falls back to a
 * visible tab when needed, selects it, and records the category and index in _currentBtnKind and
 * _currentTabIndex. OnTabIndexChanged also writes _currentTabIndex, so the stored pair follows the
 * user's last tab. Page forms are held by reference, and one form object can appear under
 * different buttons depending on the terminal.
 */
using Cytaria.UI.Graphics.FrontPanel.FrontPanelCtrl;
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

using Third.Config;
using static Third.Config.General;
using Third.Common.Application;

namespace Cytaria.UI.Graphics.FrontPanel
{
    public partial class FrontPanelConfigForm : CytariaForm
    {
        /// <summary>
        /// Shows the pages for the category kind as tabs and selects tabIndex, after bringing it
        /// into range. The current category and tab are remembered, so a later call can skip
        /// rebuilding the tabs.
        /// </summary>
        private void SelectCategory(BtnKind kind, int tabIndex)
        {
            // Default pages for each category button. The order in each array is the tab order,
            // and tabIndex values refer to positions in that order. Every BtnKind passed to this
            // method must be a key here, because the rebuild check indexes this table directly.
            var tableCategoryForms = new System.Collections.Generic.Dictionary<BtnKind, System.Windows.Forms.Form[]>()
            {
                {
                    BtnKind.EnumBtnKindGeneral,
                    new System.Windows.Forms.Form[]
                    {
                        _generalHwInfo, 
                        _generalNetwork1Info, 
                        _generalNetwork2Info,
                        _generalNetwork3Info,
                        _generalFtp,
                        _generalShareFolder,
                        _generalLangInfo,
                    }
                },
                {
                    BtnKind.EnumBtnKindR1,
                    new System.Windows.Forms.Form[]
                    {
                        _dicFormRecorderInputInfo[ChannelType.R1],
                        _dicFormRecorderCompressionInfo[ChannelType.R1],
                        _dicFormRecorderCaptureInfo[ChannelType.R1],
                    }
                },
                {
                    BtnKind.EnumBtnKindP1,
                    new System.Windows.Forms.Form[]
                    {
                        _dicFormPlayerVideo[ChannelType.P1],
                        _dicFormPlayerMonitor[ChannelType.P1],
                    }
                },
                {
                    BtnKind.EnumBtnKindP2,
                    new System.Windows.Forms.Form[]
                    {
                        _dicFormPlayerVideo[ChannelType.P2],
                        _dicFormPlayerMonitor[ChannelType.P2],
                    }
                },
                {
                    BtnKind.EnumBtnKindTransfer,
                    new System.Windows.Forms.Form[]
                    {
                        _transferImportInfo,
                        _transferAvchdInfo,
                        _transferAviInfo,
                        _transferMxfInfo,
                        _transferXdcamInfo,
                        _transferP2Info,
                        _transferQuickTimeInfo,
                        _transferPlaylistInfo,
                    }
                },
                {
                    BtnKind.EnumBtnKindGpi,
                    new System.Windows.Forms.Form[]
                    {
                        _gpiInputInfo,
                        _gpiOutputInfo,
                        _gpiSettingForm
                    }
                },
                {
                    BtnKind.EnumBtnKindMisc,
                    new System.Windows.Forms.Form[]
                    {
                        _jogShuttleInfo,
                        _miscAmpVdcpInfo,
                        _remoteControlForm,
                    }
                },
            };

            // Chooses the page set by the configured input/output terminal. The modes with at
            // most one recorder share the default table. The three-player modes (0in3out) show
            // players P1 to P3 under the R1, P1 and P2 buttons. 2in1out shows recorders R1 and R2
            // and then player P1. 3in0out shows recorders R1 to R3. The button kinds stay the same and only
            // the pages behind them change, so each inner table must hold every BtnKind that can
            // be selected, or the lookup of kind throws KeyNotFoundException.
            System.Collections.Generic.Dictionary<IoTerminal, System.Collections.Generic.Dictionary<BtnKind, System.Windows.Forms.Form[]>> tableIoTerminalForms
                = new System.Collections.Generic.Dictionary<IoTerminal, System.Collections.Generic.Dictionary<BtnKind, System.Windows.Forms.Form[]>>()
                {
                    {
                        IoTerminal.IoTerminal_1in0outQL,
                        tableCategoryForms
                    },
                    {
                        IoTerminal.IoTerminal_0in1outQL,
                        tableCategoryForms
                    },
                    {
                        IoTerminal.IoTerminal_1in1outQL,
                        tableCategoryForms
                    },
                    {
                        IoTerminal.IoTerminal_0in2outQL,
                        tableCategoryForms
                    },
                    {
                        IoTerminal.IoTerminal_1in2outQL,
                        tableCategoryForms
                    },
                    {
                        IoTerminal.IoTerminal_1in2outSDI,
                        tableCategoryForms
                    },
                    // three players
                    {
                        IoTerminal.IoTerminal_0in3outQL,
                        new System.Collections.Generic.Dictionary<BtnKind, System.Windows.Forms.Form[]>()
                        {
                            {
                                BtnKind.EnumBtnKindGeneral,
                                new System.Windows.Forms.Form[]
                                {
                                    _generalHwInfo,
                                    _generalNetwork1Info,
                                    _generalNetwork2Info,
                                    _generalNetwork3Info,
                                    _generalFtp,
                                    _generalShareFolder,
                                    _generalLangInfo,
                                }
                            },
                            {
                                BtnKind.EnumBtnKindR1,
                                new System.Windows.Forms.Form[]
                                {
                                    _dicFormPlayerVideo[ChannelType.P1],
                                    _dicFormPlayerMonitor[ChannelType.P1],
                                }
                            },
                            {
                                BtnKind.EnumBtnKindP1,
                                new System.Windows.Forms.Form[]
                                {
                                    _dicFormPlayerVideo[ChannelType.P2],
                                    _dicFormPlayerMonitor[ChannelType.P2],
                                }
                            },
                            {
                                BtnKind.EnumBtnKindP2,
                                new System.Windows.Forms.Form[]
                                {
                                    _dicFormPlayerVideo[ChannelType.P3],
                                    _dicFormPlayerMonitor[ChannelType.P3],
                                }
                            },
                            {
                                BtnKind.EnumBtnKindTransfer,
                                new System.Windows.Forms.Form[]
                                {
                                    _transferImportInfo,
                                    _transferAvchdInfo,
                                    _transferAviInfo,
                                    _transferMxfInfo,
                                    _transferXdcamInfo,
                                    _transferP2Info,
                                    _transferQuickTimeInfo,
                                    _transferPlaylistInfo,
                                }
                            },
                            {
                                BtnKind.EnumBtnKindGpi,
                                new System.Windows.Forms.Form[]
                                {
                                    _gpiInputInfo,
                                    _gpiOutputInfo,
                                    _gpiSettingForm
                                }
                            },
                            {
                                BtnKind.EnumBtnKindMisc,
                                new System.Windows.Forms.Form[]
                                {
                                    _jogShuttleInfo,
                                    _miscAmpVdcpInfo,
                                    _remoteControlForm,
                                }
                            },
                        }
                    },
                    {
                        IoTerminal.IoTerminal_0in3outSDI,
                        new System.Collections.Generic.Dictionary<BtnKind, System.Windows.Forms.Form[]>()
                        {
                            {
                                BtnKind.EnumBtnKindGeneral,
                                new System.Windows.Forms.Form[]
                                {
                                    _generalHwInfo,
                                    _generalNetwork1Info,
                                    _generalNetwork2Info,
                                    _generalNetwork3Info,
                                    _generalFtp,
                                    _generalShareFolder,
                                    _generalLangInfo,
                                }
                            },
                            {
                                BtnKind.EnumBtnKindR1,
                                new System.Windows.Forms.Form[]
                                {
                                    _dicFormPlayerVideo[ChannelType.P1],
                                    _dicFormPlayerMonitor[ChannelType.P1],
                                }
                            },
                            {
                                BtnKind.EnumBtnKindP1,
                                new System.Windows.Forms.Form[]
                                {
                                    _dicFormPlayerVideo[ChannelType.P2],
                                    _dicFormPlayerMonitor[ChannelType.P2],
                                }
                            },
                            {
                                BtnKind.EnumBtnKindP2,
                                new System.Windows.Forms.Form[]
                                {
                                    _dicFormPlayerVideo[ChannelType.P3],
                                    _dicFormPlayerMonitor[ChannelType.P3],
                                }
                            },
                            {
                                BtnKind.EnumBtnKindTransfer,
                                new System.Windows.Forms.Form[]
                                {
                                    _transferImportInfo,
                                    _transferAvchdInfo,
                                    _transferAviInfo,
                                    _transferMxfInfo,
                                    _transferXdcamInfo,
                                    _transferP2Info,
                                    _transferQuickTimeInfo,
                                    _transferPlaylistInfo,
                                }
                            },
                            {
                                BtnKind.EnumBtnKindGpi,
                                new System.Windows.Forms.Form[]
                                {
                                    _gpiInputInfo,
                                    _gpiOutputInfo,
                                    _gpiSettingForm
                                }
                            },
                            {
                                BtnKind.EnumBtnKindMisc,
                                new System.Windows.Forms.Form[]
                                {
                                    _jogShuttleInfo,
                                    _miscAmpVdcpInfo,
                                    _remoteControlForm,
                                }
                            },
                        }
                    },
                    {
                        IoTerminal.IoTerminal_2in1outQL,
                        new System.Collections.Generic.Dictionary<BtnKind, System.Windows.Forms.Form[]>()
                        {
                            {
                                BtnKind.EnumBtnKindGeneral,
                                new System.Windows.Forms.Form[]
                                {
                                    _generalHwInfo,
                                    _generalNetwork1Info,
                                    _generalNetwork2Info,
                                    _generalNetwork3Info,
                                    _generalFtp,
                                    _generalShareFolder,
                                    _generalLangInfo,
                                }
                            },
                            {
                                BtnKind.EnumBtnKindR1,
                                new System.Windows.Forms.Form[]
                                {
                                    _dicFormRecorderInputInfo[ChannelType.R1],
                                    _dicFormRecorderCompressionInfo[ChannelType.R1],
                                    _dicFormRecorderCaptureInfo[ChannelType.R1],
                                }
                            },
                            {
                                BtnKind.EnumBtnKindP1,
                                new System.Windows.Forms.Form[]
                                {
                                    _dicFormRecorderInputInfo[ChannelType.R2],
                                    _dicFormRecorderCompressionInfo[ChannelType.R2],
                                    _dicFormRecorderCaptureInfo[ChannelType.R2],
                                }
                            },
                            {
                                BtnKind.EnumBtnKindP2,
                                new System.Windows.Forms.Form[]
                                {
                                    _dicFormPlayerVideo[ChannelType.P1],
                                    _dicFormPlayerMonitor[ChannelType.P1],
                                }
                            },
                            {
                                BtnKind.EnumBtnKindTransfer,
                                new System.Windows.Forms.Form[]
                                {
                                    _transferImportInfo,
                                    _transferAvchdInfo,
                                    _transferAviInfo,
                                    _transferMxfInfo,
                                    _transferXdcamInfo,
                                    _transferP2Info,
                                    _transferQuickTimeInfo,
                                    _transferPlaylistInfo,
                                }
                            },
                            {
                                BtnKind.EnumBtnKindGpi,
                                new System.Windows.Forms.Form[]
                                {
                                    _gpiInputInfo,
                                    _gpiOutputInfo,
                                    _gpiSettingForm
                                }
                            },
                            {
                                BtnKind.EnumBtnKindMisc,
                                new System.Windows.Forms.Form[]
                                {
                                    _jogShuttleInfo,
                                    _miscAmpVdcpInfo,
                                    _remoteControlForm,
                                }
                            },
                        }
                    },
                    {
                        IoTerminal.IoTerminal_3in0outQL,
                        new System.Collections.Generic.Dictionary<BtnKind, System.Windows.Forms.Form[]>()
                        {
                            {
                                BtnKind.EnumBtnKindGeneral,
                                new System.Windows.Forms.Form[]
                                {
                                    _generalHwInfo,
                                    _generalNetwork1Info,
                                    _generalNetwork2Info,
                                    _generalNetwork3Info,
                                    _generalFtp,
                                    _generalShareFolder,
                                    _generalLangInfo,
                                }
                            },
                            {
                                BtnKind.EnumBtnKindR1,
                                new System.Windows.Forms.Form[]
                                {
                                    _dicFormRecorderInputInfo[ChannelType.R1],
                                    _dicFormRecorderCompressionInfo[ChannelType.R1],
                                    _dicFormRecorderCaptureInfo[ChannelType.R1],
                                }
                            },
                            {
                                BtnKind.EnumBtnKindP1,
                                new System.Windows.Forms.Form[]
                                {
                                    _dicFormRecorderInputInfo[ChannelType.R2],
                                    _dicFormRecorderCompressionInfo[ChannelType.R2],
                                    _dicFormRecorderCaptureInfo[ChannelType.R2],
                                }
                            },
                            {
                                BtnKind.EnumBtnKindP2,
                                new System.Windows.Forms.Form[]
                                {
                                    _dicFormRecorderInputInfo[ChannelType.R3],
                                    _dicFormRecorderCompressionInfo[ChannelType.R3],
                                    _dicFormRecorderCaptureInfo[ChannelType.R3],
                                }
                            },
                            {
                                BtnKind.EnumBtnKindTransfer,
                                new System.Windows.Forms.Form[]
                                {
                                    _transferImportInfo,
                                    _transferAvchdInfo,
                                    _transferAviInfo,
                                    _transferMxfInfo,
                                    _transferXdcamInfo,
                                    _transferP2Info,
                                    _transferQuickTimeInfo,
                                    _transferPlaylistInfo,
                                }
                            },
                            {
                                BtnKind.EnumBtnKindGpi,
                                new System.Windows.Forms.Form[]
                                {
                                    _gpiInputInfo,
                                    _gpiOutputInfo,
                                    _gpiSettingForm
                                }
                            },
                            {
                                BtnKind.EnumBtnKindMisc,
                                new System.Windows.Forms.Form[]
                                {
                                    _jogShuttleInfo,
                                    _miscAmpVdcpInfo,
                                    _remoteControlForm,
                                }
                            },
                        }
                    }
                };

            // The SDI variants of the two- and three-recorder modes show the pages of their
            // quad-link ones.
            tableIoTerminalForms[IoTerminal.IoTerminal_2in1outSDI] = tableIoTerminalForms[IoTerminal.IoTerminal_2in1outQL];
            // The indexer assignments add new keys after the initializer has run, so they must
            // come after it: reading the QL entries any earlier would throw KeyNotFoundException.
            // Both SDI keys end up pointing at the same inner dictionary objects as their QL keys,
            // not at copies. Every channel lookup in the tables above runs on every call, whatever
            // the terminal, because the tables are built before the terminal is read. So P3, R2
            // and R3 entries are looked up even on a one-recorder device.
            tableIoTerminalForms[IoTerminal.IoTerminal_3in0outSDI] = tableIoTerminalForms[IoTerminal.IoTerminal_3in0outQL];

            // Only one category button stays checked: the one for kind. Entries that are not
            // FpImageToggleButtonCtrl are left unchanged.
            foreach (var val in _tableCategoryButtons)
            {
                // A null value fails this type test just as another control type does, so it is
                // skipped without an exception.
                if (val.Value is FpImageToggleButtonCtrl ctrl)
                {
                    // Each matching button is written on every call, not only the one being turned
                    // on, so the button checked for the previous category is cleared here. If kind
                    // has no entry in _tableCategoryButtons, every button ends up unchecked.
                    ctrl.Checked = (kind == val.Key);
                }
            }

            // The page set is rebuilt only when the category changes or the first tab no longer
            // holds that category's first default page; otherwise the existing tabs are kept. The
            // check uses the default table even for AVC and VTR terminals, whose first page for a
            // category can differ, so on those terminals a rebuild can happen again for the same
            // category. The casts to object make both sides compare by reference.
            if (_currentBtnKind != kind || (object)this.fpTabCtrl1.TabInfo[0].TabPage != (object)tableCategoryForms[kind].FirstOrDefault())
            {
                // Device terminals whose key is missing fall back to the default table, so a new
                // IoTerminal value still gets pages without an entry here.
                var table = (tableIoTerminalForms.ContainsKey(IOMode.IOTerminal.TypeValue))
                                ? tableIoTerminalForms[IOMode.IOTerminal.TypeValue]
                                : tableCategoryForms;

                // This array can differ from tableCategoryForms[kind], which the rebuild check
                // uses. For example, on IoTerminal_0in3outQL with kind R1 the tabs hold the P1
                // video page, but the check compares against the R1 recorder input page. The
                // condition is then true on every call, and the tabs are rebuilt each time.
                var forms = table[kind];
                // The arrays are written as literals above, so the counts are fixed per category:
                // General 7, Transfer 8, Gpi 3, Misc 3, recorder buttons 3 and player buttons 2.
                int count = forms.Length;

                // An empty page array leaves the previous category's tabs in place.
                if (0 < count)
                {
                    // SetTabCount is called before the loop, because the loop writes to TabInfo[0]
                    // through TabInfo[count - 1].
                    fpTabCtrl1.SetTabCount(count);
                    // i is the tab slot for the current form, so slot i always shows forms[i] and
                    // the array order becomes the left-to-right tab order.
                    int i = 0;
                    // foreach over an array visits elements in index order, which keeps i and the
                    // array position in step.
                    foreach (var item in forms)
                    {
                        // The tab label is taken from the page form's own Text, so renaming a tab
                        // means changing that form's Text.
                        fpTabCtrl1.TabInfo[i].Text = item.Text;
                        // This is set on every filled slot, including slots reused from an earlier
                        // category, so no slot keeps a width setting from a page it held before.
                        fpTabCtrl1.TabInfo[i].AutoWidth = true;
                        // A WinForms form with FormBorderStyle.None has no caption bar or sizing
                        // border. The page then shows only its client area inside the tab.
                        item.FormBorderStyle = FormBorderStyle.None;
                        // The form object itself is placed, not a copy, and the same object is
                        // shared across categories and terminal tables. For example,
                        // _generalHwInfo is the first General page in every table. The rebuild
                        // check above compares against this reference.
                        fpTabCtrl1.TabInfo[i].TabPage = item;
                        // Every assigned page is made visible. This is so a tab slot that was
                        // hidden for an earlier category does not stay hidden.
                        fpTabCtrl1.TabInfo[i].Visible = true;
                        // After the loop i equals count: 3 forms fill slots 0, 1 and 2 and leave i
                        // at 3.
                        ++i;
                    }
                }
            }
            // Clamps the requested index to the tab range, so a stored index from a category with
            // more tabs still lands on a real tab. For example, 7 with 3 tabs becomes 2, and -1
            // becomes 0.
            tabIndex = Math.Max(0, Math.Min(tabIndex, this.fpTabCtrl1.TabInfo.Length - 1));

            // The slots filled by the loop on this call are all visible, so a hidden slot here
            // comes from tabs kept from before or from a slot outside the filled range.
            if (false == fpTabCtrl1.TabInfo[tabIndex].Visible)
            {
                // ToList and FindIndex throw ArgumentNullException for a null source or predicate.
                // When it is caught, tabIndex keeps its clamped value.
                try
                {
                    // Falls back to the first visible tab. FindIndex returns -1 when no tab is
                    // visible, and that value is passed on to SelectTab as it is.
                    tabIndex = fpTabCtrl1.TabInfo.ToList().FindIndex(p => p.Visible);
                }
                catch (ArgumentNullException) { }
            }

            // Selection runs only after the tabs for kind are in place, so the index refers to the
            // new page set and not to the previous category's tabs.
            fpTabCtrl1.SelectTab(tabIndex);
            // These are stored after the selection, so they hold the index that was actually
            // selected, not the one that was requested.
            this._currentBtnKind = kind;
            // This can be -1 when the fallback found no visible tab. If that value is passed back
            // in a later call, the clamp turns it into 0.
            this._currentTabIndex = tabIndex;
        }

        /// <summary>
        /// Keeps _currentTabIndex in step when the user switches tabs, so returning to the category
        /// can restore that tab.
        /// </summary>
        private void OnTabIndexChanged(object sender, EventArgs e)
        {
            // Only the index is updated here, because switching tabs does not change the category
            // in _currentBtnKind. Whichever of this handler and SelectCategory writes last sets
            // the stored value. For example, choosing tab 2 after SelectCategory stored 0 leaves
            // 2.
            this._currentTabIndex = fpTabCtrl1.SelectedTabIndex;
        }
    }
}
