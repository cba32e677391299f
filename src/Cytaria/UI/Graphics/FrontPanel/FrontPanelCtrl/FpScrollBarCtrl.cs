/*
 * Owner-drawn scroll bar that keeps an integer Value between Minimum and Maximum + 1 - LargeChange
 * and paints itself from bitmap strips of seven equal frames. Each paint, resize and value step
 * rebuilds five rectangles in RecalcArea (up button, shaft above, thumb, shaft below, down button)
 * from the size and Value, and both drawing and hit testing read those rectangles. Pressing a
 * button or shaft applies one step at once and starts a timer that repeats the step while the
 * press lasts and the cursor stays over that area. Pressing the thumb starts a drag that maps
 * pixel offsets back to values. Clicks, timer steps and drags change Value through its setter,
 * which clamps it and raises ScrollChanged; SetAllParam writes the fields directly without raising
 * it.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using System.Timers;

using Cytaria.UI.Graphics.FrontPanel.Properties;


namespace Cytaria.UI.Graphics.FrontPanel.FrontPanelCtrl
{
    //Scroll Bar Control
    public class FpScrollBarCtrl : UserControl
    {
        /// <summary>
        /// Filled over the whole client area before the parts are drawn, since the Opaque style
        /// means no background is painted for the control.
        /// </summary>
        private readonly Color SCROLLBAR_BACKCOLOR = Color.FromArgb(0, 0, 0);
        /// <summary>
        /// Fixed cross-axis size; OnResize forces Width (vertical) or Height (horizontal) to this
        /// value.
        /// </summary>
        private const int SCROLLBAR_THICKNESS = 32;
        /// <summary>
        /// Length along the axis of each arrow button; RecalcArea places one at each end, so the
        /// shaft is the track length minus twice this.
        /// </summary>
        private const int SCROLLBAR_UPDOWN_BTN_LENGTH = 32;

        /// <summary>
        /// Auto-repeat delay in milliseconds: the first repeat fires after 500 ms, then OnElapsed
        /// switches the interval to 50 ms for each later step.
        /// </summary>
        private const int SCROLL_TIMER_1ST_INTERVAL = 500;
        private const int SCROLL_TIMER_2ND_INTERVAL = 50;

        /// <summary>
        /// Smallest thumb length; GetThumbLength returns either 0 (nothing to scroll) or at least
        /// this, so the drawing code treats "below this" as "no thumb".
        /// </summary>
        private const int SCROLLBAR_THUMB_MIN_LENGTH = 32;

        /// <summary>
        /// Frame indices into the scroll bar bitmap strip, which is cut into IMAGE_NUMBER frames of
        /// equal width laid side by side; frame i starts at x = i * (bitmap width / 7).
        /// </summary>
        private const int IMAGE_INDEX_UP_BUTTON_NORMAL = 0;
        private const int IMAGE_INDEX_UP_BUTTON_PUSHED = 1;
        private const int IMAGE_INDEX_DOWN_BUTTON_NORMAL = 2;
        private const int IMAGE_INDEX_DOWN_BUTTON_PUSHED = 3;
        private const int IMAGE_INDEX_THUMB_NORMAL = 4;
        private const int IMAGE_INDEX_THUMB_PUSHED = 5;
        private const int IMAGE_INDEX_SHAFT = 6;

        private const int IMAGE_NUMBER = 7;

        /// <summary>
        /// Layout rectangles, null until RecalcArea first runs; GetAreaTypeFromCursorPos and the
        /// Draw methods dereference them.
        /// </summary>
        public CtrlItemInfo AreaThumb;
        public CtrlItemInfo AreaShaftAbove;
        public CtrlItemInfo AreaShaftBelow;
        public CtrlItemInfo AreaArrowUpBtn;
        public CtrlItemInfo AreaArrowDownBtn;

        /// <summary>
        /// Press state set in OnMouseDown for the area under the cursor and cleared together in
        /// OnMouseUp; at most one is set per press, and OnElapsed and the draw methods read them.
        /// </summary>
        private bool isUpButtonPushed;
        private bool isDownButtonPushed;
        private bool isUpShaftPushed;
        private bool isDownShaftPushed;
        private bool isThumbPushed;

        /// <summary>
        /// Cursor position and Value at the start of a thumb drag; OnMouseMove measures each offset
        /// from this fixed start, so rounding does not build up across moves.
        /// </summary>
        private Point moveStartCursorPos;
        private int moveStartValue;

        private System.Timers.Timer timerAutoScroll;

        private System.ComponentModel.IContainer components;

        //新事件声明
        public delegate void ScrollChangedEventHandler(object sender, ScrollChangedEventArgs e);
        /// <summary>
        /// Carries the value before and after a change; it is raised only when the clamped new
        /// value differs from the old one.
        /// </summary>
        public class ScrollChangedEventArgs : System.EventArgs
        {
            private readonly int oldValue;
            private readonly int newValue;

            public ScrollChangedEventArgs(int oldValue, int newValue)
            {
                this.oldValue = oldValue;
                this.newValue = newValue;
            }

            public int OldValue { get => oldValue; }
            public int NewValue { get => newValue; }
        }
        public event ScrollChangedEventHandler ScrollChanged;

        /// <summary>
        /// Result of hit testing; None means the cursor is outside all five rectangles.
        /// </summary>
        private enum ScrollCtrlAreaType
        {
            None,
            ThumbArea,
            ShaftAboveArea,
            ShaftBelowArea,
            ArrowUpBtnArea,
            ArrowDownBtnArea
        }

        /// <summary>
        /// Page size in value units; it sets both the thumb's share of the shaft and the top value
        /// Maximum + 1 - LargeChange.
        /// </summary>
        private int P_LargeChange;
        /// <summary>
        /// Like the other range setters here, this only repaints and does not re-clamp Value;
        /// clamping happens on the next Value assignment or SetAllParam.
        /// </summary>
        public int LargeChange
        {
            get { return P_LargeChange; }
            set
            {
                P_LargeChange = value;
                Invalidate();
            }
        }

        private int P_Maximum;
        public int Maximum
        {
            get { return P_Maximum;}
            set
            {
                P_Maximum = value;
                Invalidate();
            }
        }

        private int P_Minimum;
        public int Minimum
        {
            get { return P_Minimum; }
            set
            {
                P_Minimum = value;
                Invalidate();
            }
        }

        private int P_SmallChange;
        public int SmallChange
        {
            get { return P_SmallChange; }
            set
            {
                P_SmallChange = value;
                Invalidate();
            }
        }

        private int P_Value;
        public int Value
        {
            get { return P_Value; }
            set 
            {
                // Clamps Value into [Minimum, Maximum + 1 - LargeChange], and pins it to Minimum
                // when the range Maximum - Minimum + 1 is no larger than LargeChange. Example:
                // 0..100 with LargeChange 10 gives a top value of 91, so assigning 95 stores 91.
                int tempValue = P_Value;
                P_Value = value;
                if (P_Value < P_Minimum
                    || P_Maximum - P_Minimum + 1 <= P_LargeChange)
                    P_Value = P_Minimum;
                else if (P_Value > P_Maximum + 1 - P_LargeChange)
                    P_Value = P_Maximum + 1 - P_LargeChange;

                // Compares against the clamped value, so an out-of-range assignment that clamps
                // back to the current value raises nothing.
                if (tempValue != Value)
                    OnScrollChanged(new ScrollChangedEventArgs(tempValue, Value));
                Invalidate();
            }
        }

        public enum ControlEvents
        {
            None,
            OnClick,
            OnKeyDown,
            OnKeyPress,
            OnKeyUp,
            OnMouseDown,
            OnMouseEnter,
            OnMouseHover,
            OnMouseLeave,
            OnMouseMove,
            OnMouseUp
        }

        public enum OrientationMode
        {
            HORIZONTAL,
            VERTICAL
        }

        /// <summary>
        /// Selects which axis is the track; every layout and drawing method branches on it.
        /// </summary>
        private OrientationMode P_Orientation;
        public OrientationMode Orientation
        {
            get { return P_Orientation; }
            set
            {
                P_Orientation = value;
                Invalidate();
            }
        }

        public FpScrollBarCtrl()
        {
            InitializeComponent();

            // DoubleBuffer, UserPaint and AllPaintingInWmPaint keep all drawing in OnPaint on an
            // off-screen buffer; Opaque skips the background erase, which Draw covers by filling
            // the client area.
            SetStyle(ControlStyles.DoubleBuffer, true);
            SetStyle(ControlStyles.Opaque, true);
            SetStyle(ControlStyles.UserPaint, true);
            SetStyle(ControlStyles.AllPaintingInWmPaint, true);

            // Sets defaults straight into the backing fields, so construction triggers neither a
            // repaint nor ScrollChanged.
            InitializeMember();
        }

        private void InitializeMember()
        {
            isUpButtonPushed = false;
            isDownButtonPushed = false;
            isUpShaftPushed = false;
            isDownShaftPushed = false;
            isThumbPushed = false;

            P_LargeChange = 10;
            P_Maximum = 100;
            P_Minimum = 0;
            P_SmallChange = 1;
            P_Value = 0;
            P_Orientation = OrientationMode.VERTICAL;

            // SynchronizingObject set to the control makes Elapsed run on the control's UI thread,
            // so OnElapsed can change Value and call Invalidate; AutoReset keeps it firing until
            // stopped.
            timerAutoScroll = new System.Timers.Timer();
            timerAutoScroll.AutoReset = true;
            timerAutoScroll.SynchronizingObject = this;
            timerAutoScroll.Elapsed += OnElapsed;
        }

        /// <summary>
        /// Sets the whole range at once and applies the same clamp as the Value setter, so Value is
        /// never clamped against a half-updated range; because it writes the fields directly,
        /// ScrollChanged is not raised.
        /// </summary>
        public void SetAllParam(int value, int minimum, int maximum, int smallChange, int largeChange)
        {
            P_Value = value;
            P_Minimum = minimum;
            P_Maximum = maximum;
            P_SmallChange = smallChange;
            P_LargeChange = largeChange;

            if (P_Value < P_Minimum
                || P_Maximum - P_Minimum + 1 <= P_LargeChange)
                P_Value = P_Minimum;
            else if (P_Value > P_Maximum + 1 - P_LargeChange)
                P_Value = P_Maximum + 1 - P_LargeChange;

            Invalidate();
        }

        private void Draw(System.Drawing.Graphics g)
        {
            // Covers a paint before any layout; OnPaint already calls RecalcArea first.
            if (AreaArrowUpBtn == null)
                RecalcArea();

            Brush b = new SolidBrush(SCROLLBAR_BACKCOLOR);
            g.FillRectangle(b, this.ClientRectangle);
            b.Dispose();

            // Shafts are drawn first, so the buttons and thumb land on top of any shaft pixels.
            DrawShaftAbove(g);
            DrawShaftBelow(g);
            DrawArrowUpBtn(g);
            DrawThumb(g);
            DrawArrowDownBtn(g);
        }

        private void DrawArrowUpBtn(System.Drawing.Graphics g)
        {
            Bitmap imgBtn;
            if (Orientation == OrientationMode.VERTICAL)
                imgBtn = Cytaria.UI.Graphics.FrontPanel.Properties.Resources.fp_scrollbar_v;
            else 
                imgBtn = Cytaria.UI.Graphics.FrontPanel.Properties.Resources.fp_scrollbar_h;

            int sourceImgIndex;
            // The pushed frame shows only while the press lasts, the cursor is still over the
            // button and a thumb exists; moving off the button while holding shows it released.
            if (isUpButtonPushed &&
                GetAreaTypeFromCursorPos() == ScrollCtrlAreaType.ArrowUpBtnArea &&
                GetThumbLength() >= SCROLLBAR_THUMB_MIN_LENGTH)
                sourceImgIndex = IMAGE_INDEX_UP_BUTTON_PUSHED;
            else
                sourceImgIndex = IMAGE_INDEX_UP_BUTTON_NORMAL;

            // Each frame is one seventh of the strip's width and its full height.
            int imgWidth = imgBtn.Width / IMAGE_NUMBER;
            int imgHeight = imgBtn.Height;

            Rectangle sourceRect = new Rectangle(imgWidth * sourceImgIndex, 0, imgWidth, imgHeight);
            g.DrawImage(imgBtn, AreaArrowUpBtn.GetRect(), sourceRect, GraphicsUnit.Pixel);
        }

        private void DrawArrowDownBtn(System.Drawing.Graphics g)
        {
            Bitmap imgBtn;
            if (Orientation == OrientationMode.VERTICAL)
                imgBtn = Cytaria.UI.Graphics.FrontPanel.Properties.Resources.fp_scrollbar_v;
            else
                imgBtn = Cytaria.UI.Graphics.FrontPanel.Properties.Resources.fp_scrollbar_h;

            int sourceImgIndex;
            // Uses the same pushed-frame rule as the up button, for the down button.
            if (isDownButtonPushed &&
                GetAreaTypeFromCursorPos() == ScrollCtrlAreaType.ArrowDownBtnArea &&
                GetThumbLength() >= SCROLLBAR_THUMB_MIN_LENGTH)
                sourceImgIndex = IMAGE_INDEX_DOWN_BUTTON_PUSHED;
            else
                sourceImgIndex = IMAGE_INDEX_DOWN_BUTTON_NORMAL;

            int imgWidth = imgBtn.Width / IMAGE_NUMBER;
            int imgHeight = imgBtn.Height;

            Rectangle sourceRect = new Rectangle(imgWidth * sourceImgIndex, 0, imgWidth, imgHeight);
            g.DrawImage(imgBtn, AreaArrowDownBtn.GetRect(), sourceRect, GraphicsUnit.Pixel);
        }

        private void DrawShaftAbove(System.Drawing.Graphics g)
        {
            Bitmap imgBtn;
            if (Orientation == OrientationMode.VERTICAL)
                imgBtn = Cytaria.UI.Graphics.FrontPanel.Properties.Resources.fp_scrollbar_v;
            else
                imgBtn = Cytaria.UI.Graphics.FrontPanel.Properties.Resources.fp_scrollbar_h;

            int sourceImgIndex = IMAGE_INDEX_SHAFT;

            int imgWidth = imgBtn.Width / IMAGE_NUMBER;
            int imgHeight = imgBtn.Height;

            Rectangle sourceRect = new Rectangle(imgWidth * sourceImgIndex, 0, imgWidth, imgHeight);
            // The shaft frame is first stretched over the whole area, then unstretched copies are
            // drawn at both ends so the end pieces keep their proportions; an area no longer than
            // one frame keeps only the stretched copy.
            g.DrawImage(imgBtn, AreaShaftAbove.GetRect(), sourceRect, GraphicsUnit.Pixel);

            Rectangle destRect = AreaShaftAbove.GetRect();
            if (Orientation == OrientationMode.VERTICAL)
            {
                if (destRect.Height > imgHeight)
                {
                    Rectangle destRectTop = new Rectangle(destRect.X, destRect.Y, destRect.Width, imgHeight);
                    Rectangle destRectBottom = new Rectangle(destRect.X, destRect.Y + destRect.Height - imgHeight,
                        destRect.Width, imgHeight);
                    g.DrawImage(imgBtn, destRectTop, sourceRect, GraphicsUnit.Pixel);
                    g.DrawImage(imgBtn, destRectBottom, sourceRect, GraphicsUnit.Pixel);
                }
            }
            else
            {
                if (destRect.Width > imgWidth)
                {
                    Rectangle destRectLeft = new Rectangle(destRect.X, destRect.Y, imgWidth, destRect.Height);
                    Rectangle destRectRight = new Rectangle(destRect.X + destRect.Width - imgWidth, destRect.Y,
                        imgWidth, destRect.Height);
                    g.DrawImage(imgBtn, destRectLeft, sourceRect, GraphicsUnit.Pixel);
                    g.DrawImage(imgBtn, destRectRight, sourceRect, GraphicsUnit.Pixel);
                }
            }
            
        }

        private void DrawShaftBelow(System.Drawing.Graphics g)
        {
            Bitmap imgBtn;
            if (Orientation == OrientationMode.VERTICAL)
                imgBtn = Cytaria.UI.Graphics.FrontPanel.Properties.Resources.fp_scrollbar_v;
            else
                imgBtn = Cytaria.UI.Graphics.FrontPanel.Properties.Resources.fp_scrollbar_h;

            int sourceImgIndex = IMAGE_INDEX_SHAFT;

            int imgWidth = imgBtn.Width / IMAGE_NUMBER;
            int imgHeight = imgBtn.Height;

            Rectangle sourceRect = new Rectangle(imgWidth * sourceImgIndex, 0, imgWidth, imgHeight);
            // Uses the same three-step drawing as DrawShaftAbove, for the area below the thumb.
            g.DrawImage(imgBtn, AreaShaftBelow.GetRect(), sourceRect, GraphicsUnit.Pixel);

            Rectangle destRect = AreaShaftBelow.GetRect();
            if (Orientation == OrientationMode.VERTICAL)
            {
                if (destRect.Height > imgHeight)
                {
                    Rectangle destRectTop = new Rectangle(destRect.X, destRect.Y, destRect.Width, imgHeight);
                    Rectangle destRectBottom = new Rectangle(destRect.X, destRect.Y + destRect.Height - imgHeight,
                        destRect.Width, imgHeight);
                    g.DrawImage(imgBtn, destRectTop, sourceRect, GraphicsUnit.Pixel);
                    g.DrawImage(imgBtn, destRectBottom, sourceRect, GraphicsUnit.Pixel);
                }
            }
            else
            {
                if (destRect.Width > imgWidth)
                {
                    Rectangle destRectLeft = new Rectangle(destRect.X, destRect.Y, imgWidth, destRect.Height);
                    Rectangle destRectRight = new Rectangle(destRect.X + destRect.Width - imgWidth, destRect.Y, 
                        imgWidth, destRect.Height);
                    g.DrawImage(imgBtn, destRectLeft, sourceRect, GraphicsUnit.Pixel);
                    g.DrawImage(imgBtn, destRectRight, sourceRect, GraphicsUnit.Pixel);
                }
            }
        }

        private void DrawThumb(System.Drawing.Graphics g)
        {
            // GetThumbLength returns 0 when the range fits in one page, so the thumb is hidden
            // then.
            if (GetThumbLength() < SCROLLBAR_THUMB_MIN_LENGTH)
                return;

            Bitmap imgBtn;
            if (Orientation == OrientationMode.VERTICAL)
                imgBtn = Cytaria.UI.Graphics.FrontPanel.Properties.Resources.fp_scrollbar_v;
            else
                imgBtn = Cytaria.UI.Graphics.FrontPanel.Properties.Resources.fp_scrollbar_h;

            Bitmap imgGrip;
            if (Orientation == OrientationMode.VERTICAL)
                imgGrip = Cytaria.UI.Graphics.FrontPanel.Properties.Resources.fp_scrollbar_v_grip;
            else
                imgGrip = Cytaria.UI.Graphics.FrontPanel.Properties.Resources.fp_scrollbar_h_grip;

            int sourceImgIndex;
            if (isThumbPushed)
                sourceImgIndex = IMAGE_INDEX_THUMB_PUSHED;
            else
                sourceImgIndex = IMAGE_INDEX_THUMB_NORMAL;

            int imgWidth = imgBtn.Width / IMAGE_NUMBER;
            int imgHeight = imgBtn.Height;

            // The thumb is drawn in three slices of its frame: the first and last quarter
            // unstretched at the ends, and the middle half stretched over the rest. For a frame 32
            // pixels tall and a thumb 80 long, each cap takes 8 pixels and the middle covers 64.
            Rectangle sourceRectTop, sourceRectMiddle, sourceRectBottom;
            Rectangle tempRect;
            Rectangle middleRect;
            if (Orientation == OrientationMode.VERTICAL)
            {
                sourceRectTop = new Rectangle(imgWidth * sourceImgIndex, 0, imgWidth, imgHeight / 4);
                sourceRectMiddle = new Rectangle(imgWidth * sourceImgIndex, imgHeight / 4, imgWidth, imgHeight * 2 / 4);
                sourceRectBottom = new Rectangle(imgWidth * sourceImgIndex, imgHeight * 3 / 4, imgWidth, imgHeight / 4);

                Rectangle thumbRect = AreaThumb.GetRect();
                tempRect = new Rectangle(thumbRect.X, thumbRect.Y, thumbRect.Width, imgHeight / 4);
                g.DrawImage(imgBtn, tempRect, sourceRectTop, GraphicsUnit.Pixel);
                tempRect = new Rectangle(thumbRect.X, thumbRect.Y + imgHeight / 4,
                    thumbRect.Width, thumbRect.Height - imgHeight * 2 / 4);
                g.DrawImage(imgBtn, tempRect, sourceRectMiddle, GraphicsUnit.Pixel);
                middleRect = tempRect;
                tempRect = new Rectangle(thumbRect.X, thumbRect.Y + thumbRect.Height - imgHeight / 4,
                    thumbRect.Width, imgHeight / 4);
                g.DrawImage(imgBtn, tempRect, sourceRectBottom, GraphicsUnit.Pixel);
            }
            else
            {
                sourceRectTop = new Rectangle(imgWidth * sourceImgIndex, 0, imgWidth / 4, imgHeight);
                sourceRectMiddle = new Rectangle(imgWidth * sourceImgIndex + imgWidth / 4, 0, imgWidth * 2 / 4, imgHeight);
                sourceRectBottom = new Rectangle(imgWidth * sourceImgIndex + imgWidth * 3 / 4, 0, imgWidth / 4, imgHeight);

                Rectangle thumbRect = AreaThumb.GetRect();
                tempRect = new Rectangle(thumbRect.X, thumbRect.Y, imgWidth / 4, thumbRect.Height);
                g.DrawImage(imgBtn, tempRect, sourceRectTop, GraphicsUnit.Pixel);
                tempRect = new Rectangle(thumbRect.X + imgWidth / 4, thumbRect.Y,
                    thumbRect.Width - imgWidth * 2 / 4, thumbRect.Height);
                g.DrawImage(imgBtn, tempRect, sourceRectMiddle, GraphicsUnit.Pixel);
                middleRect = tempRect;
                tempRect = new Rectangle(thumbRect.X + thumbRect.Width - imgWidth / 4, thumbRect.Y,
                    imgWidth / 4, thumbRect.Height);
                g.DrawImage(imgBtn, tempRect, sourceRectBottom, GraphicsUnit.Pixel);
            }
            
            // The grip image keeps its own size and is centred in the stretched middle slice.
            int gripWidth = imgGrip.Width;
            int gripHeight = imgGrip.Height;
            Rectangle sourceRect = new Rectangle(0, 0, gripWidth, gripHeight);
            Rectangle destRect = new Rectangle(
                middleRect.X + (middleRect.Width - gripWidth) / 2,
                middleRect.Y + (middleRect.Height - gripHeight) / 2,
                gripWidth,
                gripHeight);
            g.DrawImage(imgGrip, destRect, sourceRect, GraphicsUnit.Pixel);
        }

        protected override void OnResize(EventArgs e)
        {
            // The cross-axis size is pinned to 32, and the track length cannot drop below two
            // buttons plus the minimum thumb (32 * 2 + 32 = 96), so the layout always fits all
            // three.
            int nMinLength = SCROLLBAR_UPDOWN_BTN_LENGTH * 2 + SCROLLBAR_THUMB_MIN_LENGTH;
            if (Orientation == OrientationMode.VERTICAL)
            {
                if (Width != SCROLLBAR_THICKNESS)
                    Width = SCROLLBAR_THICKNESS;
                if (Height < nMinLength)
                    Height = nMinLength;
            }
            else
            {
                if (Height != SCROLLBAR_THICKNESS)
                    Height = SCROLLBAR_THICKNESS;
                if (Width < nMinLength)
                    Width = nMinLength;
            }

            base.OnResize(e);

            // Rebuilds the layout rectangles for the new size before repainting.
            RecalcArea();
            Invalidate();
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            // Layout is rebuilt on every paint so it always matches the current size, Value and
            // range.
            RecalcArea();
            Draw(e.Graphics);
        }

        protected override void OnMouseDown(MouseEventArgs e)
        {
            base.OnMouseDown(e);

            // Hit testing reads the live cursor position against the rectangles from the last
            // layout.
            switch (GetAreaTypeFromCursorPos())
            {
                case ScrollCtrlAreaType.ArrowUpBtnArea:
                    // One step is applied on press; the timer adds repeats only if the press still
                    // lasts after the first interval.
                    MoveThumbUp();
                    isUpButtonPushed = true;
                    timerAutoScroll.Interval = SCROLL_TIMER_1ST_INTERVAL;
                    timerAutoScroll.Start();
                    break;
                case ScrollCtrlAreaType.ArrowDownBtnArea:
                    MoveThumbDown();
                    isDownButtonPushed = true;
                    timerAutoScroll.Interval = SCROLL_TIMER_1ST_INTERVAL;
                    timerAutoScroll.Start();
                    break;
                case ScrollCtrlAreaType.ShaftAboveArea:
                    MoveShaftUp();
                    isUpShaftPushed = true;
                    timerAutoScroll.Interval = SCROLL_TIMER_1ST_INTERVAL;
                    timerAutoScroll.Start();
                    break;
                case ScrollCtrlAreaType.ShaftBelowArea:
                    MoveShaftDown();
                    isDownShaftPushed = true;
                    timerAutoScroll.Interval = SCROLL_TIMER_1ST_INTERVAL;
                    timerAutoScroll.Start();
                    break;
                // Thumb presses do not start the timer; OnMouseMove handles dragging.
                case ScrollCtrlAreaType.ThumbArea:
                    isThumbPushed = true;
                    moveStartCursorPos = new Point(e.X, e.Y);
                    moveStartValue = Value;
                    break;
            }

            // Capturing the mouse keeps move and up messages coming to this control while the
            // button is held outside it, so a drag can pass the control's edges and the release
            // still reaches OnMouseUp.
            Capture = true;
            Invalidate();
        }

        protected override void OnMouseUp(MouseEventArgs e)
        {
            // Ends any auto-repeat and clears every press flag, whichever area was pressed.
            timerAutoScroll.Stop();

            isUpButtonPushed = false;
            isDownButtonPushed = false;
            isUpShaftPushed = false;
            isDownShaftPushed = false;
            isThumbPushed = false;

            Capture = false;

            RecalcArea();
            Invalidate();
        }

        protected override void OnMouseMove(MouseEventArgs e)
        {
            base.OnMouseMove(e);

            // Only a thumb drag reacts to movement, using the offset along the track axis from the
            // drag start.
            if (isThumbPushed)
            {
                int movePixel = 0;
                if (Orientation == OrientationMode.VERTICAL)
                    movePixel = e.Y - moveStartCursorPos.Y;
                else
                    movePixel = e.X - moveStartCursorPos.X;

                RecalcValue(moveStartValue, movePixel);
                RecalcArea();
                Invalidate();
            }
        }

        /// <summary>
        /// Steps down by SmallChange but not below Minimum. Example: Minimum 0, SmallChange 1,
        /// Value 1 fails the check and goes to 0 through the else branch.
        /// </summary>
        private void MoveThumbUp()
        {
            if (Value > Minimum + SmallChange)
                Value -= SmallChange;
            else
                Value = Minimum;

            RecalcArea();
        }

        /// <summary>
        /// Steps up by SmallChange, stopping at the top value Maximum + 1 - LargeChange.
        /// </summary>
        private void MoveThumbDown()
        {
            if (Value + SmallChange < Maximum + 1 - LargeChange)
                Value += SmallChange;
            else
                Value = Maximum + 1 - LargeChange;

            RecalcArea();
        }

        /// <summary>
        /// Pages down by LargeChange, not below Minimum. Example: LargeChange 10, Minimum 0: Value
        /// 15 becomes 5, while Value 8 goes straight to 0.
        /// </summary>
        private void MoveShaftUp()
        {
            if (Value > Minimum + LargeChange)
                Value -= LargeChange;
            else
                Value = Minimum;

            RecalcArea();
        }

        /// <summary>
        /// Pages up, capped at Maximum + 1 - LargeChange. With 0..100 and LargeChange 10, Value 85
        /// gives 95, which is not below 91, so Value becomes 91.
        /// </summary>
        private void MoveShaftDown()
        {
            if (Value + LargeChange < Maximum + 1 - LargeChange)
                Value += LargeChange;
            else
                Value = Maximum + 1 - LargeChange;

            RecalcArea();
        }

        /// <summary>
        /// Called only from the Value setter.
        /// </summary>
        private void OnScrollChanged(ScrollChangedEventArgs e)
        {
            // Notify everybody 
            if (ScrollChanged != null)
                ScrollChanged(this, e);
        }

        /// <summary>
        /// Each tick repeats the step for the pressed area, but only while the cursor is still over
        /// that area. Moving off pauses stepping without stopping the timer, and moving back
        /// resumes it. If no press flag is set, the timer stops.
        /// </summary>
        private void OnElapsed(System.Object sender, System.Timers.ElapsedEventArgs e)
        {
            ScrollCtrlAreaType areaType = GetAreaTypeFromCursorPos();
            if (isUpButtonPushed)
            {
                if (areaType == ScrollCtrlAreaType.ArrowUpBtnArea)
                    MoveThumbUp();
            }
            else if (isDownButtonPushed)
            {
                if (areaType == ScrollCtrlAreaType.ArrowDownBtnArea)
                    MoveThumbDown();
            }
            else if (isUpShaftPushed)
            {
                if (areaType == ScrollCtrlAreaType.ShaftAboveArea)
                    MoveShaftUp();
            }
            else if (isDownShaftPushed)
            {
                if (areaType == ScrollCtrlAreaType.ShaftBelowArea)
                    MoveShaftDown();
            }
            else
                timerAutoScroll.Stop();
            // After the first tick the repeat rate changes from 500 ms to 50 ms.
            timerAutoScroll.Interval = SCROLL_TIMER_2ND_INTERVAL;

            Invalidate();
        }

        /// <summary>
        /// Lays the five rectangles end to end along the track. Example, vertical, Height 200,
        /// thumb start 83, thumb length 32: up button 0-32, shaft above 32-83, thumb 83-115, shaft
        /// below 115-168, down button 168-200.
        /// </summary>
        private void RecalcArea()
        {
            int thumbStartPos = GetThumbStartPos();

            int sumLength;
            if (Orientation == OrientationMode.VERTICAL)
            {
                sumLength = 0;
                AreaArrowUpBtn = new CtrlItemInfo(0, 0, this.Width, SCROLLBAR_UPDOWN_BTN_LENGTH);
                sumLength += AreaArrowUpBtn.GetRect().Height;

                // Spans from the button's end to the thumb start; with no thumb, GetThumbStartPos
                // returns the button length, so this is 0.
                int shaftAboveLength = thumbStartPos - sumLength;
                AreaShaftAbove = new CtrlItemInfo(0, sumLength, this.Width, shaftAboveLength);
                sumLength += AreaShaftAbove.GetRect().Height;

                int thumbLength = GetThumbLength();
                AreaThumb = new CtrlItemInfo(0, sumLength, this.Width, thumbLength);
                sumLength += AreaThumb.GetRect().Height;

                // Takes whatever is left before the down button.
                AreaShaftBelow = new CtrlItemInfo(0, sumLength, this.Width,
                    this.Height - sumLength - SCROLLBAR_UPDOWN_BTN_LENGTH);

                AreaArrowDownBtn = new CtrlItemInfo(0, this.Height - SCROLLBAR_UPDOWN_BTN_LENGTH,
                    this.Width, SCROLLBAR_UPDOWN_BTN_LENGTH);
            }
            else
            {
                sumLength = 0;
                AreaArrowUpBtn = new CtrlItemInfo(0, 0, SCROLLBAR_UPDOWN_BTN_LENGTH, this.Height);
                sumLength += AreaArrowUpBtn.GetRect().Width;

                int shaftAboveLength = thumbStartPos - sumLength;
                AreaShaftAbove = new CtrlItemInfo(sumLength, 0, shaftAboveLength, this.Height);
                sumLength += AreaShaftAbove.GetRect().Width;

                int thumbLength = GetThumbLength();
                AreaThumb = new CtrlItemInfo(sumLength, 0, thumbLength, this.Height);
                sumLength += AreaThumb.GetRect().Width;

                AreaShaftBelow = new CtrlItemInfo(sumLength, 0,
                    this.Width - sumLength - SCROLLBAR_UPDOWN_BTN_LENGTH, this.Height);

                AreaArrowDownBtn = new CtrlItemInfo(this.Width - SCROLLBAR_UPDOWN_BTN_LENGTH, 0,
                    SCROLLBAR_UPDOWN_BTN_LENGTH, this.Height);
            } 
        }

        /// <summary>
        /// Maps Value linearly onto the free shaft length (shaft minus thumb), rounds to nearest,
        /// then clamps into the shaft. Example: Height 200 gives shaft 136; with range 0..100,
        /// LargeChange 10, thumb 32 and Value 45, 32 + 45 * 104 / 91 + 0.5 = 83.9, which truncates
        /// to 83.
        /// </summary>
        private int GetThumbStartPos()
        {
            int trackLength;
            if (Orientation == OrientationMode.VERTICAL)
                trackLength = this.Height;
            else
                trackLength = this.Width;

            int arraowUpBtnLength = SCROLLBAR_UPDOWN_BTN_LENGTH;
            int shaftLength = trackLength - SCROLLBAR_UPDOWN_BTN_LENGTH * 2;

            int startPos = 0;
            int thumbLength = GetThumbLength();
            int allChangedRange = Maximum - Minimum + 1;
            // With nothing to scroll, the thumb start sits right after the up button.
            if (thumbLength == 0 || allChangedRange <= 0 || allChangedRange <= LargeChange)
                return SCROLLBAR_UPDOWN_BTN_LENGTH;

            startPos = (int)(arraowUpBtnLength + (double)((Value - Minimum) * (shaftLength - thumbLength))
                / (allChangedRange - LargeChange) + 0.5);
            if (startPos < arraowUpBtnLength)
                startPos = arraowUpBtnLength;
            // Keeps the thumb's far end inside the shaft so rounding cannot push it onto the down
            // button.
            if (startPos + thumbLength >
                    arraowUpBtnLength + shaftLength)
                startPos = arraowUpBtnLength + shaftLength - thumbLength;

            return startPos;
        }

        /// <summary>
        /// Returns 0 when the whole range fits in one page; otherwise the thumb's share of the
        /// shaft is LargeChange / range, raised to at least 32. Example: shaft 136, LargeChange 10,
        /// range 101: 136 * 10 / 101 = 13 in integer division, raised to 32.
        /// </summary>
        private int GetThumbLength()
        {
            int allChangedRange = Maximum - Minimum + 1;
            if (allChangedRange <= 0 || allChangedRange <= LargeChange)
                return 0;

            int trackLength;
            if (Orientation == OrientationMode.VERTICAL)
                trackLength = this.Height;
            else
                trackLength = this.Width;

            int thumbLength = (trackLength - SCROLLBAR_UPDOWN_BTN_LENGTH * 2) * LargeChange / allChangedRange;
            if (thumbLength < SCROLLBAR_THUMB_MIN_LENGTH)
                thumbLength = SCROLLBAR_THUMB_MIN_LENGTH;

            return thumbLength;
        }

        /// <summary>
        /// Inverse of GetThumbStartPos: converts a pixel offset from the drag start into a value
        /// offset using the ratio (range - LargeChange) / (shaft - thumb), rounds to nearest, then
        /// clamps. Example: a 20-pixel drag from Value 45 with shaft 136, thumb 32, range 101,
        /// LargeChange 10 gives 45 + 20 * 91 / 104 + 0.5 = 63.
        /// </summary>
        private void RecalcValue(int moveStartValue, int movePixel)
        {
            int range = Maximum - Minimum + 1;

            int shaftLength;
            if (Orientation == OrientationMode.VERTICAL)
                shaftLength = this.Height - SCROLLBAR_UPDOWN_BTN_LENGTH * 2;
            else
                shaftLength = this.Width - SCROLLBAR_UPDOWN_BTN_LENGTH * 2;

            int thumbLength = GetThumbLength();
            // Skipped when the thumb fills the shaft, which would make the divisor zero; Value
            // then stays as it is.
            if (shaftLength != thumbLength)
            {
                int newPos = (int)(moveStartValue +
                    (double)(movePixel * (range - LargeChange)) / (shaftLength - thumbLength) + 0.5);
                if (newPos < Minimum)
                    Value = Minimum;
                else if (newPos > Maximum + 1 - LargeChange)
                    Value = Maximum + 1 - LargeChange;
                else
                    Value = newPos;
            }
        }

        /// <summary>
        /// Reads the current screen cursor position rather than event coordinates, so it also
        /// serves timer ticks and drawing. Tests the thumb first, then the buttons, then the
        /// shafts; the first rectangle that contains the point wins, and a zero-length rectangle
        /// never matches.
        /// </summary>
        private ScrollCtrlAreaType GetAreaTypeFromCursorPos()
        {
            Point cursorPos = PointToClient(Cursor.Position);
            if (AreaThumb.GetRect().Contains(cursorPos))
                return ScrollCtrlAreaType.ThumbArea;
            if (AreaArrowUpBtn.GetRect().Contains(cursorPos))
                return ScrollCtrlAreaType.ArrowUpBtnArea;
            if (AreaArrowDownBtn.GetRect().Contains(cursorPos))
                return ScrollCtrlAreaType.ArrowDownBtnArea;
            if (AreaShaftAbove.GetRect().Contains(cursorPos))
                return ScrollCtrlAreaType.ShaftAboveArea;
            if (AreaShaftBelow.GetRect().Contains(cursorPos))
                return ScrollCtrlAreaType.ShaftBelowArea;

            return ScrollCtrlAreaType.None;
        }

        /// <summary>
        /// 清理所有正在使用的資源。
        /// </summary>
        /// <param name="disposing">如果應該處置受控資源則為 true，否則為 false。</param>
        protected override void Dispose(bool disposing)
        {
            // Disposes the designer-created components only on an explicit dispose.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region 元件設計工具產生的程式碼

        /// <summary>
        /// 此為設計工具支援所必須的方法 - 請勿使用程式碼編輯器修改
        /// 這個方法的內容。
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
        }

        #endregion
    }
}
