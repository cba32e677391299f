/*
 * Names the internal UI events for loading, saving, scheduling and recording.
 */
namespace Cytaria.UI.Internal {
	internal enum SEvent {
		/// <summary>
		/// As the first member, Null is the enum's default value, zero.
		/// </summary>
		Null,
		Load,
		Save,
		DisableSchedule,
		EnableSchedule,
		Disabled,
		Enabled,
		Created,
		Appended,
		Reset,
		Delete,
		Apply,
		Elapsed,
		RecWait,
		RecStart,
		RecStop,
		RecFormat,
		RecMaterial,
		RecStateRecord,
		RecStateStop,
		RecStartDelay,
		RecStopPosition,
		RecEnd,
		RecTimeout,
		RemoveResult,
	}
}
