/*
 * Lets the operator set a target player's variable playback speed between -2x and +2x with a
 * slider, four step buttons and seven preset links. Slider positions are hundredths of normal
 * speed, converted to and from Fraction values. Each operator change is queued in listPlaySpeed,
 * and a 50 ms Windows Forms timer sends only the newest one to the player. The timer then raises
 * onPlayVarSpeedChanged, which the form also handles itself to re-sync the slider. Player status
 * changes re-sync the slider too, except during a drag or when the player's last speed came from
 * this slider. The back and next buttons raise onSettingFormViewChanged with a direction flag so a
 * host can switch views.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Diagnostics.CodeAnalysis;
using System.Linq;
using System.Windows.Forms;
using Cytaria.UI;
using Cytaria.UI.Base;
using Cytaria.Resource.Workstation;
using Logger = Third.Common.Logger;

namespace Cytaria.UI.Graphics.Workstation.Forms.Channel.Common
{
	public class WorkstationVarSettingForm : CytariaForm, IWorkstationSettingForm
	{
		// ▄▄▄▄▄▄ 定数 ▄▄▄▄▄▄

		private const int sliderResolution = 100;
		/// <summary>
		/// With sliderResolution 100, this gives slider bounds of -200 and +200.
		/// </summary>
		private const double sliderRange = 2.0;
		private const double subSliderRange = 1.0;

		// ▄▄▄▄▄▄ フィールド ▄▄▄▄▄▄

		/// <summary>
		/// ターゲットプレーヤー
		/// </summary>
		private readonly Playout	m_targetPlayer;

		/// <summary>
		/// Created on the first SetPlaySpeed call and reused after that, so it stays null until the
		/// operator first changes the speed.
		/// </summary>
		System.Windows.Forms.Timer timerPlaySpeed;

		/// <summary>
		/// 必要なデザイナ変数
		/// </summary>
		private System.ComponentModel.IContainer components;

		/// <summary>
		/// 初期化中か
		/// </summary>
		private bool m_bInitializing = true;

		/// <summary>
		/// Speeds waiting for the debounce timer. A non-empty list means a send is still pending,
		/// which the EndDragging handler checks before it re-syncs.
		/// </summary>
		private List<Fraction> listPlaySpeed = new List<Fraction>();

		//SliderValueからPlaySpeedへ変更が終わったときの挙動を抑制するため、値で状態を管理
		private int prevBarValue = int.MinValue;

		// ▄▄▄▄▄▄ イベント ▄▄▄▄▄▄

		/// <summary>
		/// 画面構成切替イベント
		/// </summary>
		public event SettingFormViewChangeEventHandler onSettingFormViewChanged;

		/// <summary>
		/// 再生速度変更イベント
		/// </summary>
		public event EventHandler onPlayVarSpeedChanged;

		//▄▄▄▄▄▄ コンストラクタ ▄▄▄▄▄▄

		/// <summary>
		/// コンストラクタ
		/// </summary>
		public WorkstationVarSettingForm( Playout targetPlayer )
		{
			// デザイナサポート
			InitializeComponent();

			// 引数のメンバへの格納
			this.m_targetPlayer = targetPlayer;

			// ターゲットプレーヤー状態変化
			if ( m_targetPlayer != null )
			{
				// The handler re-syncs the slider only for CurrentMaterial and InputSettings
				// updates.
				m_targetPlayer.StatusChanged += OnTargetPlayer_StatusChanged;
			}

			// Must follow InitializeComponent, because the designer values (Minimum 0, Maximum
			// 100, Value 0) are overwritten here.
			InitVarSpeed_Minus2toPlus2();

			// When a drag ends, a pending debounced speed is still sent by the timer, which then
			// re-syncs the slider. With nothing pending, the slider re-syncs from the player here.
			this.sliderSpeedBar.EndDragging += ( _s, _e ) =>
			{
				if ( this.listPlaySpeed.Count <= 0 )
				{
					this.UpdateSliderValueToPlaySpeed();
				}
			};

			//他のコントロールから再生速度が変更されたときにスライダーバーを更新
			this.onPlayVarSpeedChanged += ( _s, _e ) =>
			{
				// The timer tick raises this after each send, so the form re-syncs itself along
				// with any outside subscribers.
				UpdateSliderValueToPlaySpeed();
			};
		}

		/// <summary>
		/// The slider spans -200..+200, which is -2x to +2x in hundredth steps. The sub-bar covers
		/// 0..100, the 0x to 1x stretch.
		/// </summary>
		private void InitVarSpeed_Minus2toPlus2()
		{
			// 初期化中フラグON
			m_bInitializing = true;
            
			// スライダーバー
			this.sliderSpeedBar.Minimum = (int)(-(sliderRange * sliderResolution));
			// The bounds come out as -200 and +200, and the -2x and +2x presets land exactly on
			// them.
			this.sliderSpeedBar.Maximum = (int)(+(sliderRange * sliderResolution));
			this.sliderSpeedBar.SubBarStartValue = 0;
			this.sliderSpeedBar.SubBarLength = sliderResolution;
			// Set while m_bInitializing is still true, so the ValueChanged it raises returns
			// before it sends a speed or rewrites the label.
			this.sliderSpeedBar.Value = 1;

			//初期化中フラグOFF
			m_bInitializing = false;

			// This runs after the flag is cleared, so the slider can take the player's current
			// speed. If there is no player, the slider keeps the placeholder value 1.
			this.UpdateSliderValueToPlaySpeed();
		}

		/// <summary>
		/// 画面構成切替ボタン制御
		/// </summary>
		public bool VisibleButtonSettingView
		{
			// Write-only. Both view buttons are shown or hidden together.
			set
			{
				this.buttonBackView.Visible = value;
				this.buttonNextView.Visible = value;
			}
		}

		/// <summary>
		/// コントロールの可否設定
		/// </summary>
		public void SetCtrlsEnable( bool isEnabled )
		{
			// Only the speed controls are switched here. The back and next view buttons keep their
			// state.
			this.sliderSpeedBar.Enabled = isEnabled;

			this.linkPlaySpeed2_0_Minus.Enabled = isEnabled;
			this.linkPlaySpeed1_0_Minus.Enabled = isEnabled;
			this.linkPlaySpeed0_5_Minus.Enabled = isEnabled;
			this.linkPlaySpeed0_0.Enabled = isEnabled;
			this.linkPlaySpeed0_5.Enabled = isEnabled;
			this.linkPlaySpeed1_0.Enabled = isEnabled;
			this.linkPlaySpeed2_0.Enabled = isEnabled;
			
			this.buttonLargeMinus.Enabled = isEnabled;

			this.buttonMinus.Enabled = isEnabled;

			this.buttonPlus.Enabled = isEnabled;

			this.buttonLargePlus.Enabled = isEnabled;

		}

		/// <summary>
		/// Integer arithmetic rounds toward zero, so a speed finer than 1/100 is truncated. For
		/// example, 1/3 gives 100/3 = 33. The multiplication comes first so that 1/2 gives 50
		/// rather than 0.
		/// </summary>
		private int ToSliderValue( Fraction playSpeed )
		{
			return playSpeed.Numerator * WorkstationVarSettingForm.sliderResolution / playSpeed.Denominator;
		}

		/// <summary>
		/// Slider units are hundredths of normal speed. For example, value -150 becomes -150/100,
		/// which is -1.5x.
		/// </summary>
		private Fraction ToPlaySpeed( int value )
		{
			return new Fraction( value, WorkstationVarSettingForm.sliderResolution );
		}

		/// <summary>
		/// Cancels by emptying the queue alone. The timer is left running, and its next tick
		/// returns without sending.
		/// </summary>
		private void CancelSetDelayPlaySpeed()
		{
			listPlaySpeed.Clear();
		}

		/// <summary>
		/// Every request is queued and the 50 ms timer restarts, so a burst of changes sends only
		/// the newest speed, once input has paused for 50 ms. Older queued values are dropped when
		/// the timer fires.
		/// </summary>
		private void SetPlaySpeed( Fraction fraction )
		{
			//設定値を保存
			listPlaySpeed.Add( fraction );

			//指定時間経過して最後の要素だけ処理すれば良いが実装が難しいので、
			//単純に最後の1回だけメッセージを遅延
			if ( timerPlaySpeed == null )
			{
				// A Windows Forms timer ticks on the UI thread, so the tick handler and the input
				// handlers share listPlaySpeed without locking.
				timerPlaySpeed = new System.Windows.Forms.Timer();
				timerPlaySpeed.Interval = 50;
				timerPlaySpeed.Tick += ( object s, EventArgs e ) =>
				{
					var timer = s as System.Windows.Forms.Timer;
					if ( timer != null )
					{
						// The timer is one-shot. It stays off until SetPlaySpeed turns it on
						// again.
						timer.Enabled = false;
					}

					// The queue can be empty here because CancelSetDelayPlaySpeed may have cleared
					// it while the tick was still pending.
					if ( listPlaySpeed.Count <= 0 )
					{
						return;
					}

					//最後の要素だけ
					var fractionPro = listPlaySpeed.Last();
					// For a burst queued as 120/100, 125/100 and 130/100, only 130/100 is sent,
					// and the other two are discarded here.
					listPlaySpeed.Clear();

					// With no target player nothing is sent, but the sync event below is still
					// raised.
					this.m_targetPlayer?.Play(
						fractionPro,
						SpeedMode.Normal,	//IN-OUT 区間で再生
						Playout.SpeedSource.WorkStation_VariableSlider
					);

					//他コントロールへのスライダー値同期イベント
					onPlayVarSpeedChanged?.Invoke( this, new EventArgs() );
				};
				// The Tick handler is attached just once, because this branch runs only while the
				// timer is still null.
				timerPlaySpeed.Enabled = true;
			}
			else
			{
				// Turning the timer off and on again restarts its 50 ms interval, so each new
				// request pushes the send back.
				timerPlaySpeed.Enabled = false;

				timerPlaySpeed.Enabled = true;
			}
		}
		/// <summary>
		/// The slider is moved before the speed is queued. The assignment raises ValueChanged,
		/// which updates the label but sends nothing while no drag is active.
		/// </summary>
		private void SetSliderValueAndPlaySpeed( Fraction playSpeed )
		{
			// A preset of -2/1 gives -2 * 100 / 1 = -200, the slider minimum. A preset of 1/2
			// gives 50.
			this.sliderSpeedBar.Value = ToSliderValue( playSpeed );

			// The preset Fraction itself is queued, so the player receives 1/2 rather than 50/100.
			SetPlaySpeed( playSpeed );
		}

		/// <summary>
		/// Pulls the player's current speed into the slider. The assignment raises ValueChanged,
		/// which only rewrites the label because no drag is active.
		/// </summary>
		private void UpdateSliderValueToPlaySpeed()
		{
			// While the operator drags, the player's speed must not move the thumb under the
			// cursor.
			if ( this.sliderSpeedBar.IsDragging == true )
			{
				return;
			}

			//ワークステーションから再生速度をスライダーバーに反映しない
			if ( this.m_targetPlayer?.LastSpeedSource == Playout.SpeedSource.WorkStation_VariableSlider )
			{
				return;
			}

			// With a null player the source comparison above is false, so this check is the one
			// that stops the null case.
			var playout = this.m_targetPlayer;
			if ( playout == null )
			{
				return;
			}

			//スライダーに再生速度を反映
			sliderSpeedBar.Value = ToSliderValue( playout.Status.PlaySpeed );
		}

		/// <summary>
		/// The resource title is followed by the speed to two decimals. For example, 150/100 gives
		/// "1.50". If formatting throws, only the title is shown.
		/// </summary>
		private string GetLabelTitleAndSpeed( Fraction nowSpeed )
		{
			string ret = Resources.Str_WorkstationVarSettingForm_labelSpeedTitle;

			// A zero denominator yields infinity or NaN in double arithmetic, and both format
			// without throwing.
			try
			{
				// The outer string.Format receives the finished number as its format string. A
				// number has no braces, so it comes back unchanged.
				ret = ret + " "
					+ string.Format( string.Format( "{0:f2}",
									((double)nowSpeed.N / (double)nowSpeed.D)
								));
			}
			catch
			{

			}
			return ret;
		}

		#region イベントハンドラ

		/// <summary>
		/// 再生速度スライダーイベントハンドラ
		/// </summary>
		[SuppressMessage( "Style", "IDE1006:Naming Styles", Justification = "Reviewed." )]
		private void sliderSpeedBar_ValueChanged( object sender, EventArgs e )
		{
			// During setup the label rewrite below is skipped as well, so the label keeps its
			// earlier text until a later value change arrives.
			if ( m_bInitializing == true )
			{
				return;
			}

			//スライダーバーで時間指定
			if (this.sliderSpeedBar.IsDragging == true && this.sliderSpeedBar.Value != this.prevBarValue )
			{
				//カーソルドラッグ中はワークステーションからスライダーの再生速度を設定
				this.SetPlaySpeed( this.ToPlaySpeed( this.sliderSpeedBar.Value ) );

				// Remembered so that repeated ValueChanged events at the same position during a
				// drag queue nothing new. The initial int.MinValue never matches a slider value,
				// so the first drag change always sends.
				prevBarValue = this.sliderSpeedBar.Value;
			}

			//ラベルテキスト書き替え
			labelSpeedTitle.Text = GetLabelTitleAndSpeed( ToPlaySpeed( sliderSpeedBar.Value ) );
		}

		/// <summary>
		/// ターゲットプレーヤー状態
		/// </summary>
		private void OnTargetPlayer_StatusChanged( object sender, StatusChangedEventArgs e )
		{
			// 状態更新種別が 再生状態 もしくは システム状態（エラー状態時など）のみ処理
			if ( e.Updated == UpdatedStatus.CurrentMaterial ||
				 e.Updated == UpdatedStatus.InputSettings )
			{
				// Other UpdatedStatus kinds leave the slider where it is.
				this.UpdateSliderValueToPlaySpeed();
			}
		}

		/// <summary>
		/// ▼ 再生速度ボタンクリックイベントハンドラ
		/// </summary>
		[SuppressMessage( "Style", "IDE1006:Naming Styles", Justification = "Reviewed." )]
		private void buttonLargeMinus_Click( object sender, EventArgs e )
		{
			//ログ出力
			Logger.Operation.Info( "WorkstationVarSettingForm::buttonLargeMinus_Click()" );

			// スライダーバーの値下げ
			this.sliderSpeedBar.Value -= 10;

			// 再生速度セット
			this.SetPlaySpeed( ToPlaySpeed( sliderSpeedBar.Value ) );
		}

		/// <summary>
		/// &lt; 再生速度ボタンクリックイベントハンドラ
		/// </summary>
		[SuppressMessage( "Style", "IDE1006:Naming Styles", Justification = "Reviewed." )]
		private void buttonMinus_Click( object sender, EventArgs e )
		{
			//ログ出力
			Logger.Operation.Info( "WorkstationVarSettingForm::buttonMinus_Click()" );
			
			// スライダーバーの値下げ
			this.sliderSpeedBar.Value -= 1;

			// 再生速度セット
			this.SetPlaySpeed( ToPlaySpeed( sliderSpeedBar.Value ) );
		}

		/// <summary>
		/// &gt; 再生速度ボタンクリックイベントハンドラ
		/// </summary>
		[SuppressMessage( "Style", "IDE1006:Naming Styles", Justification = "Reviewed." )]
		private void buttonPlus_Click( object sender, EventArgs e )
		{
			//ログ出力
			Logger.Operation.Info( "WorkstationVarSettingForm::buttonPlus_Click()" );
			
			// スライダーバーを上げる
			this.sliderSpeedBar.Value += 1;

			// 再生速度セット
			this.SetPlaySpeed( ToPlaySpeed( sliderSpeedBar.Value ) );
		}

		/// <summary>
		/// ▲ 再生速度ボタンクリックイベントハンドラ
		/// </summary>
		[SuppressMessage( "Style", "IDE1006:Naming Styles", Justification = "Reviewed." )]
		private void buttonLargePlus_Click( object sender, EventArgs e )
		{
			//ログ出力
			Logger.Operation.Info( "WorkstationVarSettingForm::buttonLargePlus_Click()" );
			
			// スライダーバーを上げる
			this.sliderSpeedBar.Value += 10;

			// 再生速度セット
			this.SetPlaySpeed( ToPlaySpeed( sliderSpeedBar.Value ) );
		}

		/// <summary>
		/// 再生速度設定画面遷移ボタンクリックイベントハンドラ
		/// </summary>
		[SuppressMessage( "Style", "IDE1006:Naming Styles", Justification = "Reviewed." )]
		private void buttonBackView_Click( object sender, EventArgs e )
		{
			//ログ出力
			Logger.Operation.Info( "WorkstationVarSettingForm::buttonBackView_Click()" );
			
			//画面構成切替イベント
			if ( onSettingFormViewChanged != null )
			{
				// Next = false asks the host for the previous view. The event is raised only when
				// a handler is attached.
				SettingFormViewChangeEventArgs arg = new SettingFormViewChangeEventArgs();
				arg.Next = false;

				onSettingFormViewChanged( this, arg );
			}
		}

		/// <summary>
		/// 再生速度設定画面遷移ボタンクリックイベントハンドラ
		/// </summary>
		[SuppressMessage( "Style", "IDE1006:Naming Styles", Justification = "Reviewed." )]
		private void buttonNextView_Click( object sender, EventArgs e )
		{
			//ログ出力
			Logger.Operation.Info( "WorkstationVarSettingForm::buttonNextView_Click()" );
			
			//画面構成切替イベント
			if ( onSettingFormViewChanged != null )
			{
				// Next = true asks the host for the following view.
				SettingFormViewChangeEventArgs arg = new SettingFormViewChangeEventArgs();
				arg.Next = true;

				onSettingFormViewChanged( this, arg );
			}
		}

		//▄▄▄▄▄▄ プリセット 再生速度 ▄▄▄▄▄▄

		private void linkPlaySpeed2_0_Minus_LinkClicked( object sender, LinkLabelLinkClickedEventArgs e )
		{
			//ログ出力
			Logger.Operation.Info( "WorkstationVarSettingForm::linkPlaySpeed2_0_Minus_LinkClicked()" );
			
			// Presets build the Fraction from numerator and denominator. The slider position then comes from
			// ToSliderValue.
			this.SetSliderValueAndPlaySpeed( new Fraction( -2, 1 ) );
		}

		private void linkPlaySpeed1_0_Minus_LinkClicked( object sender, LinkLabelLinkClickedEventArgs e )
		{
			//ログ出力
			Logger.Operation.Info( "WorkstationVarSettingForm::linkPlaySpeed1_0_Minus_LinkClicked()" );
			
			// -1/1 becomes slider value -100.
			this.SetSliderValueAndPlaySpeed( new Fraction( -1, 1 ) );
		}

		private void linkPlaySpeed0_5_Minus_LinkClicked( object sender, LinkLabelLinkClickedEventArgs e )
		{
			//ログ出力
			Logger.Operation.Info( "WorkstationVarSettingForm::linkPlaySpeed0_5_Minus_LinkClicked()" );
			
			// -1/2 becomes -1 * 100 / 2 = -50.
			this.SetSliderValueAndPlaySpeed( new Fraction( -1, 2 ) );
		}

		private void linkPlaySpeed0_0_LinkClicked( object sender, LinkLabelLinkClickedEventArgs e )
		{
			//ログ出力
			Logger.Operation.Info( "WorkstationVarSettingForm::linkPlaySpeed0_0_LinkClicked()" );
			
			// 0/1 becomes slider value 0, the point between the negative and positive halves.
			this.SetSliderValueAndPlaySpeed( new Fraction( 0, 1 ) );
		}

		private void linkPlaySpeed1_0_LinkClicked( object sender, LinkLabelLinkClickedEventArgs e )
		{
			//ログ出力
			Logger.Operation.Info( "WorkstationVarSettingForm::linkPlaySpeed1_0_LinkClicked()" );
			
			// 1/1 becomes 100, the end of the sub-bar span 0..100.
			this.SetSliderValueAndPlaySpeed( new Fraction( 1, 1 ) );
		}

		private void linkPlaySpeed0_5_LinkClicked( object sender, LinkLabelLinkClickedEventArgs e )
		{
			//ログ出力
			Logger.Operation.Info( "WorkstationVarSettingForm::linkPlaySpeed0_5_LinkClicked()" );
			
			// 1/2 becomes 50, midway along the sub-bar.
			this.SetSliderValueAndPlaySpeed( new Fraction( 1, 2 ) );
		}

		private void linkPlaySpeed2_0_LinkClicked( object sender, LinkLabelLinkClickedEventArgs e )
		{
			//ログ出力
			Logger.Operation.Info( "WorkstationVarSettingForm::linkPlaySpeed2_0_LinkClicked()" );
			
			// 2/1 becomes 200, the slider maximum.
			this.SetSliderValueAndPlaySpeed( new Fraction( 2, 1 ) );
		}
		#endregion


		/// <summary>
		/// リソース破棄
		/// </summary>
		/// <param name="disposing">マネージドメモリ破棄</param>
		protected override void Dispose( bool disposing )
		{
			// Only an explicit Dispose call (disposing true) releases the designer container. The
			// finalizer path leaves managed objects alone.
			if ( disposing && (components != null) )
			{
				components.Dispose();
			}
			base.Dispose( disposing );
		}

		#region デザイナで生成されたコード

		/// <summary>
		/// デザイナ サポートに必要なメソッドです。
		/// コード エディタで本メソッドの内容を変更しないでください。
		/// </summary>
		private void InitializeComponent()
		{
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(WorkstationVarSettingForm));
			this.buttonBackView = new ObmeZo.CynodorButtonCtrl();
			this.buttonNextView = new ObmeZo.CynodorButtonCtrl();
			this.buttonMinus = new ObmeZo.CynodorButtonCtrl();
			this.buttonPlus = new ObmeZo.CynodorButtonCtrl();
			this.labelSpeedTitle = new ObmeZo.CynodorLabelCtrl();
			this.labelSetFormTitle = new ObmeZo.CynodorLabelCtrl();
			this.sliderSpeedBar = new ObmeZo.CynodorScrubberBarCtrl();
			this.linkPlaySpeed1_0 = new System.Windows.Forms.LinkLabel();
			this.linkPlaySpeed2_0 = new System.Windows.Forms.LinkLabel();
			this.linkPlaySpeed1_0_Minus = new System.Windows.Forms.LinkLabel();
			this.linkPlaySpeed2_0_Minus = new System.Windows.Forms.LinkLabel();
			this.linkPlaySpeed0_0 = new System.Windows.Forms.LinkLabel();
			this.linkPlaySpeed0_5 = new System.Windows.Forms.LinkLabel();
			this.linkPlaySpeed0_5_Minus = new System.Windows.Forms.LinkLabel();
			this.buttonLargeMinus = new ObmeZo.CynodorButtonCtrl();
			this.buttonLargePlus = new ObmeZo.CynodorButtonCtrl();
			this.SuspendLayout();
			// 
			// buttonBackView
			// 
			this.buttonBackView.Location = new System.Drawing.Point(4, 3);
			this.buttonBackView.Name = "buttonBackView";
			this.buttonBackView.Size = new System.Drawing.Size(15, 23);
			this.buttonBackView.SkinGetMode = ObmeZo.SkinGetType.Settings;
			this.buttonBackView.TabIndex = 0;
			this.buttonBackView.Text = "<";
			this.buttonBackView.UseVisualStyleBackColor = true;
			this.buttonBackView.Click += new System.EventHandler(this.buttonBackView_Click);
			// 
			// buttonNextView
			// 
			this.buttonNextView.Location = new System.Drawing.Point(20, 3);
			this.buttonNextView.Name = "buttonNextView";
			this.buttonNextView.Size = new System.Drawing.Size(15, 23);
			this.buttonNextView.SkinGetMode = ObmeZo.SkinGetType.Settings;
			this.buttonNextView.TabIndex = 1;
			this.buttonNextView.Text = ">";
			this.buttonNextView.UseVisualStyleBackColor = true;
			this.buttonNextView.Click += new System.EventHandler(this.buttonNextView_Click);
			// 
			// buttonMinus
			// 
			this.buttonMinus.Location = new System.Drawing.Point(165, 123);
			this.buttonMinus.Name = "buttonMinus";
			this.buttonMinus.Size = new System.Drawing.Size(35, 30);
			this.buttonMinus.SkinGetMode = ObmeZo.SkinGetType.Settings;
			this.buttonMinus.TabIndex = 13;
			this.buttonMinus.Text = "<";
			this.buttonMinus.UseVisualStyleBackColor = true;
			this.buttonMinus.Click += new System.EventHandler(this.buttonMinus_Click);
			// 
			// buttonPlus
			// 
			this.buttonPlus.Location = new System.Drawing.Point(232, 123);
			this.buttonPlus.Name = "buttonPlus";
			this.buttonPlus.Size = new System.Drawing.Size(35, 30);
			this.buttonPlus.SkinGetMode = ObmeZo.SkinGetType.Settings;
			this.buttonPlus.TabIndex = 14;
			this.buttonPlus.Text = ">";
			this.buttonPlus.UseVisualStyleBackColor = true;
			this.buttonPlus.Click += new System.EventHandler(this.buttonPlus_Click);
			// 
			// labelSpeedTitle
			// 
			this.labelSpeedTitle.BackColor = System.Drawing.Color.Transparent;
			this.labelSpeedTitle.Font = new System.Drawing.Font("Tahoma", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.labelSpeedTitle.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
			this.labelSpeedTitle.HoverFeedbackType = ObmeZo.CynodorLabelCtrl.HoverFeedback.None;
			this.labelSpeedTitle.Location = new System.Drawing.Point(92, 8);
			this.labelSpeedTitle.Name = "labelSpeedTitle";
			this.labelSpeedTitle.Size = new System.Drawing.Size(329, 21);
			this.labelSpeedTitle.SkinGetMode = ObmeZo.SkinGetType.Settings;
			this.labelSpeedTitle.TabIndex = 16;
			this.labelSpeedTitle.Text = "Play Speed: (1.0)";
			this.labelSpeedTitle.TextAlign = System.Drawing.ContentAlignment.TopRight;
			// 
			// labelSetFormTitle
			// 
			this.labelSetFormTitle.AutoSize = true;
			this.labelSetFormTitle.BackColor = System.Drawing.Color.Transparent;
			this.labelSetFormTitle.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
			this.labelSetFormTitle.HoverFeedbackType = ObmeZo.CynodorLabelCtrl.HoverFeedback.None;
			this.labelSetFormTitle.Location = new System.Drawing.Point(43, 7);
			this.labelSetFormTitle.Name = "labelSetFormTitle";
			this.labelSetFormTitle.Size = new System.Drawing.Size(30, 14);
			this.labelSetFormTitle.SkinGetMode = ObmeZo.SkinGetType.Settings;
			this.labelSetFormTitle.TabIndex = 2;
			this.labelSetFormTitle.Text = "VAR";
			// 
			// sliderSpeedBar
			// 
			this.sliderSpeedBar.AllowDraw = true;
			this.sliderSpeedBar.Location = new System.Drawing.Point(42, 37);
			this.sliderSpeedBar.LoopAnimationColor = System.Drawing.Color.FromArgb(((int)(((byte)(150)))), ((int)(((byte)(255)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
			this.sliderSpeedBar.LoopAnimationDifference = ((byte)(10));
			this.sliderSpeedBar.LoopAnimationStart = false;
			this.sliderSpeedBar.LoopAnimationTimerInterval = 50;
			this.sliderSpeedBar.MarkInValue = 0;
			this.sliderSpeedBar.MarkOutValue = 0;
			this.sliderSpeedBar.Maximum = 100;
			this.sliderSpeedBar.Minimum = 0;
			this.sliderSpeedBar.Name = "sliderSpeedBar";
			this.sliderSpeedBar.ProgressColor = System.Drawing.Color.FromArgb(((int)(((byte)(150)))), ((int)(((byte)(255)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
			this.sliderSpeedBar.ShowMarkIn = false;
			this.sliderSpeedBar.ShowMarkOut = false;
			this.sliderSpeedBar.Size = new System.Drawing.Size(348, 23);
			this.sliderSpeedBar.SubBarHookBorder = true;
			this.sliderSpeedBar.SubBarLength = 0;
			this.sliderSpeedBar.SubBarStartValue = 0;
			this.sliderSpeedBar.TabIndex = 4;
			this.sliderSpeedBar.Value = 0;
			this.sliderSpeedBar.ViewMode = ObmeZo.CynodorScrubberBarCtrl.BarViewType.Track;
			this.sliderSpeedBar.ValueChanged += new System.EventHandler(this.sliderSpeedBar_ValueChanged);
			// 
			// linkPlaySpeed1_0
			// 
			this.linkPlaySpeed1_0.AutoSize = true;
			this.linkPlaySpeed1_0.Font = new System.Drawing.Font("Tahoma", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.linkPlaySpeed1_0.LinkColor = System.Drawing.Color.White;
			this.linkPlaySpeed1_0.Location = new System.Drawing.Point(290, 79);
			this.linkPlaySpeed1_0.Name = "linkPlaySpeed1_0";
			this.linkPlaySpeed1_0.Size = new System.Drawing.Size(26, 18);
			this.linkPlaySpeed1_0.TabIndex = 10;
			this.linkPlaySpeed1_0.TabStop = true;
			this.linkPlaySpeed1_0.Text = " 1 ";
			this.linkPlaySpeed1_0.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.linkPlaySpeed1_0_LinkClicked);
			// 
			// linkPlaySpeed2_0
			// 
			this.linkPlaySpeed2_0.AutoSize = true;
			this.linkPlaySpeed2_0.Font = new System.Drawing.Font("Tahoma", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.linkPlaySpeed2_0.LinkColor = System.Drawing.Color.White;
			this.linkPlaySpeed2_0.Location = new System.Drawing.Point(370, 79);
			this.linkPlaySpeed2_0.Name = "linkPlaySpeed2_0";
			this.linkPlaySpeed2_0.Size = new System.Drawing.Size(26, 18);
			this.linkPlaySpeed2_0.TabIndex = 11;
			this.linkPlaySpeed2_0.TabStop = true;
			this.linkPlaySpeed2_0.Text = " 2 ";
			this.linkPlaySpeed2_0.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.linkPlaySpeed2_0_LinkClicked);
			// 
			// linkPlaySpeed1_0_Minus
			// 
			this.linkPlaySpeed1_0_Minus.AutoSize = true;
			this.linkPlaySpeed1_0_Minus.Font = new System.Drawing.Font("Tahoma", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.linkPlaySpeed1_0_Minus.LinkColor = System.Drawing.Color.White;
			this.linkPlaySpeed1_0_Minus.Location = new System.Drawing.Point(121, 79);
			this.linkPlaySpeed1_0_Minus.Name = "linkPlaySpeed1_0_Minus";
			this.linkPlaySpeed1_0_Minus.Size = new System.Drawing.Size(26, 18);
			this.linkPlaySpeed1_0_Minus.TabIndex = 6;
			this.linkPlaySpeed1_0_Minus.TabStop = true;
			this.linkPlaySpeed1_0_Minus.Text = "-1 ";
			this.linkPlaySpeed1_0_Minus.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.linkPlaySpeed1_0_Minus_LinkClicked);
			// 
			// linkPlaySpeed2_0_Minus
			// 
			this.linkPlaySpeed2_0_Minus.AutoSize = true;
			this.linkPlaySpeed2_0_Minus.Font = new System.Drawing.Font("Tahoma", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.linkPlaySpeed2_0_Minus.LinkColor = System.Drawing.Color.White;
			this.linkPlaySpeed2_0_Minus.Location = new System.Drawing.Point(40, 79);
			this.linkPlaySpeed2_0_Minus.Name = "linkPlaySpeed2_0_Minus";
			this.linkPlaySpeed2_0_Minus.Size = new System.Drawing.Size(26, 18);
			this.linkPlaySpeed2_0_Minus.TabIndex = 5;
			this.linkPlaySpeed2_0_Minus.TabStop = true;
			this.linkPlaySpeed2_0_Minus.Text = "-2 ";
			this.linkPlaySpeed2_0_Minus.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.linkPlaySpeed2_0_Minus_LinkClicked);
			// 
			// linkPlaySpeed0_0
			// 
			this.linkPlaySpeed0_0.AutoSize = true;
			this.linkPlaySpeed0_0.Font = new System.Drawing.Font("Tahoma", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.linkPlaySpeed0_0.LinkColor = System.Drawing.Color.White;
			this.linkPlaySpeed0_0.Location = new System.Drawing.Point(205, 79);
			this.linkPlaySpeed0_0.Name = "linkPlaySpeed0_0";
			this.linkPlaySpeed0_0.Size = new System.Drawing.Size(26, 18);
			this.linkPlaySpeed0_0.TabIndex = 8;
			this.linkPlaySpeed0_0.TabStop = true;
			this.linkPlaySpeed0_0.Text = " 0 ";
			this.linkPlaySpeed0_0.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.linkPlaySpeed0_0_LinkClicked);
			// 
			// linkPlaySpeed0_5
			// 
			this.linkPlaySpeed0_5.AutoSize = true;
			this.linkPlaySpeed0_5.Font = new System.Drawing.Font("Tahoma", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.linkPlaySpeed0_5.LinkColor = System.Drawing.Color.White;
			this.linkPlaySpeed0_5.Location = new System.Drawing.Point(246, 79);
			this.linkPlaySpeed0_5.Name = "linkPlaySpeed0_5";
			this.linkPlaySpeed0_5.Size = new System.Drawing.Size(29, 18);
			this.linkPlaySpeed0_5.TabIndex = 9;
			this.linkPlaySpeed0_5.TabStop = true;
			this.linkPlaySpeed0_5.Text = "0.5";
			this.linkPlaySpeed0_5.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.linkPlaySpeed0_5_LinkClicked);
			// 
			// linkPlaySpeed0_5_Minus
			// 
			this.linkPlaySpeed0_5_Minus.AutoSize = true;
			this.linkPlaySpeed0_5_Minus.Font = new System.Drawing.Font("Tahoma", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.linkPlaySpeed0_5_Minus.LinkColor = System.Drawing.Color.White;
			this.linkPlaySpeed0_5_Minus.Location = new System.Drawing.Point(159, 79);
			this.linkPlaySpeed0_5_Minus.Name = "linkPlaySpeed0_5_Minus";
			this.linkPlaySpeed0_5_Minus.Size = new System.Drawing.Size(34, 18);
			this.linkPlaySpeed0_5_Minus.TabIndex = 7;
			this.linkPlaySpeed0_5_Minus.TabStop = true;
			this.linkPlaySpeed0_5_Minus.Text = "-0.5";
			this.linkPlaySpeed0_5_Minus.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.linkPlaySpeed0_5_Minus_LinkClicked);
			// 
			// buttonLargeMinus
			// 
			this.buttonLargeMinus.Location = new System.Drawing.Point(122, 169);
			this.buttonLargeMinus.Name = "buttonLargeMinus";
			this.buttonLargeMinus.Size = new System.Drawing.Size(35, 30);
			this.buttonLargeMinus.SkinGetMode = ObmeZo.SkinGetType.Settings;
			this.buttonLargeMinus.TabIndex = 12;
			this.buttonLargeMinus.Text = "<<";
			this.buttonLargeMinus.UseVisualStyleBackColor = true;
			this.buttonLargeMinus.Click += new System.EventHandler(this.buttonLargeMinus_Click);
			// 
			// buttonLargePlus
			// 
			this.buttonLargePlus.Location = new System.Drawing.Point(275, 169);
			this.buttonLargePlus.Name = "buttonLargePlus";
			this.buttonLargePlus.Size = new System.Drawing.Size(35, 30);
			this.buttonLargePlus.SkinGetMode = ObmeZo.SkinGetType.Settings;
			this.buttonLargePlus.TabIndex = 15;
			this.buttonLargePlus.Text = ">>";
			this.buttonLargePlus.UseVisualStyleBackColor = true;
			this.buttonLargePlus.Click += new System.EventHandler(this.buttonLargePlus_Click);
			// 
			// WorkstationVarSettingForm
			// 
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
			this.ClientSize = new System.Drawing.Size(433, 211);
			this.Controls.Add(this.linkPlaySpeed2_0_Minus);
			this.Controls.Add(this.linkPlaySpeed2_0);
			this.Controls.Add(this.linkPlaySpeed1_0_Minus);
			this.Controls.Add(this.linkPlaySpeed0_5_Minus);
			this.Controls.Add(this.linkPlaySpeed0_5);
			this.Controls.Add(this.linkPlaySpeed0_0);
			this.Controls.Add(this.linkPlaySpeed1_0);
			this.Controls.Add(this.sliderSpeedBar);
			this.Controls.Add(this.labelSetFormTitle);
			this.Controls.Add(this.labelSpeedTitle);
			this.Controls.Add(this.buttonLargePlus);
			this.Controls.Add(this.buttonPlus);
			this.Controls.Add(this.buttonNextView);
			this.Controls.Add(this.buttonLargeMinus);
			this.Controls.Add(this.buttonMinus);
			this.Controls.Add(this.buttonBackView);
			this.Name = "WorkstationVarSettingForm";
			this.Text = "WorkstationAudioSettingForm";
			this.ResumeLayout(false);
			this.PerformLayout();
		}

		//▄▄▄▄▄▄ コントロール ▄▄▄▄▄▄

		/// <summary>
		/// ボタン
		/// </summary>
		private ObmeZo.CynodorButtonCtrl	buttonBackView;

		/// <summary>
		/// ボタン
		/// </summary>
		private ObmeZo.CynodorButtonCtrl	buttonNextView;

		/// <summary>
		/// ボタン
		/// </summary>
		private ObmeZo.CynodorButtonCtrl	buttonMinus;

		/// <summary>
		/// ボタン
		/// </summary>
		private ObmeZo.CynodorButtonCtrl	buttonPlus;

		/// <summary>
		/// 文字表示
		/// </summary>
		private ObmeZo.CynodorLabelCtrl	labelSpeedTitle;

		/// <summary>
		/// 文字表示
		/// </summary>
		private ObmeZo.CynodorLabelCtrl	labelSetFormTitle;

		/// <summary>
		/// バーコントロール
		/// </summary>
		private ObmeZo.CynodorScrubberBarCtrl	sliderSpeedBar;

		/// <summary>
		/// ハイパーリンク
		/// </summary>
		private System.Windows.Forms.LinkLabel	linkPlaySpeed1_0;

		/// <summary>
		/// ハイパーリンク
		/// </summary>
		private System.Windows.Forms.LinkLabel	linkPlaySpeed2_0;

		/// <summary>
		/// ハイパーリンク
		/// </summary>
		private System.Windows.Forms.LinkLabel	linkPlaySpeed1_0_Minus;

		/// <summary>
		/// ハイパーリンク
		/// </summary>
		private System.Windows.Forms.LinkLabel	linkPlaySpeed2_0_Minus;

		/// <summary>
		/// ハイパーリンク
		/// </summary>
		private System.Windows.Forms.LinkLabel	linkPlaySpeed0_0;

		/// <summary>
		/// ハイパーリンク
		/// </summary>
		private System.Windows.Forms.LinkLabel	linkPlaySpeed0_5;

		/// <summary>
		/// ハイパーリンク
		/// </summary>
		private System.Windows.Forms.LinkLabel	linkPlaySpeed0_5_Minus;
		/// <summary>
		/// Each click on a large button moves the slider by 10 units, which is 0.10x, and then
		/// queues that speed. The small buttons move it by 1 unit, which is 0.01x.
		/// </summary>
		private ObmeZo.CynodorButtonCtrl buttonLargeMinus;
		private ObmeZo.CynodorButtonCtrl buttonLargePlus;


		#endregion
	}
}
