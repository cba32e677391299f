using System;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

namespace ObmeZo
{
    /// <summary>
    /// Skinned scroll bar. Up and down names also mean left and right when horizontal. Layout is
    /// rebuilt from Value on every paint and after every step.
    /// </summary>
    public class CynodorScrollBarCtrl : UserControl
    {
        /// <summary>
        /// Hit tests check these areas in the order Thumb, ShaftAbove, ShaftBelow, ArrowUp,
        /// ArrowDown, so the thumb wins wherever rectangles overlap.
        /// </summary>
        private enum ScrollCtrlAreaType
        {
            None,
            ThumbArea,          //중앙 이동버튼 영역
            ShaftAboveArea,     //중앙 이동버튼 위쪽 영역
            ShaftBelowArea,     //중앙 이동버튼 아래쪽 영역
            ArrowUpBtnArea,     //상단 화살표 영역
            ArrowDownBtnArea    //하단 화살표 영역
        }

        public enum ControlEvents
        {
            None = 0,
            OnClick = 1,
            OnKeyDown = 2,
            OnKeyPress = 3,
            OnKeyUp = 4,
            OnMouseDown = 5,
            OnMouseEnter = 6,
            OnMouseHover = 7,
            OnMouseLeave = 8,
            OnMouseMove = 9,
            OnMouseUp = 10,
        }
        public enum OrientationMode
        {
            HORIZONTAL,
            VERTICAL
        }



        /// <summary>
        /// Pixel length of each arrow button along the bar. The shaft is the bar length minus twice
        /// this, so a 150 pixel bar has a 118 pixel shaft.
        /// </summary>
        private const int SCROLLBAR_UPDOWN_BTN_LENGTH = 16;

        /// <summary>
        /// Repeat timing: the repeat interval is reset to 500 ms on release, key-up and leave. Each
        /// tick sets it to 50 ms while held.
        /// </summary>
        private const int SCROLL_TIMER_1ST_INTERVAL = 500;
        private const int SCROLL_TIMER_2ND_INTERVAL = 50;

        /// <summary>
        /// Minimum thumb length in pixels. The constructor also uses it as the starting
        /// LargeChange, which is in value units.
        /// </summary>
        private const int SCROLLBAR_THUMB_MIN_LENGTH = 10;


        private readonly Color SCROLLBAR_BACKCOLOR = Color.FromArgb(50, 50, 50);
        private CtrlItemInfo AreaThumb;                     //중앙 이동버튼 영역 클래스
        private CtrlItemInfo AreaShaftAbove;                //중앙 이동버튼 위쪽 영역 클래스
        private CtrlItemInfo AreaShaftBelow;                //중앙 이동버튼 아래쪽 영역 클래스
        private CtrlItemInfo AreaArrowUpBtn;                //상단 화살표 영역 클래스
        private CtrlItemInfo AreaArrowDownBtn;              //하단 화살표 영역 클래스

        private bool isShaftMovingUp;                       //중앙 이동버튼 위쪽 영역을 누른 상태인지 체크
        private bool isShaftMovingDown;                     //중앙 이동버튼 아래쪽 영역을 누른 상태인지 체크
        private ScrollCtrlAreaType currentMouseAreaType;    //마우스 위치의 스크롤바 영역 타입
        /// <summary>
        /// Value at the moment of the press. A drag is computed from this value and the total pixel
        /// offset, not step by step, so rounding never builds up.
        /// </summary>
        private int m_mouseDownStartValue;                  //마우스 누른 시점의 값
        private bool isMouseDownNow;                        //마우스가 눌린 상태인지 체크
        private bool isThumbMoving;                         //중앙 이동버튼 영역이 눌려있는 상태인지 체크
        /// <summary>
        /// Set only on mouse-down, so during a drag it stays at the press point.
        /// </summary>
        private Point LastCursorPos;                        //이동 버튼 이동시 마지막 마우스 위치

        /// <summary>
        /// Arrow buttons and shaft areas share these two timers. The isShaftMoving flags decide
        /// whether a tick pages by LargeChange or steps by SmallChange.
        /// </summary>
        private Timer timePageUp;                           //타이머 객체
        private Timer timePageDown;                         //타이머 객체




        /// <summary>
        /// 스크롤바가 스크롤되었을 때 발생하는 이벤트
        /// </summary>
        public event ScrollEventHandler OnScrollChanged;

        /// <summary>
        /// 전체 값의 몇%만큼 화살표 버튼을 눌렀을 때, Thumb를 이동시켜야하는가 설정하는 변수
        /// </summary>
        private int P_LargeChange;



        /// <summary>
        /// 값의 최대값
        /// </summary>
        private int P_Maximum;

        /// <summary>
        /// 값의 최소값
        /// </summary>
        private int P_Minimum;

        /// <summary>
        /// 화살표 버튼을 눌렀을 때, Thumb를 이동해야하는 값
        /// </summary>
        private int P_SmallChange;

        /// <summary>
        /// 현재 값
        /// </summary>
        private int P_Value;

        /// <summary>
        /// 스크롤바의 방향
        /// </summary>
        private OrientationMode P_Orientation;

        private SkinGetType m_skinGetType;

        /// <summary>
        /// 스크롤바 전체 길이의 몇%만큼 스크롤할 것인지
        /// </summary>
        public int LargeChange
        {
            get => this.P_LargeChange;
            set
            {
                this.P_LargeChange = value;

                // Neither Value nor layout is corrected here. Areas are rebuilt on the next paint,
                // and Value is clamped only when it is next assigned. Maximum, Minimum and
                // SmallChange behave the same way.
                Invalidate();
            }
        }

