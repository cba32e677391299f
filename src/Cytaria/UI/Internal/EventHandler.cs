/*
 * Runs device commands one after another on a background timer, and wraps a sixteen-level audio
 * volume value. Callers queue actions with ActionAdd; every 100 ms tick takes the oldest action
 * and runs it against the wrapped device, with the timer paused so ticks never overlap. The list
 * lock is shared by ActionAdd and OnTick, which keeps the Empty event consistent with the queue:
 * it is reset on each add and set only after a tick leaves the list empty. A failing action is
 * logged and reported through ErrorEvent, and the queue keeps going. Volumes gives index access to
 * the sixteen levels and converts back implicitly.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Timers;

namespace Cytaria.UI.Internal
{
    //! @brief Base class of Player and Recorder eventhandler.
    /*! @note This class is internal use only. */
    abstract class SerializerBase<T> : IControllableDevice
    {

        //! @note For PlayoutPlayer and RecorderRecorder wrapper.
        protected readonly T device;

        //! @brief Initialize
        protected SerializerBase(T device)
        {
            // The device is stored before the timer starts because the first tick may run on a
            // timer thread and pass device to the queued action.
            this.device = device;

            // Because OnElapsed stops the timer while a tick runs, the 100 ms is counted from the
            // end of one tick to the start of the next. Five queued actions therefore take at
            // least about 500 ms to drain.
            timer.Interval = 100;
            timer.Elapsed += new ElapsedEventHandler(OnElapsed);
            timer.Start();
        }

        /// <summary>
        /// True for the whole of each tick, including ticks that find no action. It is written
        /// inside the list lock but read here without it.
        /// </summary>
        public bool IsBusy
        {
            get;
            private set;
        }

        //! @brief Event handler for PlayoutPlayer error message.
        public event ErrorEventHandler ErrorEvent;

        //! @brief Action queue list
        protected readonly List<System.Action<T>> actions = new List<System.Action<T>>();

        //! @brief Add player action in the queue.
        protected void ActionAdd(System.Action<T> action)
        {
            // Uses the same lock as OnTick. The add and the Reset happen together, so a tick that
            // is checking for an empty list cannot set Empty after a new action has arrived.
            lock (((System.Collections.ICollection)actions).SyncRoot)
            {
                actions.Add(action);
                Empty.Reset();
            }
        }

        //! @brief player stack has no list.
        protected readonly System.Threading.ManualResetEvent Empty = new System.Threading.ManualResetEvent(true);

        /// <summary>
        /// System.Timers.Timer raises Elapsed on pool threads and can start a second handler while
        /// one is still running. Stopping and restarting around OnTick keeps the actions strictly
        /// sequential.
        /// </summary>
        private void OnElapsed(object sender, ElapsedEventArgs e)
        {
            timer.Stop();
            OnTick(sender, e);
            timer.Start();
        }

        //! @brief Periodic processing
        /*! @note This processing is execute by attched action. */
        public virtual void OnTick(Object s, EventArgs e)
        {
            // The queue is first-in first-out: index 0 is the oldest action, and each tick takes
            // at most one.
            System.Action<T> action = null;

            lock (((System.Collections.ICollection)actions).SyncRoot)
            {
                if (actions.Any())
                {
                    action = actions[0];
                    actions.RemoveAt(0);
                }

                // IsBusy is set even when nothing was dequeued, so it turns on briefly on every
                // tick.
                IsBusy = true;
            }

            if (action != null)
            {
                // The action runs outside the lock. Other threads, and the action itself, can
                // queue more actions without blocking.
                try
                {
                    action(device);
                }

                catch (Exception exp)
                {
                    // The exception is logged and then reported as EngineError. With no
                    // subscribers the ?. call raises nothing, and later actions still run on later
                    // ticks.
                    Logging.Error(exp);
                    ErrorEvent?.Invoke(this, new ErrorEventArgs(ErrorCode.EngineError, "execution failure"));
                }
            }

            lock (((System.Collections.ICollection)actions).SyncRoot)
            {
                IsBusy = false;
                // Empty is set only when the list is empty at the end of the tick. If more actions
                // were queued meanwhile, it stays reset until they drain.
                if (!actions.Any())
                {
                    Empty.Set();
                }
            }
        }

        //! @brief Event hander timer
        protected readonly Timer timer = new Timer();

        /// <summary>
        /// Returns the default ChannelType when device is null. Otherwise device must implement
        /// IControllableDevice, or the cast throws InvalidCastException.
        /// </summary>
        public Third.Common.Application.ChannelType Channel
        {
            get { return device != null ? ((IControllableDevice)device).Channel : default(Third.Common.Application.ChannelType); }
        }


        public string Name
        {
            // Returns an empty string rather than null when there is no device.
            get { return (device != null ? ((IControllableDevice)device).Name : string.Empty); }
        }

    }

	/// <summary>
	/// Holds one Third.Core.AudioVolume value with levels Level0 to Level15 and exposes them by
	/// number.
	/// </summary>
	internal class Volumes
	{
		Third.Core.AudioVolume _volumes;

		//! @brief Allocator
		public Volumes(Third.Core.AudioVolume v)
		{
			_volumes = v;
		}

		//! @brief Allocator
		public Volumes(float volume)
		{
			// Puts the same value in all sixteen levels; Mute is built this way with
			// float.NegativeInfinity in each level.
			_volumes.Level0 = _volumes.Level1 = _volumes.Level2 = _volumes.Level3 = _volumes.Level4 = _volumes.Level5 = _volumes.Level6 = _volumes.Level7 = volume;
			_volumes.Level8 = _volumes.Level9 = _volumes.Level10 = _volumes.Level11 = _volumes.Level12 = _volumes.Level13 = _volumes.Level14 = _volumes.Level15 = volume;
		}

		//! @brief mute.
		public static Volumes Mute = new Volumes(float.NegativeInfinity);

		//! @brief Index access
		public double this[int n]
		{
			get
			{
				// Indexes 0 to 15 map to Level0 to Level15, and each float is widened to double.
				// Any other index returns 0.0, so this[16] reads as 0.0 instead of throwing.
				switch (n)
				{
					case 0: return _volumes.Level0;
					case 1: return _volumes.Level1;
					case 2: return _volumes.Level2;
					case 3: return _volumes.Level3;
					case 4: return _volumes.Level4;
					case 5: return _volumes.Level5;
					case 6: return _volumes.Level6;
					case 7: return _volumes.Level7;
					case 8: return _volumes.Level8;
					case 9: return _volumes.Level9;
					case 10: return _volumes.Level10;
					case 11: return _volumes.Level11;
					case 12: return _volumes.Level12;
					case 13: return _volumes.Level13;
					case 14: return _volumes.Level14;
					case 15: return _volumes.Level15;
					default:
						break;
				}
				return 0.0;
			}
			set
			{
				// The double is narrowed to float on store. Out-of-range indexes are ignored, so
				// this[-1] = 1.0 changes nothing.
				switch (n)
				{
					case 0: _volumes.Level0 = (float)value; break;
					case 1: _volumes.Level1 = (float)value; break;
					case 2: _volumes.Level2 = (float)value; break;
					case 3: _volumes.Level3 = (float)value; break;
					case 4: _volumes.Level4 = (float)value; break;
					case 5: _volumes.Level5 = (float)value; break;
					case 6: _volumes.Level6 = (float)value; break;
					case 7: _volumes.Level7 = (float)value; break;
					case 8: _volumes.Level8 = (float)value; break;
					case 9: _volumes.Level9 = (float)value; break;
					case 10: _volumes.Level10 = (float)value; break;
					case 11: _volumes.Level11 = (float)value; break;
					case 12: _volumes.Level12 = (float)value; break;
					case 13: _volumes.Level13 = (float)value; break;
					case 14: _volumes.Level14 = (float)value; break;
					case 15: _volumes.Level15 = (float)value; break;
					default:
						break;
				}
			}
		}

		/// <summary>
		/// Lets a Volumes be passed wherever an AudioVolume is expected by returning the wrapped
		/// value.
		/// </summary>
		public static implicit operator Third.Core.AudioVolume(Volumes v)
		{
			return v._volumes;
		}
	}

}
