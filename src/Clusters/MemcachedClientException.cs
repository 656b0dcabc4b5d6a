/*
 * An ApplicationException that carries a message and, through the second constructor, the
 * exception that caused it.
 */
using System;

namespace Ixdarix.WebBase.Clusters
{
    public class MemcachedClientException : ApplicationException
    {
        public MemcachedClientException(string message) : base(message) { }
        public MemcachedClientException(string message, Exception innerException) : base(message, innerException) { }
    }
}
