/*
 * Holds one event list entry's display data: a name, a duration, a cue and a 156x90 thumbnail. The
 * thumbnail is drawn from a source image, with fade, end-effect and placeholder marks added. The
 * constructor that takes an event stores it in Tag, then fills the text through UpdateTextInfo and
 * the flags through UpdateThumbnail, which ends by rebuilding the bitmap in CreateThumbnail. The
 * setters for Thumbnail, IsClip and the four mark flags rebuild at once, unless they run between
 * StartSetting and EndSetting; there they only record the change, and EndSetting rebuilds once.
 * Tag must hold an Event or null, because several methods cast it.
 */
using System.Drawing;
using System.Drawing.Imaging;
using Cytaria.Contents.Database;
using Cytaria.Resource.Common;
using Cytaria.UI;
using Cytaria.UI.Graphics.Workstation;
using ObmeZo;

namespace Cytaria.UI.Graphics.FrontPanel.FrontPanelCtrl
{
	/// <summary>
	/// FpEventListViewのアイテム
	/// </summary>
	public class FpEventListViewItem
	{

		#region フィールド

		/// <summary>
		/// The rendered result that Thumbnail returns; each CreateThumbnail call disposes it and
		/// replaces it.
		/// </summary>
		private Bitmap thumbImage = null;

		/// <summary>
		/// The source image given to the renderer; it is set by Thumbnail's setter or loaded from
		/// the event in UpdateThumbnail.
		/// </summary>
		private Bitmap orgThumbImage = null;

		/// <summary>
		/// Turns on the renderer's outer line; only UpdateThumbnail sets it, from the event's type.
		/// </summary>
		private bool isPlaylist = false;
		private bool isClip = true;
		
		private string name = "";

		private TimeCode tcDuration = null;
		private TimeCode tcCue = null;

		private readonly CynodorImageThumbnailRenderer renderer = new CynodorImageThumbnailRenderer();

		private object tag = null;

		private bool fadeInEnabled  = false;
		private bool fadeOutEnabled = false;
		private bool pauseEnabled = false;
		private bool loopEnabled = false;

		/// <summary>
		/// Batch-update pair: isSetting holds back rebuilds, and isChangedInSetting records that a
		/// held-back setter ran, so EndSetting rebuilds only when needed.
		/// </summary>
		private bool isSetting = false;
		private bool isChangedInSetting = false;
		#endregion

		#region  クラス操作

		/// <summary>
		/// デフォルトコンストラクタ
		/// </summary>
		public FpEventListViewItem()
		{
		}

		/// <summary>
		/// コンストラクタ
		/// </summary>
		public FpEventListViewItem(Event dbevent, Fraction frameRateTo)
		{
			// Tag must be set before the two update calls, since both read the event back from it.
			this.tag = dbevent;
			// テキスト情報を更新する
			UpdateTextInfo(frameRateTo);
			// サムネイルを更新する
			UpdateThumbnail();
		}

		/// <summary>
		/// デストラクタ
		/// </summary>
		~FpEventListViewItem()
		{
			if (this.orgThumbImage != null)
			{
				this.orgThumbImage.Dispose();
			}
			if (this.thumbImage != null)
			{
				this.thumbImage.Dispose();
			}
		}
		#endregion

		#region  プロパティ

		/// <summary>
		/// サムネイル
		/// </summary>
		public Bitmap Thumbnail
		{
			get
			{
				return (this.thumbImage);
			}
			set
			{
				// The source image is stored before the batch check, so a rebuild held back until
				// EndSetting still uses the newest value.
				orgThumbImage = value;
				if (isSetting)
				{
					isChangedInSetting = true;
				}
				else
				{
					CreateThumbnail();
				}
			}
		}

		/// <summary>
		/// クリップ名
		/// </summary>
		public string Name
		{
			get { return this.name; }
			set { this.name = value; }
		}

