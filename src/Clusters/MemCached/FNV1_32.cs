/*
 * Computes the 32-bit FNV-1 hash through the HashAlgorithm pipeline. Initialize seeds the running
 * value with the offset basis, HashCore folds in each byte by multiplying by the prime and then
 * XORing the byte, and HashFinal returns the four bytes of the result.
 */
using System;
using System.Security.Cryptography;

namespace Ixdarix.WebBase.Clusters.MemCached
{
    public class FNV1_32 : HashAlgorithm
    {
        /// <summary>
        /// Protected so that ModifiedFNV1_32 can mix the final value.
        /// </summary>
        protected uint hash;
        private static readonly uint FNV_prime = 16777619;
        private static readonly uint offset_basis = 2166136261;

        public FNV1_32()
        {
            this.HashSizeValue = 32;
            Initialize();
        }
        public override void Initialize()
        {
            hash = offset_basis;
        }
        protected override void HashCore(byte[] array, int ibStart, int cbSize)
        {
            int iEnd = ibStart + cbSize;

            for (int i = ibStart; i < iEnd; i++)
            {
                // The multiplication wraps modulo 2^32, since uint arithmetic is unchecked by
                // default. With empty input the hash stays at the offset basis.
                hash *= FNV_prime;
                hash ^= array[i];
            }
        }
        protected override byte[] HashFinal()
        {
            // BitConverter uses the machine's byte order, so on little-endian hardware the lowest
            // byte comes first.
            return BitConverter.GetBytes(hash);
        }
    }
}