        /// <summary>
        /// 값의 최대값
        /// </summary>
        public int Maximum
        {
            get => this.P_Maximum;
            set
            {
                this.P_Maximum = value;

                Invalidate();
            }
        }

        /// <summary>
        /// 값의 최소값
        /// </summary>
        public int Minimum
        {
            get => this.P_Minimum;
            set
            {
                this.P_Minimum = value;

                Invalidate();
            }
        }

        /// <summary>
        /// 값의 단계배
        /// </summary>
        public int SmallChange
        {
            get => this.P_SmallChange;
            set
            {
                this.P_SmallChange = value;

                Invalidate();
            }
        }

        /// <summary>
        /// 현재 값
        /// </summary>
        public int Value
        {
            get => P_Value;
            set
            {
                // Clamps Value to Minimum .. Maximum + 1 - LargeChange. With 0, 100 and
                // LargeChange 10, the top is 91, so 95 becomes 91 and -3 becomes 0.
                int temp = P_Value;
                P_Value = value;
                // When LargeChange covers the whole range, the thumb cannot travel, and Value is
                // pinned to Minimum.
                if (P_Value < P_Minimum ||
                    P_Maximum - P_Minimum + 1 <= P_LargeChange)
                {
                    P_Value = P_Minimum;
                }
                else if (P_Value > P_Maximum + 1 - P_LargeChange)
                {
                    P_Value = P_Maximum + 1 - P_LargeChange;
                }

                //값이 변경되었으면 이벤트 활성화
                if (temp != Value)
                {
                    // The event args are always null here and in the Move methods, so handlers
                    // must read Value from the sender, not from e.
                    if (OnScrollChanged != null)
                    {
                        OnScrollChanged(this, null);
                    }
                }

                Invalidate();
            }
        }

        /// <summary>
        /// 스크롤바 방향 설정
        /// </summary>
        public OrientationMode Orientation
        {
            get => this.P_Orientation;
            set
            {
                this.P_Orientation = value;

                Invalidate();
            }
        }

        /// <summary>
        /// 스킨 타입
        /// </summary>
        public SkinGetType SkinGetMode
        {
            get
            {
                return m_skinGetType;
            }
            set
            {
                // Repaints only when the skin type actually changes.
                if (m_skinGetType != value)
                {
                    m_skinGetType = value;
                    Invalidate();
                }
            }
        }

        public CynodorScrollBarCtrl()
        {
            InitializeComponent();

            // Draw fills the whole client rectangle itself. Opaque skips the background erase, and
            // double buffering with all painting in WM_PAINT avoids flicker.
            SetStyle(ControlStyles.DoubleBuffer, true);
            SetStyle(ControlStyles.Opaque, true);
            SetStyle(ControlStyles.UserPaint, true);
            SetStyle(ControlStyles.AllPaintingInWmPaint, true);

            InitializeMember();
        }

        private void InitializeMember()
        {
            // Runs while the area objects are still null, so GetThumbStartPos returns the arrow
            // length. The properties below are still zero at this point.
            RecalcArea();

            isShaftMovingUp = false;
            isShaftMovingDown = false;
            currentMouseAreaType = ScrollCtrlAreaType.None;
            isMouseDownNow = false;
            isThumbMoving = false;
            LastCursorPos = new Point(0,0);

            timePageUp = new Timer();
            timePageUp.Tick += PageUp_Tick;

            timePageDown = new Timer();
            timePageDown.Tick += PageDown_Tick;

            // With the defaults of 0..100 and LargeChange 10, Value ranges from 0 to 91.
            P_LargeChange = SCROLLBAR_THUMB_MIN_LENGTH;

            P_Maximum = 100;
            P_Minimum = 0;
            P_SmallChange = 1;

            P_Value = 0;

            P_Orientation = OrientationMode.VERTICAL;
        }

        /// <summary>
        /// 스크롤바를 그리는 함수
        /// </summary>
        /// <param name="g">그래픽 객체</param>
        private void Draw(Graphics g)
        {
            // Background first, then each area on top. The arrows come last so they cover anything
            // that overlaps them.
            Brush bb;
            bb = new SolidBrush(SCROLLBAR_BACKCOLOR);
            g.FillRectangle(bb, this.ClientRectangle);
            bb.Dispose();

            //Thumb을 그린다.
            DrawThumb(g);

            //위쪽 객체를 그린다.
            DrawShaftAbove(g);

            //아래쪽 객체를 그린다.
            DrawShaftBelow(g);

            //위쪽 버튼을 그린다.
            DrawArrowUpBtn(g);

            //아래쪽 버튼을 그린다.
            DrawArrowDownBtn(g);
        }

        /// <summary>
        /// 아래쪽 버튼을 그리는 함수
        /// </summary>
        /// <param name="g">그래픽 객체</param>
        public void DrawArrowDownBtn(Graphics g)
        {
            // State index for DrawRect2: 1 by default, 2 with the cursor over the button, 3 while
            // the mouse is also down.
            int str = 1;
            if (GetAreaTypeFromCursorPOS() == ScrollCtrlAreaType.ArrowDownBtnArea)
            {
                if (isMouseDownNow == true)
                {
                    str = 3;
                }
                else
                {
                    str = 2;
                }
            }

            var skin = CynodorCtrlManage.GetSkin(m_skinGetType);

            if (Orientation == OrientationMode.VERTICAL)
            {
                SkinDraw.DrawRect2(g, skin.scroll_button_down_vertical, AreaArrowDownBtn.GetRect(), str);
            }
            else
            {
                SkinDraw.DrawRect2(g, skin.scroll_button_right_horizontal, AreaArrowDownBtn.GetRect(), str);
            }
            
        }
        /// <summary>
        /// 위쪽 버튼을 그리는 함수
        /// </summary>
        /// <param name="g">그래픽 객체</param>
        public void DrawArrowUpBtn(Graphics g)
        {
            int str = 1;
            if (GetAreaTypeFromCursorPOS() == ScrollCtrlAreaType.ArrowUpBtnArea)
            {
                if (isMouseDownNow == true)
                {
                    str = 3;
                }
                else
                {
                    str = 2;
                }
            }

            var skin = CynodorCtrlManage.GetSkin(m_skinGetType);

            if (Orientation == OrientationMode.VERTICAL)
            {
                SkinDraw.DrawRect2(g, skin.scroll_button_up_vertical, AreaArrowUpBtn.GetRect(), str);
            }
            else
            {
                SkinDraw.DrawRect2(g, skin.scroll_button_left_horizontal, AreaArrowUpBtn.GetRect(), str);
            }

        }

