/*
 * Base for data layers that remember which cluster an id belongs to. Subclasses turn an id into a
 * cache key, and these methods read or write the cluster number under that key in the shared
 * memcached store.
 */
using System.Web;
using System.Data.SqlClient;
using System.Data.Common;

using Ixdarix.WebBase.Data;

namespace Ixdarix.WebBase.Data.CommonDataLayer
{
    /// <summary>
    /// Provides the basic logic of creating a data-access-layer object.
    /// </summary>
    public abstract class BaseDataLayer
    {
        protected Ixdarix.WebBase.Clusters.ClusterConfiguration _clusterConfig = null;

        protected BaseDataLayer() { }
        public abstract string GetClusterCacheKey(int id);

        /// <summary>
        /// Returns 0 when the key has no cached value or the value does not parse as an int.
        /// </summary>
        public virtual int GetCacheClusterID(int id)
        {
            int clusterID = 0;

            object cacheValue = Ixdarix.WebBase.Clusters.MemCached.Cached.Get(this.GetClusterCacheKey(id));
            if (cacheValue != null)
            {
                int.TryParse(cacheValue.ToString(), out clusterID);
            }

            return clusterID;
        }

        public virtual void SetClusterCache(int id, int clusterID)
        {
            Ixdarix.WebBase.Clusters.MemCached.Cached.Set(this.GetClusterCacheKey(id), clusterID, 1);
        }
    }
}
