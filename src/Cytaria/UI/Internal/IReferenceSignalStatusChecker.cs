/*
 * Defines the locked and unlocked reference-signal states and a checker that reports them per
 * channel on a settable interval, between Start and Stop calls.
 */
using System;
using System.Collections.Generic;

namespace Cytaria.UI.Internal
{
	public enum ReferenceSignalStatus
	{
		/// <summary>
		/// 通常は、デバイスがロックされていることを伝えることを意図しています。
		/// </summary>
		[Third.Common.Alias("Detected")]
		Locked,

		/// <summary>
		/// 通常は、デバイスのロックが解除されていることを伝えることを意図しています。
		/// </summary>
		[Third.Common.Alias("Lost")]
		Unlocked,
	}

	interface IReferenceSignalStatusChecker
	{
		event EventHandler<ReferenceSignalStatusEventArgs> ReferenceSignalStatusUpdated;

		int IntervalTimeMilliseconds { get; set; }

		/// <summary>
		/// Returns the status of every channel as one read-only map; the overload below returns a
		/// single channel's status.
		/// </summary>
		IReadOnlyDictionary<Third.Common.Application.ChannelType, ReferenceSignalStatus> GetStatus();

		ReferenceSignalStatus GetStatus(Third.Common.Application.ChannelType channel);

		void Start();

		void Stop();
	}
}
