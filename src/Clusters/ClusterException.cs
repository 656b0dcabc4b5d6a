/*
 * Exception thrown when the cluster settings are missing; it passes the message on to
 * IxdarixException.
 */
using System.Web;
using System.Web.SessionState;
using System.Web.Caching;

namespace Ixdarix.WebBase.Clusters
{
    public sealed class ClusterException : IxdarixException
    {
        public ClusterException(string message)
            : base(message)
        { }
    }
}
