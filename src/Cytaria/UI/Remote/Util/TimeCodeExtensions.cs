namespace Cytaria.UI.Remote.Util
{
    internal static class TimeCodeExtensions
    {
        /// <summary>
        /// The time code as the remote protocols carry it: four BCD bytes, frames, seconds,
        /// minutes and hours, with the drop-frame flag (0x40) in the frames byte.
        /// </summary>
        public static byte[] ToBytes(this TimeCode tc)
        {
            byte Bcd(uint value) => (byte)(((value / 10) << 4) | (value % 10));
            return new[] { (byte)(Bcd(tc.Frame) | (tc.IsDropFrame ? 0x40 : 0)), Bcd(tc.Sec), Bcd(tc.Min), Bcd(tc.Hour) };
        }
    }
}