		/// <summary>
		/// クリップかプレイリストか
		/// </summary>
		public bool IsClip
		{
			get
			{
				return (this.isClip);
			}
			set
			{
				isClip = value;
				// 再作成する
				if (isSetting)
				{
					isChangedInSetting = true;
				}
				else
				{
					CreateThumbnail();
				}
			}
		}
		/// <summary>
		/// 再生時間
		/// </summary>		
		public TimeCode Duration
		{
			get { return this.tcDuration; }
			set { this.tcDuration = value; }
		}

		/// <summary>
		/// Cue
		/// </summary>
		public TimeCode Cue
		{
			get { return this.tcCue; }
			set { this.tcCue = value; }
		}

		/// <summary>
		/// フェードイン有りフラグ
		/// </summary>
		public bool FadeInEnabled
		{
			get
			{
				return (this.fadeInEnabled);
			}
			set
			{
				// Assigning the current value does nothing, so an unchanged flag neither rebuilds
				// nor marks a batch as changed; the Thumbnail and IsClip setters rebuild even when
				// the value is unchanged.
				if (this.fadeInEnabled != value)
				{
					this.fadeInEnabled = value;
					if (isSetting)
					{
						isChangedInSetting = true;
					}
					else
					{
						CreateThumbnail();
					}
				}
			}
		}

		/// <summary>
		/// フェードアウト有りフラグ
		/// </summary>
		public bool FadeOutEnabled
		{
			get
			{
				return (this.fadeOutEnabled);
			}
			set
			{
				if (this.fadeOutEnabled != value)
				{
					this.fadeOutEnabled = value;
					if (isSetting)
					{
						isChangedInSetting = true;
					}
					else
					{
						CreateThumbnail();
					}
				}
			}
		}

		/// <summary>
		/// エンド・エフェクトPause有りフラグ
		/// </summary>
		public bool PauseEnabled
		{
			get
			{
				return (this.pauseEnabled);
			}
			set
			{
				if (this.pauseEnabled != value)
				{
					this.pauseEnabled = value;
					if (isSetting)
					{
						isChangedInSetting = true;
					}
					else
					{
						CreateThumbnail();
					}
				}
			}
		}

		/// <summary>
		/// エンド・エフェクトLoop有りフラグ
		/// </summary>
		public bool LoopEnabled
		{
			get
			{
				return (this.loopEnabled);
			}
			set
			{
				if (this.loopEnabled != value)
				{
					this.loopEnabled = value;
					if (isSetting)
					{
						isChangedInSetting = true;
					}
					else
					{
						CreateThumbnail();
					}
				}
			}
		}

		/// <summary>
		/// EventList用タグ情報
		/// </summary>
		public object Tag
		{
			get { return this.tag; }
			set { this.tag = value; }
		}
		#endregion

		#region  メソッド

		/// <summary>
		/// 更新の開始
		/// </summary>
		public void StartSetting()
		{
			// The change flag is cleared first, so changes from an earlier batch do not carry
			// over; nesting is not tracked, and the first EndSetting ends the batch.
			isChangedInSetting = false;
			isSetting = true;
		}

		/// <summary>
		/// 更新の完了
		/// </summary>
		public void EndSetting()
		{
			isSetting =  false;
			if (isChangedInSetting)
			{
				CreateThumbnail();
			}
		}

		/// <summary>
		/// テキスト情報を更新する
		/// </summary>
		public void UpdateTextInfo(Fraction frameRateTo)
		{
			Event evt = (Event)tag;
			if (evt != null)
			{
				name = AfxGetApp.Database.GetEventNameString(evt);
				// The duration is the event's play length at the target rate's common fraction,
				// wrapped as a TimeCode for frameRateTo.
				tcDuration = new TimeCode(evt.PlaylistHelper, frameRateTo).New(evt.GetPlayLength(frameRateTo.CommonFraction));
			}
		}

