// Stand-in for the HASP USB licence key. No key is plugged into this machine: every access fails
// with the HASP "key not found" status, so no licence or feature is ever read from it.
namespace Cytaria.License
{
    public class HaspKeyAccessor : Accessor
    {
        /// <summary>Memory fields of the key.</summary>
        public enum Field
        {
            License
        }

        /// <summary>HASP status HASP_HASP_NOT_FOUND.</summary>
        private const uint HaspNotFound = 7;

        private static readonly object lockObject = new object();

        public override object LockObject { get { return lockObject; } }

        public override void Open() { throw NoKey(); }
        public override void Close() { }
        public override byte[] ReadBytes() { throw NoKey(); }
        public override void WriteBytes(byte[] bytes) { throw NoKey(); }
        public override byte[] ReadBytes(int count) { throw NoKey(); }
        public override byte[] CheckBytes(int count) { throw NoKey(); }

        public byte[] Read(Field field) { throw NoKey(); }
        public void Write(Field field, byte[] bytes) { throw NoKey(); }
        public uint GetSize(Field field) { throw NoKey(); }

        private static KeyAccessErrorException NoKey()
        {
            return new KeyAccessErrorException("HASP key not found (status {0}).", HaspNotFound);
        }
    }
}
