/*
 * Holds a frame rate, an audio sampling rate and an audio sequence type, set through the
 * constructor or the properties; no other state exists, and disposal only stops finalization.
 */
using System;

namespace Third.Common
{
	public class AudioSampleCalculator : IDisposable
	{
		Fraction					m_frameRate;
		uint						m_samplingRate;

		AudioSequenceType			m_sequenceType;

		#region	Constructors
		public AudioSampleCalculator( Fraction frameRate, uint samplingRate, AudioSequenceType sequenceType )
		{
			m_frameRate			= frameRate;

			m_samplingRate		= samplingRate;

			m_sequenceType		= sequenceType;
		}

		public AudioSampleCalculator()
		{
			// Defaults to 30000/1001 frames per second (about 29.97), 48000 Hz and SDI sequencing.
			m_frameRate.Numerator		= 30000;
			m_frameRate.Denominator		= 1001;

			m_samplingRate		= 48000;

			m_sequenceType		= AudioSequenceType.SDI;
		}
		#endregion

		#region Destructor
		~AudioSampleCalculator( )
		{
		}

		#endregion

		#region	Implementation

		private void ko()
		{
		}
		#endregion

		#region Properties

		public Fraction FrameRate
		{
			get
			{
				return m_frameRate;
			}

			set
			{
				m_frameRate		= value;
			}
		}

		/// <summary>
		/// Stored as uint, so in the default unchecked context setting -1 stores 4294967295, and
		/// reading back any value above int.MaxValue yields a negative number.
		/// </summary>
		public int SamplingRate
		{
			get
			{
				return (int)m_samplingRate;
			}

			set
			{
				m_samplingRate	= (uint)value;
			}
		}

		public AudioSequenceType SequenceType
		{
			get
			{
				return m_sequenceType;
			}

			set
			{
				m_sequenceType	= value;
			}
		}
		#endregion

		#region	Dispose
		protected virtual void Dispose( bool disposing )
		{
			if ( ! disposing )
			{
				GC.SuppressFinalize(this);
			}			
		}
		
		public void Dispose()
		{
			// Finalization is suppressed on the next line, since Dispose(true) suppresses it only
			// when disposing is false.
			Dispose(true);
			GC.SuppressFinalize(this);
		}
		#endregion
	}
}
