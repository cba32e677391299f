namespace Cytaria.UI
{
    using System;
    using System.Timers;

    /// <summary>
    /// 시스템 시간 단위로 Elapsed 를 반복 호출해 주는 타이머
    /// </summary>
    public class RoundTimer
    {
        #region Private Variables

        /// <summary>
        /// 호출 간격
        /// </summary>
        private readonly double _interval;

        /// <summary>
        /// 실제 구동 되는 타이머
        /// </summary>
        private readonly System.Timers.Timer _timer = new System.Timers.Timer();

        #endregion

        #region Constructor

        /// <summary>
        /// RoundTimer 생성자
        /// </summary>
        /// <param name="interval"> 호출 간격</param>
        public RoundTimer(double interval)
        {
            _interval = interval;
            _timer.Elapsed += new ElapsedEventHandler(OnElapsed);
            // One-shot, so each tick re-aligns to the boundary through Start instead of drifting.
            _timer.AutoReset = false;
        }

        #endregion

        #region Events

        /// <summary>
        /// 주기가 지났을 때 event
        /// </summary>
        public event ElapsedEventHandler Elapsed;

        #endregion

        #region Methods

        /// <summary>
        /// 타이머를 시작한다.
        /// </summary>
        public void Start()
        {
            // Time left until the next whole multiple of the interval on the local clock; with a
            // 1000 ms interval at 12.300 s this gives 700 ms.
            _timer.Interval = _interval - new TimeSpan(DateTime.Now.Ticks).TotalMilliseconds % _interval;

            // 호출 간격의 1/10 미만 차이면 Interval 을 한 번 더 한다.(시스템 성능에 의한 시간 간격을 고려)
            if (_timer.Interval < (_interval / 10))
            {
                // For example, 50 ms left becomes 1050 ms.
                _timer.Interval += _interval;
            }

            _timer.Start();
        }

        /// <summary>
        /// Timeout 되었을 때 처리
        /// </summary>
        /// <param name="o">object</param>
        /// <param name="e">Event</param>
        private void OnElapsed(object o, ElapsedEventArgs e)
        {
            // Subscriber exceptions are swallowed so that re-arming below always runs.
            try
            {
                if (Elapsed != null)
                    Elapsed(o, e);
            }
            catch
            {
            }

            // Re-armed only after subscribers return, so a slow handler skips boundaries.
            Start();
        }

        #endregion
    }
}
