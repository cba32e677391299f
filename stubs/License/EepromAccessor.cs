// Stand-in for the board EEPROM (read through the PLX bridge of the capture/playout board) that
// holds the T2 licence records. This machine has no board: every access fails as the PLX API does
// when no device is found, so no licence is ever read from it.
namespace Cytaria.License
{
    public class EepromAccessor : Accessor
    {
        /// <summary>PLX status "no device found".</summary>
        private const uint ApiNoDeviceFound = 0x20A;

        private static readonly object lockObject = new object();

        public override object LockObject { get { return lockObject; } }

        public override void Open() { throw NoBoard(); }
        public override void Close() { }
        public override byte[] ReadBytes() { throw NoBoard(); }
        public override void WriteBytes(byte[] bytes) { throw NoBoard(); }
        public override byte[] ReadBytes(int count) { throw NoBoard(); }
        public override byte[] CheckBytes(int count) { throw NoBoard(); }

        private static PlxApiErrorException NoBoard()
        {
            return new PlxApiErrorException("No board EEPROM found (PLX status 0x{0:X}).", ApiNoDeviceFound);
        }
    }
}