        /// <summary>
        /// Thumb를 그리는 함수
        /// </summary>
        /// <param name="g">그래픽 객체</param>
        public void DrawThumb(Graphics g)
        {
            // Both branches give 2, so the thumb only distinguishes normal from hovered.
            int str = 1;
            if (GetAreaTypeFromCursorPOS() == ScrollCtrlAreaType.ThumbArea)
            {
                if (isMouseDownNow == true)
                {
                    str = 2;
                }
                else
                {
                    str = 2;
                }
            }

            var skin = CynodorCtrlManage.GetSkin(m_skinGetType);

            // Thumbs shorter than this many pixels use the short skin with no grip mark. With the
            // default 118 pixel shaft and range 101, the thumb is 11 pixels long and takes this
            // path.
            var MIN_SIZE = 30;

            if (Orientation == OrientationMode.VERTICAL)
            {
                var thumbBounds = AreaThumb.GetRect();
                if (thumbBounds.Height < MIN_SIZE)
                {
                    //길이가 매우 짧을 경우 그립도 그리지 않음
                    SkinDraw.DrawRect2(g, skin.scroll_thumb_vertical_short, AreaThumb.GetRect(), str);
                    return;
                }
                //그립이 포함된 thumb를 렌더링
                SkinDraw.DrawRect2(g, skin.scroll_thumb_vertical, AreaThumb.GetRect(), str);


                //그립을 렌더링
                {
                    var obj = skin.scroll_thumb_vertical_gripmark;
                    var rc = AreaThumb.GetRect();
                    // Centres the grip along the thumb. A thumb at Top 60, Height 40 with a grip 8
                    // high gives a grip at Y 76, 8 high, at full thumb width.
                    rc = new Rectangle(
                        new Point(rc.Left, rc.Top + rc.Height / 2 - obj.Height / 2),
                        new Size(rc.Width, obj.Height)
                        );
                    SkinDraw.DrawRect2(g, obj, rc, str);
                }
            }
            else
            {
                var thumbBounds = AreaThumb.GetRect();
                if (thumbBounds.Width < MIN_SIZE)
                {
                    //길이가 매우 짧을 경우 그립도 그리지 않음
                    SkinDraw.DrawRect2(g, skin.scroll_thumb_horizontal_short, AreaThumb.GetRect(), str);
                    return;
                }
                //그립이 포함된 thumb를 렌더링
                SkinDraw.DrawRect2(g, skin.scroll_thumb_horizontal, AreaThumb.GetRect(), str);


                //그립을 렌더링 (Horizontal)
                {
                    var obj = skin.scroll_thumb_horizontal_gripmark;
                    var rc = AreaThumb.GetRect();
                    // Same centring on X, at full thumb height.
                    rc = new Rectangle(
                        new Point(rc.Left+rc.Width/2-obj.Width/2, rc.Top),
                        new Size(obj.Width, rc.Height)
                        );
                    SkinDraw.DrawRect2(g, obj, rc, str);
                }
            }
        }

        /// <summary>
        /// 위쪽 Shaft(막대기)를 그린다.
        /// </summary>
        /// <param name="g">그래픽 객체</param>
        public void DrawShaftAbove(Graphics g)
        {
            // Every branch picks the bar background colour, so the shaft looks the same whatever
            // its state. The same holds for DrawShaftBelow.
            ScrollCtrlAreaType tempAreaType = GetAreaTypeFromCursorPOS();
            Brush bb;

            //위치가 범위 내에 있으므로 칠하기 (활성화된 상태)
            if (tempAreaType == ScrollCtrlAreaType.ShaftAboveArea)
            {
                //마우스를 누른 상태이면
                if (isMouseDownNow == true)
                {
                    bb = new SolidBrush(SCROLLBAR_BACKCOLOR);
                }
                //떼어진 상태이면
                else
                {
                    bb = new SolidBrush(SCROLLBAR_BACKCOLOR);
                }
            }
            else
            {
                bb = new SolidBrush(SCROLLBAR_BACKCOLOR);
            }

            g.FillRectangle(bb, AreaShaftAbove.GetRect());

            bb.Dispose();
        }

        /// <summary>
        /// 아래쪽 Shaft(막대기)를 그린다.
        /// </summary>
        /// <param name="g">그래픽 객체</param>
        public void DrawShaftBelow(Graphics g)
        {
            ScrollCtrlAreaType tempAreaType = GetAreaTypeFromCursorPOS();
            Brush bb;

            //위치가 범위 내에 있으므로 칠하기 (활성화된 상태)
            if (tempAreaType == ScrollCtrlAreaType.ShaftBelowArea)
            {
                //마우스를 누른 상태이면
                if (isMouseDownNow == true)
                {
                    bb = new SolidBrush(SCROLLBAR_BACKCOLOR);
                }
                //떼어진 상태이면
                else
                {
                    bb = new SolidBrush(SCROLLBAR_BACKCOLOR);
                }
            }
            else
            {
                bb = new SolidBrush(SCROLLBAR_BACKCOLOR);
            }

            g.FillRectangle(bb, AreaShaftBelow.GetRect());

            bb.Dispose();
        }

