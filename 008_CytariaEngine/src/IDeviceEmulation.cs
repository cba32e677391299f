namespace Cytaria.Engine
{
    public interface IDeviceEmulation
    {
        void SendTransportCommand(TransportId cmdId);
        void CueUp(Cytaria.Common.TimeCode timeCode, TransportId id);
        void SetSpeed(Cytaria.Common.Fraction speed, SpeedMode mode);
        /// <summary>
        /// Speed and mode are returned through the ref arguments, so callers must pass initialized
        /// variables.
        /// </summary>
        void GetSpeed(ref Cytaria.Common.Fraction speed, ref SpeedMode mode);
        void GetCurrentTrasportStatus(ref TransportId id);
        void GetCurrentTC(ref Cytaria.Common.TimeCode timeCode);
        void Abort();
    }
}
