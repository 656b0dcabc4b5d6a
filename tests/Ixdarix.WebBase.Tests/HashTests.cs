using System;
using System.Security.Cryptography;
using System.Text;
using Ixdarix.WebBase.Clusters.MemCached;
using Xunit;

namespace Ixdarix.WebBase.Tests
{
    /// <summary>
    /// Hashes ASCII text with the memcached key-hash algorithms and compares the first four bytes,
    /// read as a uint, with expected constants. A new instance is used for most checks, so the
    /// first computation must already start from the correct initial state.
    /// </summary>
    public class HashTests
    {
        private static uint Hash(HashAlgorithm algorithm, string text)
        {
            // BitConverter reads the four bytes in the machine's byte order.
            return BitConverter.ToUInt32(algorithm.ComputeHash(Encoding.ASCII.GetBytes(text)), 0);
        }

        [Fact]
        public void FnvHashesGiveTheirKnownValuesFromTheFirstCall()
        {
            // Empty input leaves the hash at its starting value, so this constant is the initial
            // state.
            Assert.Equal(0x811C9DC5u, Hash(new FNV1_32(), ""));
            Assert.Equal(0x050C5D7Eu, Hash(new FNV1_32(), "a"));
            Assert.Equal(0xE40C292Cu, Hash(new FNV1a_32(), "a"));
            Assert.Equal(0xBF9CF968u, Hash(new FNV1a_32(), "foobar"));
            Assert.Equal(0x31F0B262u, Hash(new FNV1_32(), "foobar"));
        }

        [Fact]
        public void ModifiedFnvMixesTheFnv1Value()
        {
            uint h = 0x050C5D7Eu;
            // Mixes the FNV-1 value of "a" with the same shifts, in the same order, that
            // ModifiedFNV1_32 is expected to apply.
            h += h << 13; h ^= h >> 7; h += h << 3; h ^= h >> 17; h += h << 5;
            var algorithm = new ModifiedFNV1_32();
            Assert.Equal(h, Hash(algorithm, "a"));
            // Hashing again on the same instance must give the same value, so no state may carry
            // over from the previous call.
            Assert.Equal(h, Hash(algorithm, "a"));
        }
    }
}
