/*
 * Computes the 32-bit FNV-1a hash through HashAlgorithm. It differs from FNV1_32 only in the order
 * of steps: each byte is XORed into the running value before the multiply by the prime.
 */
using System;
using System.Security.Cryptography;

namespace Ixdarix.WebBase.Clusters.MemCached
{
    public class FNV1a_32 : HashAlgorithm
    {
        protected uint hash;

        private static readonly uint FNV_prime = 16777619;
        private static readonly uint offset_basis = 2166136261;

        public FNV1a_32()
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
                // Order matters here: swapping these two lines turns this class into FNV-1.
                hash ^= array[i];
                hash *= FNV_prime;
            }
        }
        protected override byte[] HashFinal()
        {
            return BitConverter.GetBytes(hash);
        }
    }
}
