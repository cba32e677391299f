/*
 * Holds the Playout panel and settings handlers. PlayoutPanel shows the current material's
 * thumbnail as its background until a preview pane exists. It then passes size, update cycle and
 * overlay settings to that pane, keeping the overlay flag cached so that it survives when the pane
 * is disposed and created again. PlayoutConfig handlers turn changed setting items into
 * PlayerConfig values or calls on the owning Playout, and return early when PlayerConfig is null.
 * PlaylistConfig watches the three next-event colour channels and pushes the colour into the
 * parent's OsdSetting.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using Cytaria.Config;
using Cytaria.UI.Base;
using Cytaria.UI.Internal;
using Third.Common;
using Logger = Third.Common.Logger;
using Third.Common.Application;
using Third.Config;
using Third.Core.MiddleWare;
using Third.Core;
using System.Diagnostics;
using Cytaria.Log;
using Cytaria.Log.Util;

namespace Cytaria.UI
{
    /// <summary>
    /// 再生用コントロール
    /// </summary>
    public sealed partial class Playout : DeviceBase, IPlaybackSetting
    {
        public enum PreloadResult
        {
            /// <summary>
            /// 成功。
            /// </summary>
            Success = 0,

            /// <summary>
            /// 素材が不正なので、再生できない。
            /// </summary>
            InvalidMaterial = 1,

            EmptyPlayout = 2
        }

        /// <summary>
        /// Sync Mode.
        /// </summary>
        internal enum Sync
        {
            Off = 0,
            On,
            Fill,
            Key
        }

        public sealed class PlayoutPanel : PanelBase<Playout>
        {
            Third.Core.PreviewPane _preview;
            /// <summary>
            /// Holds the requested overlay state while no preview exists, so CreatePreviewPane can
            /// apply it to a new pane.
            /// </summary>
            bool _showShowDiagnosticOverlay; // default: false
            /// <summary>
            /// One converter is reused for every thumbnail instead of being created on each status
            /// change.
            /// </summary>
            private readonly System.Drawing.ImageConverter _imageConverter = new System.Drawing.ImageConverter();
            internal PlayoutPanel(Playout device) : base(device)
            {
            	this.BackgroundImageLayout = ImageLayout.Center;
            	// Only CurrentMaterial updates change the image, and a null thumbnail clears it.
            	// If conversion throws, the exception is swallowed before the assignment, so the
            	// previous background image stays.
            	this.StatusChanged += (o,e) => {
            		try {
	            		if( e.Updated == UpdatedStatus.CurrentMaterial ) {
	            			var buf = e.CurrentMaterial?.ThumbnailData();
	            			this.BackgroundImage = null == buf ? null : (Image)_imageConverter.ConvertFrom(buf);
	            		}
            		} catch{
            		}
            	};
            }

            protected override Size PreviewSize
            {
                // With no preview the value is dropped. CreatePreviewPane reapplies the panel's
                // Size after it creates the pane.
                set
                {
                    // to avoid flicker while HiDPI monitor is fading out
                    if (null != _preview && _preview.Size != value)
                    {
                        _preview.Size = value;
                    }
                }
            }

            public override uint UpdateCycle
            {
                set
                {
                    // The base still records the value, but the getter reads only the preview, so
                    // it returns 0 whenever no preview exists, whatever was set.
                    base.UpdateCycle = value;
                    if (null != _preview) _preview.UpdateCycle = value;
                }
                get
                {
                    return _preview?.UpdateCycle ?? 0;
                }
            }

            public override bool ShowDiagnosticOverlay
            {
                get
                {
                    // The cache is refreshed from the live pane, so a change made on the pane
                    // itself is kept when the pane is disposed and rebuilt.
                    if (null != _preview) _showShowDiagnosticOverlay = _preview.ShowDiagnosticOverlay;
                    return _showShowDiagnosticOverlay;
                }
                set
                {
                    _showShowDiagnosticOverlay = value;
                    if (null != _preview) _preview.ShowDiagnosticOverlay = _showShowDiagnosticOverlay;
                }
            }

            protected override void OnPaintBackground(PaintEventArgs e)
            {
                // While a preview exists it draws the area, and base painting, including the
                // thumbnail background, is skipped.
                if (null != _preview)
                {
                    _preview.Repaint();
                }
                else
                {
                    base.OnPaintBackground(e);
                }
            }

            protected override void CreatePreviewPane()
            {
                if (null == _preview)
                {
                    // The pane is created inside GuiTransaction.Exec, and _preview may still be
                    // null afterwards, which is why the result is checked.
                    GuiTransaction.Exec(() =>
                        {
                            _preview = device.CreatePreview2(this);
                        });
                    if(null != _preview) {
                        // This goes through the PreviewSize setter, which writes only when the
                        // size differs.
                        PreviewSize = Size;
                        _preview.ShowDiagnosticOverlay = _showShowDiagnosticOverlay;
                    }
                }
                // This runs on every call, even when a preview already existed, and it passes
                // DarkGreen as the default argument to the colour conversion.
                BackColor = Color.FromKnownColor(Device.Config.PreviewBackColor.To<KnownColor>(KnownColor.DarkGreen));
            }

            protected override void DisposePreviewPane()
            {
                // The field is cleared before Dispose, so members that null-check _preview stop
                // using it, and a second call disposes nothing.
                var preview = _preview;
                _preview = null;
                preview?.Dispose();
            }
        }

        /// <summary>
        /// ユーザ設定
        /// </summary>
        public partial class PlayoutConfig : ConfigBase<Playout>
        {
            /// <summary>
            /// Maps the labels "1+2" through "15+16" to the matching channel pair. Any other text
            /// is logged as an error, and AudioMonitorNumber is left unchanged.
            /// </summary>
            void OnAudioMonitorOut(Item item)
            {
                if (null == PlayerConfig) return;
                switch (item.Value)
                {
                    case "1+2": PlayerConfig.AudioMonitorNumber = Third.Core.AudioMonitorNumber.CH1_CH2; break;
                    case "3+4": PlayerConfig.AudioMonitorNumber = Third.Core.AudioMonitorNumber.CH3_CH4; break;
                    case "5+6": PlayerConfig.AudioMonitorNumber = Third.Core.AudioMonitorNumber.CH5_CH6; break;
                    case "7+8": PlayerConfig.AudioMonitorNumber = Third.Core.AudioMonitorNumber.CH7_CH8; break;
                    case "9+10": PlayerConfig.AudioMonitorNumber = Third.Core.AudioMonitorNumber.CH9_CH10; break;
                    case "11+12": PlayerConfig.AudioMonitorNumber = Third.Core.AudioMonitorNumber.CH11_CH12; break;
                    case "13+14": PlayerConfig.AudioMonitorNumber = Third.Core.AudioMonitorNumber.CH13_CH14; break;
                    case "15+16": PlayerConfig.AudioMonitorNumber = Third.Core.AudioMonitorNumber.CH15_CH16; break;
                    default: Logger.Process.Error("{0} {1} Invalid value: {2}", Channel, item.ToString(), item.Value); break;
                }
            }

            void OnMonitorOutPlaylistRemainTC(Item item)
            {
                // parentに通知して、parentで、実装する。
                parent.OnMonitorOutPlaylistRemainTC(item.To<Internal.RemainTc>(Internal.RemainTc.Event));
            }

            /// <summary>
            /// Only while remote control is on: the field is cleared first, so setting the property
            /// sees a change from false to true and runs its enabling path again. When remote
            /// control is off, nothing happens.
            /// </summary>
            void OnRemoteControlChanged(Item item)
            {
                if(parent.remoteControl == true){
                    parent.remoteControl = false;
                    parent.RemoteControl = true;
                }
            }

            void OnTimecodeChaseFreewheelMode(Item item)
            {
                if (null == PlayerConfig) return;
                // Any Mode other than "Infinite" selects countdown freewheel. For example, Mode
                // "Infinite" gives Disable.
                bool t = (string)item.ParentGroup.FindItemEx("Mode") != "Infinite";
                PlayerConfig.TCChaseStopMode = t ? TCChaseStopMode.FreewheelByCountdown : TCChaseStopMode.Disable;
            }
            void OnTimecodeChaseRelockMode(Item item)
            {
                if (null == PlayerConfig) return;
                bool mode = (bool)item.ParentGroup.FindItemEx("Mode");
                PlayerConfig.TCChaseRelockMode = mode ? TCChaseRelockMode.ByTapeDiscontinuity : TCChaseRelockMode.Disable;
            }
            void OnTimecodeChaseRelockTolerance(Item item)
            {
                if (null == PlayerConfig) return;
                var g = item.ParentGroup;
                // Separate On and Off tolerances are stored, and Mode picks which one applies. For
                // example, Mode true with On 3 and Off 10 gives a tolerance of 3.
                uint value = (bool)g.FindItemEx("Mode") ? (uint)g.FindItemEx("On") : (uint)g.FindItemEx("Off");
                PlayerConfig.TCChaseTolerance = value;
            }
            void OnTimecodeChaseOffsetMode(Item item)
            {
                if (null == PlayerConfig) return;
                var g = item.ParentGroup;
                var mode = (bool)g.FindItemEx("Mode");
                var time = (int)g.FindItemEx("Frame");
                // A disabled mode sends 0 but leaves the stored Frame item as it is. For example,
                // Mode false with Frame 5 gives a delay of 0.
                if (!mode) time = 0;
                PlayerConfig.TCChaseDelay = time;
            }

            void OnAncillaryGpiOutMode(Item item)
            {
                parent.OnAncillaryGpiOutMode();
            }

            void OnPrePostRollMode(Item item)
            {
                // Any change to the pre/post-roll mode makes the parent unload through
                // InternalUnload.
                parent.InternalUnload();
            }
        }

        internal class PlaylistConfig : ConfigBase<Playout>
        {
            internal PlaylistConfig(Playout device)
                : base(device, Third.Config.Playlist.Key)
            {
                // With no group base, no colour handlers are registered, and colour changes are
                // ignored.
                if (groupBase != null) {
                    // The keys are stored relative to the group, and all three colour channels
                    // share one handler.
                    AddItems(new Dictionary<string, Action<Item>> {
                        {Manager.RemoveGroupNameFromKey(groupBase, Third.Config.Playlist.View.BackColor.NextEvent.R.Key), OnColorChanged},
                        {Manager.RemoveGroupNameFromKey(groupBase, Third.Config.Playlist.View.BackColor.NextEvent.G.Key), OnColorChanged},
                        {Manager.RemoveGroupNameFromKey(groupBase, Third.Config.Playlist.View.BackColor.NextEvent.B.Key), OnColorChanged},
                    });
                }
            }

            void OnColorChanged(Item item)
            {
                var videoMix = Third.Config.Playlist.View.BackColor.NextEvent.GetAccessor();
                // While the Mode item is false, the border colour is left as it was.
                if (!videoMix.Mode.Item.ToBool()) return;
                // The setting is read, changed and written back through OsdSetting, so the
                // parent's setter receives the new border colour.
                var osd = parent.OsdSetting;
                osd.PreviewBorderColor = new Third.Core.RGBColor {
                    R = videoMix.R.Item.ToInt32(),
                    G = videoMix.G.Item.ToInt32(),
                    B = videoMix.B.Item.ToInt32()
                };
                parent.OsdSetting = osd;
            }
        }

		public enum SpeedSource
		{
			/// <summary>
			/// Zero is the default value, so a field of this type that was never set reads as
			/// Unknown.
			/// </summary>
			Unknown = 0,
			WorkStation_VariableSlider = 1,
			FrontPanel_VariableSlider = 2,
			VdcpRemoteControl_VariPlay = 3,
		}
    }
}
