/*
 * Copy hands both pair pointers unchanged to Module1.ayp.
 */
namespace std
{
	internal struct NativePair
	{
		public static unsafe void Copy(NativePair* target, NativePair* source)
		{
			Module1.ayp(target, source);
		}
	}
}