        /// <summary>
        /// 컨트롤 크기가 변경되었을 때 발생하는 이벤트
        /// </summary>
        /// <param name="e"></param>
        protected override void OnResize(EventArgs e)
        {
            base.OnResize(e);
            //Area 영역 재계산
            RecalcArea();

            Invalidate();
        }

        /// <summary>
        /// OnPaint 이벤트가 발생하였을 때 호출된다.
        /// </summary>
        /// <param name="e"></param>
        protected override void OnPaint(PaintEventArgs e)
        {
            //Area 영역 재계산
            RecalcArea();

            // Setters only invalidate, so this is where changes to Maximum, LargeChange,
            // Orientation or Value reach the hit-test rectangles.
            Draw(e.Graphics);
        }

        /// <summary>
        /// 마우스 버튼을 누를 때, 발생하는 이벤트
        /// </summary>
        /// <param name="e"></param>
        protected override void OnMouseDown(MouseEventArgs e)
        {
            base.OnMouseDown(e);

            //마우스가 위치한 스크롤바 Area type을 반환
            ScrollCtrlAreaType CurrentAreaType = GetAreaTypeFromCursorPOS();

            // Captured before any paging below, so a drag starts from the value at the press.
            m_mouseDownStartValue = Value;

            switch (CurrentAreaType)
            {
                //위치가 이동버튼 안에 있으므로 RECT를 Mouse Relative하게 이동 (마우스를 누른 상태)
                case ScrollCtrlAreaType.ThumbArea:
                {
                    // While set, OnMouseMove drags the thumb and stops tracking the hover area.
                    isThumbMoving = true;
                    break;
                }
                //위치가 이동버튼의 위쪽영역에 있으므로 Mouse Down Up핸들러
                case ScrollCtrlAreaType.ShaftAboveArea:
                {
                    // Pages once right away. The timer then repeats for as long as the button is
                    // held.
                    MoveShaftUp();

                    isShaftMovingUp = true;

                    //타이머 이벤트 시작
                    timePageUp.Enabled = true;
                    break;
                }
                //위치가 이동버튼의 아래쪽영역에 있으므로 Mouse Down Up핸들러
                case ScrollCtrlAreaType.ShaftBelowArea:
                {
                    MoveShaftDown();

                    isShaftMovingDown = true;

                    //타이머 이벤트 시작
                    timePageDown.Enabled = true;
                    break;
                }
                //위치가 화살표버튼의 아래쪽 영역에 있으므로 버튼을 Down상태로 표시
                case ScrollCtrlAreaType.ArrowDownBtnArea:
                {
                    // No shaft flag is set for arrows, so timer ticks step by SmallChange.
                    MoveThumbDown();

                    //타이머 이벤트 시작
                    timePageDown.Enabled = true;
                    break;
                }
                //위치가 화살표버튼의 위쪽 영역에 있으므로 버튼을 Down상태로 표시
                case ScrollCtrlAreaType.ArrowUpBtnArea:
                {
                    MoveThumbUp();

                    //타이머 이벤트 시작
                    timePageUp.Enabled = true;
                    break;
                }
            }


            //마우스가 눌린 상태임
            isMouseDownNow = true;

            //마우스 누른 위치 저장
            LastCursorPos = new Point(e.X, e.Y);

            //Refresh
            Invalidate();
        }

        /// <summary>
        /// 마우스 커서가 컨트롤에 들어갔을 때, 발생하는 이벤트
        /// </summary>
        /// <param name="e"></param>
        protected override void OnMouseEnter(EventArgs e)
        {
            base.OnMouseEnter(e);
        }

        /// <summary>
        /// 마우스 커서가 컨트롤의 특정 지역에서 일정 시간 동안 잠시 유지되었을 때 발생하는 이벤트
        /// </summary>
        /// <param name="e"></param>
        protected override void OnMouseHover(EventArgs e)
        {
            base.OnMouseHover(e);
        }

        /// <summary>
        /// 마우스 커서가 컨트롤에서 벗어났을 때, 발생하는 이벤트
        /// </summary>
        /// <param name="e"></param>
        protected override void OnMouseLeave(EventArgs e)
        {
            base.OnMouseLeave(e);

            //그릴 표면 만들기
            Graphics g = this.CreateGraphics();

            // Keyed on the area last recorded by OnMouseMove, not the area at the press.
            switch (currentMouseAreaType)
            {
                //위치가 이동버튼의 위쪽영역이었으므로 Mouse Down Up핸들러
                case ScrollCtrlAreaType.ShaftAboveArea:
                {
                    isShaftMovingUp = false;
                    break;
                }
                //위치가 이동버튼의 아래쪽영역이었으므로 Mouse Down Up핸들러
                case ScrollCtrlAreaType.ShaftBelowArea:
                {
                    isShaftMovingDown = false;
                    break;
                }
                //위치가 이동버튼 안이었으므로 화살표버튼의 아래쪽 영역이 Up상태인 것으로 처리
                case ScrollCtrlAreaType.ThumbArea:
                {
                    break;
                }
                //위치가 화살표버튼의 위쪽 영역이었으므로 버튼을 Up상태한것으로 처리
                case ScrollCtrlAreaType.ArrowUpBtnArea:
                {
                    break;
                }
                //위치가 화살표버튼의 아래쪽 영역이었으므로 버튼을 Up상태한것으로 처리
                case ScrollCtrlAreaType.ArrowDownBtnArea:
                {
                    break;
                }
            }


            // Leaving the control ends any repeat and restores the initial delay for the next
            // press.
            ChangeTimer(ref timePageUp, false, SCROLL_TIMER_1ST_INTERVAL);
            ChangeTimer(ref timePageDown, false, SCROLL_TIMER_1ST_INTERVAL);

            g.Dispose();

            currentMouseAreaType = ScrollCtrlAreaType.None;

            //Refresh
            Invalidate();
        }

