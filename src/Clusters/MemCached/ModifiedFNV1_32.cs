/*
 * Runs FNV-1 over the bytes, then mixes the final value with shift-add and shift-xor steps before
 * returning it.
 */
using System;

namespace Ixdarix.WebBase.Clusters.MemCached
{
    public class ModifiedFNV1_32 : FNV1_32
    {
        protected override byte[] HashFinal()
        {
            // Example: a value of 1 goes to 8193, 8257, 74313, 74313 and finally 2452329 across
            // the five steps.
            hash += hash << 13;
            hash ^= hash >> 7;
            hash += hash << 3;
            hash ^= hash >> 17;
            hash += hash << 5;

            return BitConverter.GetBytes(hash);
        }
    }
}
