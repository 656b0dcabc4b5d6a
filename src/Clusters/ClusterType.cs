namespace Ixdarix.WebBase.Clusters
{
    /// <summary>
    /// The sections of Clusters.config.
    /// </summary>
    public enum ClusterType
    {
        MemoryCached
    }
}