        /// <summary>
        /// 마우스 커서가 컨트롤에서 움직일 때, 발생하는 이벤트
        /// </summary>
        /// <param name="e"></param>
        protected override void OnMouseMove(MouseEventArgs e)
        {
            base.OnMouseMove(e);

            //만약 Thumb를 이동시켜야되면 이동시킨다.
            if (isThumbMoving == true)
            {
                // A drag ignores hover areas until mouse-up.
                ThumbMovering(e);
                return;
            }

            //마우스가 위치한 스크롤바 Area type을 반환
            ScrollCtrlAreaType tempAreaType = GetAreaTypeFromCursorPOS();

            //마우스가 같은 위치라면 return;
            if (tempAreaType == currentMouseAreaType)
            {
                // Repaints only when the hovered area changes, not on every pixel of movement.
                return;
            }

            //이전 스크롤바 Area type에 저장
            currentMouseAreaType = tempAreaType;

            //Refresh
            Invalidate();
        }

        /// <summary>
        /// 마우스 버튼을 올렸을 때, 발생하는 이벤트
        /// </summary>
        /// <param name="e"></param>
        protected override void OnMouseUp(MouseEventArgs e)
        {
            base.OnMouseUp(e);

            //마우스가 떼진 상태임
            isMouseDownNow = false;

            //Thumb 이동 종료
            isThumbMoving = false;

            //그릴 표면 만들기
            Graphics g = this.CreateGraphics();

            // Clears both shaft flags whatever the last hover area was.
            isShaftMovingUp = false;
            isShaftMovingDown = false;

            switch (currentMouseAreaType)
            {
                //위치가 이동버튼의 위쪽영역이었으므로 Mouse Down Up핸들러
                case ScrollCtrlAreaType.ShaftAboveArea:
                {
                    isShaftMovingUp = false;
                    break;
                }
                //위치가 이동버튼의 아래쪽영역이었으므로 Mouse Down Up핸들러
                case ScrollCtrlAreaType.ShaftBelowArea:
                {
                    isShaftMovingDown = false;
                    break;
                }
                //위치가 이동버튼 안이었으므로 화살표버튼의 아래쪽 영역이 Up상태인 것으로 처리
                case ScrollCtrlAreaType.ThumbArea:
                {
                    break;
                }
                //위치가 화살표버튼의 위쪽 영역이었으므로 버튼을 Up상태한것으로 처리
                case ScrollCtrlAreaType.ArrowUpBtnArea:
                {
                    break;
                }
                //위치가 화살표버튼의 아래쪽 영역이었으므로 버튼을 Up상태한것으로 처리
                case ScrollCtrlAreaType.ArrowDownBtnArea:
                {
                    break;
                }

            }


            // Stops both repeats whichever started, and restores the 500 ms initial delay.
            ChangeTimer(ref timePageUp, false, SCROLL_TIMER_1ST_INTERVAL);
            ChangeTimer(ref timePageDown, false, SCROLL_TIMER_1ST_INTERVAL);

            g.Dispose();

            currentMouseAreaType = ScrollCtrlAreaType.None;



            
            //Area 영역 재계산
            RecalcArea();

            //Refresh
            Invalidate();
        }

        /// <summary>
        /// 키보드 버튼을 올렸을 때, 발생하는 이벤트
        /// </summary>
        /// <param name="e"></param>
        protected override void OnKeyUp(KeyEventArgs e)
        {
            base.OnKeyUp(e);

            //그릴 표면 만들기
            Graphics g = this.CreateGraphics();

            //키보드 방향키를 누르고 있을 때
            if (e.KeyData == Keys.Up ||
                e.KeyData == Keys.PageUp)
            {
                // Keys are compared with modifiers included, so releasing Shift+Up does not match.
                ChangeTimer(ref timePageUp, false, SCROLL_TIMER_1ST_INTERVAL);
            }
            else if (e.KeyData == Keys.Down ||
                     e.KeyData == Keys.PageDown)
            {
                ChangeTimer(ref timePageDown, false, SCROLL_TIMER_1ST_INTERVAL);
            }


            g.Dispose();


            //Refresh
            Invalidate();
        }

        /// <summary>
        /// Up and PageUp both step by SmallChange, as do Down and PageDown. Returns true for every
        /// key, so no dialog key reaches base handling.
        /// </summary>
        protected override bool ProcessDialogKey(Keys keyData)
        {
            try
            {
                //키보드 방향키를 누르고 있을 때
                if (keyData == Keys.Up ||
                    keyData == Keys.PageUp)
                {
                    // OS key autorepeat calls this again while the key is held. The enabled check
                    // keeps those calls from adding extra steps, because the timer already
                    // repeats.
                    if (timePageUp.Enabled == false)
                    {
                        MoveThumbUp();

                        //타이머 이벤트 시작
                        timePageUp.Enabled = true;
                    }
                }
                else if (keyData == Keys.Down ||
                         keyData == Keys.PageDown)
                {
                    if (timePageDown.Enabled == false)
                    {
                        MoveThumbDown();
                        //타이머 이벤트 시작
                        timePageDown.Enabled = true;
                    }
                }
                
                //Refresh
                Invalidate();
            }
            catch (Exception)
            {
                return false;
            }

            return true;
        }