		/// <summary>
		/// サムネイルを更新する
		/// </summary>
		public void UpdateThumbnail()
		{
			Event evt = (Event)tag;
			if (evt != null)
			{
				if (orgThumbImage != null)
				{
					orgThumbImage.Dispose();
				}
				// Gap events show a fixed resource picture instead of an image taken from the
				// event.
				if (evt.IsGapEvent)
				{
					orgThumbImage = Resources.GapEventThumbnail;
				} 
				else
				{
					orgThumbImage = evt.Thumbnail();
				}

				isClip = AfxGetApp.Database.IsClipEventOrPlacehoderEvent(evt);

				isPlaylist = (evt.EventType == Event.Type.PlaylistEvent);

				// A fade counts as enabled only when it exists and its colour is known.
				EventFadeProperty fadeIn = evt.FadeIn();
				if ((fadeIn != null) && (fadeIn.Color != EventFadeColor.Unknown))
				{
					fadeInEnabled = true;
				}
				else
				{
					fadeInEnabled = false;
				}

				EventFadeProperty fadeOut = evt.FadeOut();
				if ((fadeOut != null) && (fadeOut.Color != EventFadeColor.Unknown))
				{
					fadeOutEnabled = true;
				}
				else
				{
					fadeOutEnabled = false;
				}

				EventEffect endEffect = evt.EndEffect();
				// Loop and pause exclude each other: Loop sets only the loop mark, any other
				// non-None end effect sets only the pause mark, and None clears both.
				if (endEffect == EventEffect.Loop)
				{
					loopEnabled = true;
					pauseEnabled = false;
				}
				else if (endEffect != EventEffect.None)
				{
					loopEnabled = false;
					pauseEnabled = true;
				}
				else
				{
					loopEnabled = false;
					pauseEnabled = false;
				}
			}

			// Runs even when Tag is null, rendering from whatever source image and flags are
			// already held.
			CreateThumbnail();
		}

		/// <summary>
		/// サムネイルを作成する。
		/// </summary>
		private void CreateThumbnail()
		{
			// 描画するサムネイル情報の設定
			renderer.ImageThumbnail = orgThumbImage;

			// 外枠の線の太さの指定。
			renderer.LineWidth = 5;

			// 外枠線の色の指定。
			renderer.LineColor = FrontPanelConfigHelper.GetEventThumbnailColor();

			// Outer線の間隔（指定値の範囲は[0,]。値 0 を指定した場合、Outer線を利用しない）
			renderer.OuterLineInterval = 3;

			// Outer線を表示の有無
			renderer.ShowOuterLine = isPlaylist;

			// メッセージマークが有る場合のイメージ
			renderer.ImageMarkLeftTop 
				= FadeInEnabled ? Cytaria.UI.Graphics.FrontPanel.Properties.Resources.fp_thumbnail_fade_in_icon : null;

			renderer.ImageMarkRightTop 
				= FadeOutEnabled ? Cytaria.UI.Graphics.FrontPanel.Properties.Resources.fp_thumbnail_fade_out_icon : null;

			// Pause takes priority over Loop in the bottom-right corner, so if both are set the
			// pause icon is shown.
			renderer.ImageMarkRightBottom 
				= (PauseEnabled ? Cytaria.UI.Graphics.FrontPanel.Properties.Resources.fp_thumbnail_pause_icon 
				: (LoopEnabled ? Cytaria.UI.Graphics.FrontPanel.Properties.Resources.fp_thumbnail_loop_icon : null));

			// With no event, the centre-top mark keeps whatever the shared renderer last had.
			Event evt = (Event)tag;
			if (evt != null)
			{
				renderer.ImageMarkCenterTop
					= (evt.EventType == Event.Type.PlaceHolderEvent) 
					? Cytaria.UI.Graphics.FrontPanel.Properties.Resources.fp_thumbnail_placeholder_icon
					: null;
			}

			// The previous bitmap is disposed before the new one is made, so a Thumbnail value
			// fetched earlier must not be used after a rebuild.
			if (thumbImage != null)
			{
				thumbImage.Dispose();
			}
			thumbImage = new Bitmap(
				156, 90,
				System.Drawing.Imaging.PixelFormat.Format32bppArgb);
			using (System.Drawing.Graphics g = System.Drawing.Graphics.FromImage(thumbImage))
			{
				Rectangle rect = new Rectangle(0, 0, thumbImage.Width, thumbImage.Height);

				// サムネイルを作成する。
				renderer.Renderer(g, rect);
			}
		}
		#endregion
	}
}
