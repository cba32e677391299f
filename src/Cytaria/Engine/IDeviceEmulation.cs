/*
 * Declares the calls for driving an emulated transport device: commands, cue and speed go in by
 * value, while speed, transport state and timecode return through ref parameters.
 */
namespace Cytaria.Engine
{
    public interface IDeviceEmulation
    {
        void SendTransportCommand(TransportId cmdId);
        void CueUp(Third.Common.TimeCode timeCode, TransportId id);
        void SetSpeed(Third.Common.Fraction speed, SpeedMode mode);
        void GetSpeed(ref Third.Common.Fraction speed, ref SpeedMode mode);
        void GetCurrentTrasportStatus(ref TransportId id);
        void GetCurrentTC(Third.Common.Fraction frameRate, ref Third.Common.TimeCode timeCode);
        void Abort();
    }
}