        protected override void OnMouseWheel(MouseEventArgs e)
        {
            // One SmallChange per wheel message, whatever the size of Delta. A Delta of zero
            // scrolls down.
            base.OnMouseWheel(e);

            //마우스 휠을 Up 할 때
            if (e.Delta > 0)
            {
                MoveThumbUp();
            }
            //마우스 휠을 Down 할 때 
            else
            {
                MoveThumbDown();
            }
        }

        /// <summary>
        /// Pages by LargeChange without passing the top value. With a top of 91, 40 becomes 50 and
        /// 85 becomes 91.
        /// </summary>
        private void MoveShaftDown()
        {
            int oldValue = this.Value;
            if (this.Value + this.LargeChange < this.Maximum + 1 - this.LargeChange)
            {
                this.Value = this.Value + this.LargeChange;
            }
            else
            {
                this.Value = this.Maximum + 1 - this.LargeChange;
            }
            // Rebuilds the areas now, so the next tick's thumb-under-cursor test sees the new
            // thumb position.
            RecalcArea();
            if (oldValue != this.Value && OnScrollChanged != null)
            {
                OnScrollChanged(this, null);
            }
        }
        private void MoveThumbDown()
        {
            int oldValue = this.Value;
            if (this.Value + this.SmallChange < this.Maximum + 1 - this.LargeChange)
            {
                this.Value = this.Value + this.SmallChange;
            }
            else
            {
                this.Value = this.Maximum + 1 - this.LargeChange;
            }
            RecalcArea();
            if (oldValue != this.Value && OnScrollChanged != null)
            {
                OnScrollChanged(this, null);
            }
        }
        private void MoveShaftUp()
        {
            int oldValue = this.Value;
            // With LargeChange 10, 15 becomes 5, and anything up to 10 goes straight to Minimum.
            if (this.Value > this.Minimum + this.LargeChange)
            {
                this.Value = this.Value - this.LargeChange;
            }
            else
            {
                this.Value = this.Minimum;
            }
            RecalcArea();
            if (oldValue != this.Value && OnScrollChanged != null)
            {
                OnScrollChanged(this, null);
            }

        }
        private void MoveThumbUp()
        {
            int oldValue = this.Value;
            // With SmallChange 1, a Value of 1 becomes Minimum.
            if (this.Value > this.Minimum + this.SmallChange)
            {
                this.Value = this.Value - this.SmallChange;
            }
            else
            {
                this.Value = this.Minimum;
            }
            RecalcArea();
            if (oldValue != this.Value && OnScrollChanged != null)
            {
                OnScrollChanged(this, null);
            }
        }

        /// <summary>
        /// Applies the total offset since the press along the bar's axis. The other axis is
        /// ignored.
        /// </summary>
        private void ThumbMovering(MouseEventArgs e)
        {
            int movePixel = 0;
            if (Orientation == OrientationMode.VERTICAL)
            {
                movePixel = e.Y - LastCursorPos.Y;
            }
            else
            {
                movePixel = e.X - LastCursorPos.X;
            }
            

            //Value의 변화량과 마우스 이동량 (Move Pixel)을 일치시킨다.
            ThumbMoverDone(movePixel, m_mouseDownStartValue);

            //Area 영역 재계산
            RecalcArea();

            //스크롤 이벤트가 null이 아니면
            if (OnScrollChanged != null)
            {
                // Raised on every mouse move during a drag, whether or not Value changed.
                OnScrollChanged(this, null);
            }

            //Refresh
            Invalidate();
        }
        /// <summary>
        /// Maps pixels to values at the ratio (range - LargeChange) / (shaft - thumb). With range
        /// 101, LargeChange 10, shaft 118 and thumb 11, 20 pixels are 1820 / 107 ≈ 17.0, so a start
        /// of 30 gives 47.
        /// </summary>
        private void ThumbMoverDone(int movePixel, int moveStartValue)
        {
            Console.WriteLine(movePixel.ToString() + " " + moveStartValue.ToString());
            //스크롤바의 전체 밸류 크기
            int VerticalScrollBarTotalValue = Maximum - Minimum + 1;
            //GetAreaShaft.Height
            int GetAreaShaftLength = 0;

            //LargeChange의 비율로 Thumb의 실제 길이
            int RealThumbLength = GetThumbLength();

            if (Orientation == OrientationMode.VERTICAL)
            {
                GetAreaShaftLength = Height - 2 * SCROLLBAR_UPDOWN_BTN_LENGTH;
            }
            else
            {
                GetAreaShaftLength = Width - 2 * SCROLLBAR_UPDOWN_BTN_LENGTH;
            }

            // When the thumb fills the shaft there is no travel to divide by, and the drag leaves
            // Value unchanged.
            if (GetAreaShaftLength != RealThumbLength)
            {
                // The cast truncates toward zero, so adding 0.5 rounds to nearest only for
                // non-negative results.
                int valueMoveStartValue = (int)(moveStartValue + (double)(movePixel * (VerticalScrollBarTotalValue - LargeChange)) / (GetAreaShaftLength - RealThumbLength) + 0.5);

                if (valueMoveStartValue < Minimum)
                {
                    Value = Minimum;
                }
                else if (valueMoveStartValue > Maximum + 1 - LargeChange)
                {
                    Value = Maximum + 1 - LargeChange;
                }
                else
                {
                    Value = valueMoveStartValue;
                }
            }
        }
        private void PageUp_Tick(object sender, EventArgs e)
        {
            // Paging stops once the thumb has reached the cursor. This check also applies to
            // keyboard repeat, because it reads the cursor, not the input source.
            if (GetAreaTypeFromCursorPOS() == ScrollCtrlAreaType.ThumbArea)
            {
                ChangeTimer(ref timePageUp, false, SCROLL_TIMER_2ND_INTERVAL);
                return;
            }
            else
            {
                // The shaft flag chooses a page step. Otherwise the tick came from an arrow or a
                // key and steps by SmallChange.
                if (isShaftMovingUp)
                {
                    MoveShaftUp();
                }
                else
                {
                    MoveThumbUp();
                }

                // Later ticks come every 50 ms until release.
                ChangeTimer(ref timePageUp, true, SCROLL_TIMER_2ND_INTERVAL);
            }

            //Refresh
            Invalidate();
        }
        private void PageDown_Tick(object sender, EventArgs e)
        {
            if (GetAreaTypeFromCursorPOS() == ScrollCtrlAreaType.ThumbArea)
            {
                ChangeTimer(ref timePageDown, false, SCROLL_TIMER_2ND_INTERVAL);
                return;
            }
            else
            {
                if (isShaftMovingDown)
                {
                    MoveShaftDown();
                }
                else
                {
                    MoveThumbDown();
                }

                ChangeTimer(ref timePageDown, true, SCROLL_TIMER_2ND_INTERVAL);
            }


            //Refresh
            Invalidate();
       }

