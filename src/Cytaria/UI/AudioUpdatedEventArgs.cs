/*
 * Wraps audio peak data for UI subscribers, built from one of two engine event types or from a
 * ready array of levels. The Levels getter converts the integer peaks to doubles on first read and
 * caches the array in _levels, so later reads return the same array without converting again.
 */
using System;
using System.Collections.ObjectModel;

namespace Cytaria.UI
{
    /// <summary>Audio event argument.</summary>
    public class AudioUpdatedEventArgs : EventArgs
    {
        private readonly Engine.AudioUpdateEventArgs _eventArgs;
        private readonly Third.Core.AudioUpdateEventArgs _eventArgs2;
        private double[] _levels;

        internal AudioUpdatedEventArgs(Engine.AudioUpdateEventArgs e)
        {
            this._eventArgs = e;
        }

        internal AudioUpdatedEventArgs(Third.Core.AudioUpdateEventArgs e)
        {
            this._eventArgs2 = e;
        }

        internal AudioUpdatedEventArgs(double[] levels)
        {
            this._levels = levels;
        }

        /// <summary> Audio signal level.</summary>
        public double[] Levels
        {
            get
            {
                if (this._levels == null)
                {
                    ReadOnlyCollection<int> peeks = null;

                    if (_eventArgs != null)
                    {
                        peeks = _eventArgs.Peeks;
                    }

                    if (_eventArgs2 != null)
                    {
                        peeks = _eventArgs2.Peeks;
                    }

                    // If neither wrapped event supplies peaks, _levels stays null, so Levels
                    // returns null and this check runs again on every read.
                    if (peeks != null)
                    {
                        this._levels = new double[peeks.Count];

                        for (int i = 0; i < peeks.Count; i++)
                        {
                            this._levels[i] = peeks[i];
                        }
                    }
                }

                return this._levels;
            }
        }
    }
}
