/*
 * Computes a 32-bit FNV-1a hash of a string's UTF-16 characters; null hashes to 0.
 */
using System;

internal sealed class FNV1a
{
    internal static UInt32 ComputeStringHash(String s)
    {
        UInt32 hash = 0;

        if (null != s)
        {
            hash = 0x811C9DC5;
            for (int i = 0; i < s.Length; ++i)
            {
                UInt32 c = (UInt32)s[i];
                // The multiply wraps modulo 2^32 unless the code is compiled as checked.
                hash = (c ^ hash) * 0x01000193;
            }
        }

        return hash;
    }
}