        /// <summary>
        /// Area 영역 재계산
        /// </summary>
        private void RecalcArea()
        {
            //Value 값으로 Y 계산
            int thumbStartPos = GetThumbStartPos();

            //Area 영역 재계산
            RecalcArea(thumbStartPos);
        }

        /// <summary>
        /// Area 영역 재계산
        /// </summary>
        /// <param name="ThumbStartPos">thumb의 기준이 될 값</param>
        private void RecalcArea(int ThumbStartPos)
        {
            // Lays the areas end to end: up arrow, shaft above, thumb, shaft below, down arrow.
            // The last two fill the rest of the bar.
            if (Orientation == OrientationMode.VERTICAL)
            {
                //Total Length = this.Height;
                int prevHeight = 0;
                {
                    AreaArrowUpBtn = new CtrlItemInfo(0, 0, this.Width, SCROLLBAR_UPDOWN_BTN_LENGTH);
                    prevHeight = AreaArrowUpBtn.GetRect().Height;

                    // Spans from the end of the up arrow to the thumb start. It is zero when Value
                    // is at Minimum.
                    int shaftLengthAbove = ThumbStartPos - prevHeight;
                    AreaShaftAbove = new CtrlItemInfo(0, prevHeight, this.Width, shaftLengthAbove);
                    prevHeight += AreaShaftAbove.GetRect().Height;

                    int thumbLength = GetThumbLength();
                    AreaThumb = new CtrlItemInfo(0, prevHeight, this.Width, thumbLength);
                    prevHeight += AreaThumb.GetRect().Height;

                    // Whatever length is left between the thumb and the down arrow.
                    AreaShaftBelow = new CtrlItemInfo(0, prevHeight, this.Width,
                        this.Height - prevHeight - SCROLLBAR_UPDOWN_BTN_LENGTH);
                    AreaArrowDownBtn = new CtrlItemInfo(0, this.Height - SCROLLBAR_UPDOWN_BTN_LENGTH, this.Width,
                        SCROLLBAR_UPDOWN_BTN_LENGTH);
                }
            }
            else
            {
                int prevWidth = 0;
                {
                    // Horizontal layout: the up arrow is at the left and the down arrow at the
                    // right.
                    AreaArrowUpBtn = new CtrlItemInfo(0, 0, SCROLLBAR_UPDOWN_BTN_LENGTH, this.Height);
                    prevWidth = AreaArrowUpBtn.GetRect().Width;

                    int shaftLengthAbove = ThumbStartPos - prevWidth;
                    AreaShaftAbove = new CtrlItemInfo(prevWidth, 0, shaftLengthAbove, this.Height);
                    prevWidth += AreaShaftAbove.GetRect().Width;

                    int thumbLength = GetThumbLength();
                    AreaThumb = new CtrlItemInfo(prevWidth, 0, thumbLength, this.Height);
                    prevWidth += AreaThumb.GetRect().Width;

                    AreaShaftBelow = new CtrlItemInfo(prevWidth, 0,
                        this.Width - prevWidth - SCROLLBAR_UPDOWN_BTN_LENGTH, this.Height);
                    AreaArrowDownBtn = new CtrlItemInfo(this.Width - SCROLLBAR_UPDOWN_BTN_LENGTH, 0,
                        SCROLLBAR_UPDOWN_BTN_LENGTH,
                        this.Height);
                }
            }


        }

        /// <summary>
        /// 스크롤바의 Value 값을 기준으로 스크롤바 시작지점을 반환
        /// </summary>
        /// <returns></returns>
        private int GetThumbStartPos()
        {
            // Only the very first layout, from the constructor, has no areas yet.
            if (AreaArrowUpBtn == null || AreaArrowDownBtn == null)
            {
                return SCROLLBAR_UPDOWN_BTN_LENGTH;
            }

            int scrollbarLength = 0;
            int areaThumbPos = 0;
            int areaThumbLength = 0;
            int arrowupLength = 0;
            int arrowDownPos = 0;
            if (Orientation == OrientationMode.VERTICAL)
            {
                scrollbarLength = Height;
                // The clamp below uses the thumb rectangle from the previous layout, not a newly
                // computed length.
                areaThumbPos = AreaThumb.GetRect().Y;
                areaThumbLength = AreaThumb.GetRect().Height;

                arrowupLength = AreaArrowUpBtn.GetRect().Height;
                arrowDownPos = AreaArrowDownBtn.GetRect().Y;
            }
            else
            {
                scrollbarLength = Width;
                areaThumbPos = AreaThumb.GetRect().X;
                areaThumbLength = AreaThumb.GetRect().Width;

                arrowupLength = AreaArrowUpBtn.GetRect().Width;
                arrowDownPos = AreaArrowDownBtn.GetRect().X;
            }
            int verticalScrollbarHeight = 0;
            //LargeChange의 비율로 Thumb의 실제 길이
            int RealThumbLength = 0;

            //Length of OrientationMode.VERTICAL
            RealThumbLength = GetThumbLength();

            // Scales Value's offset onto the thumb's travel. With travel 118 - 11 = 107 over 101 -
            // 10 = 91 values, Value 45 gives 52 + 16 = 68, and Value 91 gives 123, so the thumb
            // ends at the down arrow at 134.
            verticalScrollbarHeight = (int) ((double)((Value - Minimum) *
                                             (scrollbarLength - 2 * SCROLLBAR_UPDOWN_BTN_LENGTH - RealThumbLength)) /
                                             (double)(Maximum - Minimum + 1 - LargeChange));
            verticalScrollbarHeight += SCROLLBAR_UPDOWN_BTN_LENGTH;
            // Keeps the thumb between the two arrow buttons.
            if (verticalScrollbarHeight < arrowupLength)
            {
                verticalScrollbarHeight = arrowupLength;
            }
            else if (verticalScrollbarHeight > arrowDownPos - areaThumbLength)
            {
                verticalScrollbarHeight = arrowDownPos - areaThumbLength;
            }

            return verticalScrollbarHeight;
        }

