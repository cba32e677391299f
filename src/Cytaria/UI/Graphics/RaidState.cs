/*
 * Polls a RAID status data file on a Windows Forms timer and logs RAID state changes through one
 * shared instance. Each tick of the nested Timer checks whether the file at SystemDataPath exists
 * and has a newer write time. It then reads the state through the statically imported RaidMonitor
 * members, raises StateUpdated with a RaidEventArgs, and may list the disks. OnStateUpdated,
 * subscribed in the constructor, logs only when the state string differs from the last one seen.
 * Callers get Instance, may set Interval, and must call Start before any polling happens.
 */
using System;
using Cytaria.Log;

using static Cytaria.Contents.Common.RaidMonitor;
using static System.DateTime;
using static System.IO.File;
using static System.Threading.LazyInitializer;
using static System.Windows.Forms.Timer;

namespace Cytaria.UI.Graphics {
    public class RaidState {
        #region Private Fields

        private static RaidState _instance;

        #endregion

        /// <summary>
        /// Created on first access through LazyInitializer; the private constructor runs then,
        /// which logs the data path and wires the handler.
        /// </summary>
        public static RaidState Instance
            => EnsureInitialized( ref _instance, () => new RaidState() );

        #region Public Fields

        /// <summary>
        /// The timer invokes this delegate directly, so the constructor's subscription of
        /// OnStateUpdated must stay for any state to be logged.
        /// </summary>
        public EventHandler StateUpdated;

        /// <summary>
        /// Milliseconds between ticks, passed straight to the underlying Windows Forms timer.
        /// </summary>
        public int Interval {
            get => _timer.Interval;
            set => _timer.Interval = value;
        }

        public void Start() =>
            _timer.Start();

        #endregion

        #region Private Fields

        private readonly Diagnostics _logger;
        private readonly RaidState.Timer _timer;

        /// <summary>
        /// Starts null, so the first non-null state seen is always logged.
        /// </summary>
        private string _lastState;

        #endregion

        #region Private Constructors
        private RaidState() {
            EnsureInitialized( ref _logger, () => Third.Common.Logger.Process );
            if(string.IsNullOrWhiteSpace( SystemDataPath ))
                _logger.Warn( "No RAID system data file : {0}", string.Join( ", ", DataPathCandidate ) );
            else
                _logger.Debug( "Polling {0} as RAID system data on update.", SystemDataPath );

            _timer = new Timer( this );
            StateUpdated += OnStateUpdated;
        }

        #endregion

        private void OnStateUpdated( object s, EventArgs e ) {
            // Repeated ticks that report the same state add no log entries; only transitions are
            // logged.
            if(!( e is RaidEventArgs args )
               || args.State == _lastState)
                return;

            var msg="RAID State:"+args.State;
            switch(args.State) {
                case "Normal":
                    _logger.Message( msg );
                    break;
                case "Rebuilding":
                    // "-" is taken to mean no percentage is available, so only the state message
                    // is logged.
                    if(args.PercentComplete!="-") _logger.Warn("{0} {1}%", msg, args.PercentComplete);
                    else                          _logger.Warn(msg);
                    break;
                default:
                    _logger.Warn( msg );
                    break;
            }
            _lastState=args.State;
        }

        public class RaidEventArgs : EventArgs {
            #region Public Fields

            public readonly string PercentComplete;

            public readonly string State;

            #endregion

            #region Internal Constructors

            /// <summary>
            /// PercentComplete is cut to two decimals and then loses trailing zeros and dot:
            /// "12.3456" becomes "12.34", and "50.000" becomes "50.00" and then "50". "45.67" has
            /// no third decimal and is kept as is.
            /// </summary>
            internal RaidEventArgs( string state, string complete ) {
                State = state;
                var decimalId = complete.IndexOf( ".", StringComparison.Ordinal );
                if(decimalId > 0 && complete.Length > decimalId + 3)
                    PercentComplete =
                        complete
                            .Substring( 0, complete.IndexOf( ".", StringComparison.Ordinal ) + 3 )
                            .TrimEnd( '.', '0' );
                else
                    PercentComplete = complete;

            }

            #endregion
        }

        /// <summary>
        /// Ticks run on the Windows Forms message loop, and as a nested class the timer can reach
        /// the owner's private logger.
        /// </summary>
        private class Timer : System.Windows.Forms.Timer {
            #region Public Constructors
            public Timer( RaidState rs ) {
                _owner = rs;
            }
            #endregion

            protected override void OnTick( EventArgs e ) {
                try {
                    // The tick is skipped when the file is missing or its write time is unchanged,
                    // and any I/O exception here also skips it silently. _lastWrite starts at
                    // MinValue, so the first tick with an existing file goes on.
                    if(!Exists( SystemDataPath ))
                        return;

                    var fi = new System.IO.FileInfo(SystemDataPath);
                    if(_lastWrite == fi.LastWriteTime)
                        return;
                    _lastWrite = fi.LastWriteTime;
                }
                catch {
                    return;
                }

                try {
                    var st = GetState();
                    if(st != null) {
                        _owner.StateUpdated( this,
                                             new RaidEventArgs( st.State, st.PercentComplete ) );
                        if(IsStateChanged)
                            _owner._logger.Warn(
                                "RAID volume isn't healthy. You can use Intel(R) Rapid Storage Technology to check details of the RAID volume by switching to Maintenance mode." );
                    }

                    if(!_writeDisks)
                        return;

                    // _writeDisks is true here, so it becomes IsHealthy when a state was read and
                    // stays true otherwise. The listing below still runs on this tick, and once
                    // IsHealthy reads false no later tick lists disks.
                    _writeDisks = _writeDisks && st != null ? IsHealthy : _writeDisks;
                    _owner._logger.Message( "RAID Disks:" );
                    foreach(var info in GetDeviceInfo())
                        if(info.DiskInfo != null)
                            _owner._logger.Message( " {0}[{1}] {2}: {3}",
                                                    info.Model,
                                                    info.SerialNumber,
                                                    info.DiskInfo.TotalSize,
                                                    info.DiskInfo.State );
                        else
                            _owner._logger.Message( " {0}[{1}]", info.Model, info.SerialNumber );
                }
                catch(Exception ex) {
                    // Errors from reading state or device info are logged and end this tick, while
                    // the timer keeps running.
                    _owner._logger.Error( ex.ToString() );
                }
            }
            #region Private Fields

            private readonly RaidState _owner;

            private DateTime _lastWrite = MinValue;

            private bool _writeDisks = true;

            #endregion
        }
    }
}
