/*
 * A fixed-size WinForms control that draws a row of eleven image buttons, of which exactly one is
 * pushed at a time. Each button bitmap holds two equal frames side by side: the left frame is
 * drawn normally and the right frame when that button is pushed. A mouse press hit-tests each
 * button's rectangle and then the bitmap's alpha at that point, so transparent corners do not
 * select anything. Setting PushedButton to a new value repaints the control and raises
 * PushedButtonChanged.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using Cytaria.UI.Graphics.FrontPanel.Properties;

namespace Cytaria.UI.Graphics.FrontPanel.FrontPanelCtrl
{
  public class FpVariableButtonsCtrl : Control
  {
    /// <summary>
    /// Declared in the same left-to-right order as the buttons appear on screen.
    /// </summary>
    public enum ButtonType
    {
      Minus2,
      Minus1,
      MinusHalf,
      MinusQuarter,
      MinusEighth,
      Pause,
      PlusEighth,
      PlusQuarter,
      PlusHalf,
      Plus1,
      Plus2
    }

    struct ButtonInfo
    {
      public ButtonType type;
      public Bitmap image;
      public int posX;
    }

    /// <summary>
    /// The array order sets both drawing order and hit-test order; if button rectangles overlap,
    /// the earlier entry with an opaque pixel wins the click.
    /// </summary>
    private readonly ButtonInfo[] buttonInfo;

    #region fields
    /// <summary>
    /// Pause starts as pushed without raising PushedButtonChanged.
    /// </summary>
    private ButtonType pushedButton = ButtonType.Pause;
    #endregion

    private const int WIDTH = 709;
    private const int HEIGHT = 65;
    /// <summary>
    /// Left edges in pixels. Each button's width and height come from its bitmap, not from these
    /// constants.
    /// </summary>
    private const int MINUS_2_BUTTON_POS_X = 0;
    private const int MINUS_1_BUTTON_POS_X = 55;
    private const int MINUS_HALF_BUTTON_POS_X = 116;
    private const int MINUS_QUARTER_BUTTON_POS_X = 171;
    private const int MINUS_EIGHTH_BUTTON_POS_X = 241;
    private const int PAUSE_BUTTON_POS_X = 322;
    private const int PLUS_EIGHTH_BUTTON_POS_X = 399;
    private const int PLUS_QUARTER_BUTTON_POS_X = 465;
    private const int PLUS_HALF_BUTTON_POS_X = 531;
    private const int PLUS_1_BUTTON_POS_X = 583;
    private const int PLUS_2_BUTTON_POS_X = 640;

    /// <summary>
    /// Event handler when this button is changed.
    /// </summary>
    public event EventHandler PushedButtonChanged;

    public FpVariableButtonsCtrl() {
      InitializeComponent();

      SetStyle(ControlStyles.DoubleBuffer, true);
      SetStyle(ControlStyles.UserPaint, true);
      SetStyle(ControlStyles.AllPaintingInWmPaint, true);
      // Together with the Transparent back colour set below, this lets the parent show through the
      // bitmaps' transparent areas.
      SetStyle(ControlStyles.SupportsTransparentBackColor, true);

      this.BackColor = Color.Transparent;
      this.Width = WIDTH;
      this.Height = HEIGHT;

      this.buttonInfo = new[]
      {
        new ButtonInfo
        {
          type = ButtonType.Minus2,
          image = Resources.fp_variable_minus_2_button,
          posX = MINUS_2_BUTTON_POS_X,
        },
        new ButtonInfo
        {
          type = ButtonType.Minus1,
          image = Resources.fp_variable_minus_1_button,
          posX = MINUS_1_BUTTON_POS_X,
        },
        new ButtonInfo
        {
          type = ButtonType.MinusHalf,
          image = Resources.fp_variable_minus_half_button,
          posX = MINUS_HALF_BUTTON_POS_X,
        },
        new ButtonInfo
        {
          type = ButtonType.MinusQuarter,
          image = Resources.fp_variable_minus_quarter_button,
          posX = MINUS_QUARTER_BUTTON_POS_X,
        },
        new ButtonInfo
        {
          type = ButtonType.MinusEighth,
          image = Resources.fp_variable_minus_eighth_button,
          posX = MINUS_EIGHTH_BUTTON_POS_X,
        },
        new ButtonInfo
        {
          type = ButtonType.Pause,
          image = Resources.fp_variable_pause_button,
          posX = PAUSE_BUTTON_POS_X,
        },
        new ButtonInfo
        {
          type = ButtonType.PlusEighth,
          image = Resources.fp_variable_plus_eighth_button,
          posX = PLUS_EIGHTH_BUTTON_POS_X,
        },
        new ButtonInfo
        {
          type = ButtonType.PlusQuarter,
          image = Resources.fp_variable_plus_quarter_button,
          posX = PLUS_QUARTER_BUTTON_POS_X,
        },
        new ButtonInfo
        {
          type = ButtonType.PlusHalf,
          image = Resources.fp_variable_plus_half_button,
          posX = PLUS_HALF_BUTTON_POS_X,
        },
        new ButtonInfo
        {
          type = ButtonType.Plus1,
          image = Resources.fp_variable_plus_1_button,
          posX = PLUS_1_BUTTON_POS_X,
        },
        new ButtonInfo
        {
          type = ButtonType.Plus2,
          image = Resources.fp_variable_plus_2_button,
          posX = PLUS_2_BUTTON_POS_X,
        },
      };
    }

    public ButtonType PushedButton {
      get { return pushedButton; }
      set {
        // Assigning the current value does nothing, so clicking the already-pushed button neither
        // repaints nor raises the event.
        if (this.pushedButton != value) {
          this.pushedButton = value;
          Invalidate();
          // The field is updated before the event fires, so handlers reading PushedButton see the
          // new value.
          OnPushedButtonChanged();
        }
      }
    }

    protected override void OnPaint(PaintEventArgs pe) {
      base.OnPaint(pe);

      foreach (var info in buttonInfo) {

        // Half the bitmap is one frame. For example, a 110-pixel-wide image gives a 55-pixel
        // button, and when pushed (no = 1) the source rectangle starts at x = 55.
        var buttonWidth = info.image.Width / 2;
        var buttonHeight = info.image.Height;
        var no = PushedButton == info.type ? 1 : 0;

        var srcRect = new Rectangle(buttonWidth * no, 0, buttonWidth, buttonHeight);
        var destRect = new Rectangle(info.posX, 0, buttonWidth, buttonHeight);

        pe.Graphics.DrawImage(info.image, destRect, srcRect, GraphicsUnit.Pixel);
      }
    }

    protected override void OnMouseDown(MouseEventArgs e) {
      base.OnMouseDown(e);

      foreach (var info in buttonInfo) {
        var buttonWidth = info.image.Width / 2;
        var buttonHeight = info.image.Height;
        var region = new Rectangle(info.posX, 0, buttonWidth, buttonHeight);
        if (region.Contains(e.Location)) {
          // The point is converted to button-local coordinates and sampled in the left frame,
          // whatever frame is currently shown.
          var pixel = info.image.GetPixel(e.X - region.X, e.Y);
          // Only opaque pixels count as a hit; a fully transparent pixel lets the loop try later
          // buttons.
          if (pixel.A != 0) {
            PushedButton = info.type;
            break;
          }
        }
      }
    }

    protected override void OnResize(EventArgs e) {
      base.OnResize(e);

      // Any resize attempt is reset to 709 by 65, which keeps every button inside the control's
      // bounds.
      this.Width = WIDTH;
      this.Height = HEIGHT;
    }

    private void OnPushedButtonChanged() {
      if (this.PushedButtonChanged != null) {
        // EventArgs is passed as null, so handlers must not read it and should query PushedButton
        // instead.
        this.PushedButtonChanged(this, null);
      }
    }

    #region components
    /// <summary> 
    /// 必要なデザイナ変数です。
    /// </summary>
    private System.ComponentModel.IContainer components = null;

    /// <summary> 
    /// 使用中のリソースをすべてクリーンアップします。
    /// </summary>
    /// <param name="disposing">マネージ リソースが破棄される場合 true、破棄されない場合は false です。</param>
    protected override void Dispose(bool disposing) {
      // Only the designer container is disposed here; the bitmaps held in buttonInfo are not
      // disposed.
      if (disposing && (components != null)) {
        components.Dispose();
      }
      base.Dispose(disposing);
    }

    #region コンポーネント デザイナで生成されたコード

    /// <summary> 
    /// デザイナ サポートに必要なメソッドです。このメソッドの内容を 
    /// コード エディタで変更しないでください。
    /// </summary>
    private void InitializeComponent() {
      this.components = new System.ComponentModel.Container();
    }

    #endregion
    #endregion
  }
}