        /// <summary>
        /// 스크롤바의 LargeChange를 기준으로 Thumb의 길이를 반환
        /// </summary>
        /// <returns></returns>
        private int GetThumbLength()
        {
            // Thumb length is the shaft scaled by LargeChange over the range. When the range is
            // empty or does not exceed LargeChange, the thumb fills the whole shaft.
            int tempMaximum = Maximum - Minimum + 1;
            bool valueSet = true;

            //ScrollBar에서 LargeChange의 비율로 Thumb의 실제 길이를 제한하는 경우
            if (tempMaximum > 0 && tempMaximum > LargeChange)
            {
                valueSet = true;
            }
            else
            {
                valueSet = false;
            }

            int MAX_RANGE = 0;
            if (Orientation == OrientationMode.VERTICAL)
            {
                MAX_RANGE = Height;
            }
            else
            {
                MAX_RANGE = Width;
            }

            int ShaftLength = MAX_RANGE - 2 * SCROLLBAR_UPDOWN_BTN_LENGTH;

            int RetValue = ShaftLength;

            if (valueSet == true)
            {
                // Integer division truncates: 118 * 10 / 101 = 11.
                RetValue = ShaftLength * LargeChange / (tempMaximum);
            }

            //Thumb 최소 길이보다 짧을 경우 최소 길이 설정
            if (RetValue < SCROLLBAR_THUMB_MIN_LENGTH)
            {
                // Floor of 10 pixels, so the thumb stays grabbable in long ranges.
                RetValue = SCROLLBAR_THUMB_MIN_LENGTH;
            }

            return RetValue;
        }

        /// <summary>
        /// 마우스 커서 위치를 계산하여 스크롤바 영력을 체크
        /// </summary>
        /// <returns>스크롤바 영력</returns>
        private ScrollCtrlAreaType GetAreaTypeFromCursorPOS()
        {
            // Reads the live cursor position, not event coordinates, so timer ticks and paints can
            // use it too.
            Point CursorPOS = PointToClient(Cursor.Position);

            if (AreaThumb.GetRect().Contains(CursorPOS) == true)
            {
                return ScrollCtrlAreaType.ThumbArea;
            }
            //위쪽 shaft
            else if (AreaShaftAbove.GetRect().Contains(CursorPOS) == true)
            {
                return ScrollCtrlAreaType.ShaftAboveArea;
            }
            //아래쪽 shaft
            else if (AreaShaftBelow.GetRect().Contains(CursorPOS) == true)
            {
                return ScrollCtrlAreaType.ShaftBelowArea;
            }
            //위쪽 버튼
            else if (AreaArrowUpBtn.GetRect().Contains(CursorPOS) == true)
            {
                return ScrollCtrlAreaType.ArrowUpBtnArea;
            }
            //아래쪽 버튼
            else if (AreaArrowDownBtn.GetRect().Contains(CursorPOS) == true)
            {
                return ScrollCtrlAreaType.ArrowDownBtnArea;
            }
            else
            {
                return ScrollCtrlAreaType.None;
            }
        }

        /// <summary>
        /// 타이머(timer)를 Enabled=false로 재설정하고, interval 재설정하는 함수
        /// </summary>
        /// <param name="timer">타이머 객체</param>
        /// <param name="isEnable">Enabled On/Off</param>
        /// <param name="intervalVal">소요되는 시간(milliseconds)</param>
        private void ChangeTimer(ref System.Windows.Forms.Timer timer, bool isEnable, int intervalVal)
        {
            if (isEnable == false)
            {

            }

            // Stopping still sets the interval, so the next start uses it.
            timer.Enabled = isEnable;
            timer.Interval = intervalVal;
        }

        /// <summary>
        /// 사용하는 리소스들을 정리합니다.
        /// </summary>
        /// <param name="disposing">관리되는 리소스를 삭제해야 하면 true이고, 그렇지 않으면 false입니다.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region 구성 요소 디자이너에서 생성한 코드

        /// <summary>
        /// 필수 디자이너 변수입니다.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// 디자이너 지원에 필요한 메서드입니다. 
        /// 이 메서드의 내용을 코드 편집기로 수정하지 마십시오.
        /// </summary>
        private void InitializeComponent()
        {
            this.SuspendLayout();
            // 
            // CynodorScrollBarCtrl
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Name = "CynodorScrollBarCtrl";
            this.Size = new System.Drawing.Size(21, 150);
            this.ResumeLayout(false);

        }
        #endregion
    }
}
