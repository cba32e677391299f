/*
 * Holds the settings for an audio sample calculation: a frame rate stored as a fraction, a
 * sampling rate and an audio sequence type, each readable and writable through a property. The
 * class performs no calculation itself, and disposing it releases nothing.
 */
using System;

namespace Cytaria.Common
{
    public class AudioSampleCalculator : IDisposable 
    {
        #region member variables
        private Fraction m_frameRate;
        private int m_samplingRate;
        private AudioSequenceType m_sequenceType;
        #endregion

        public AudioSampleCalculator(Fraction frameRate, int samplingRate, AudioSequenceType sequenceType)
        {
            m_frameRate = frameRate;
            m_samplingRate = samplingRate;
            m_sequenceType = sequenceType;
        }

        /// <summary>
        /// Defaults to 30000/1001, about 29.97 frames per second, with 48000 samples per second and
        /// the SDI sequence type.
        /// </summary>
        public AudioSampleCalculator()
        {
            m_frameRate.Numerator = 30000;
            m_frameRate.Denominator = 1001;
            m_samplingRate = 48000;
            m_sequenceType = AudioSequenceType.SDI;
        }

        #region properties

        public Fraction FrameRate
        {
            get { return m_frameRate; }
            set { m_frameRate = value; }
        }

        public int SamplingRate
        {
            get { return m_samplingRate; }
            set { m_samplingRate = value; }
        }

        public AudioSequenceType SequenceType
        {
            get { return m_sequenceType; }
            set { m_sequenceType = value; }
        }

        #endregion

        #region IDisposable Members

        /// <summary>
        /// This method is empty. Because it is virtual, a subclass may override it to release its
        /// own state when Dispose calls it with true.
        /// </summary>
        protected virtual void Dispose(bool disposing)
	    {
        }

        public void Dispose()
        {
            Dispose(true);
            GC.SuppressFinalize(this);
        }

        #endregion

    }
}
