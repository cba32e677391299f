/*
 * Identifies a source by machine and channel. Two values are equal only when both strings match
 * ordinally, and a default instance holds two nulls.
 */
using System;

namespace Third.Core
{
	public struct NdiSource : IEquatable<NdiSource>
	{
		private string _machine;
		private string _channel;

		public NdiSource(string machine, string channel)
		{
			_machine = machine;
			_channel = channel;
		}

		public bool Equals(NdiSource other)
		{
			return this._machine == other._machine && this._channel == other._channel;
		}

		public string Machine
		{
			get
			{
				return _machine;
			}
		}

		public string Channel
		{
			get
			{
				return _channel;
			}
		}
	}
}
