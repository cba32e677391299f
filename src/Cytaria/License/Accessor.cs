/*
 * Abstract byte access: open and close, whole or counted reads, counted checks, writes, and a lock
 * object.
 */
namespace Cytaria.License
{
	public abstract class Accessor
	{
		public abstract object LockObject { get; }
		public abstract void Open();
		public abstract void Close();
		public abstract byte[] ReadBytes();
		public abstract void WriteBytes(byte[] bytes);
		public abstract byte[] ReadBytes(int count);
		public abstract byte[] CheckBytes(int count);
	}
}
