namespace Ixdarix.WebBase.Utils
{
    /// <summary>
    /// Plain holder for an IP address together with its country and local area.
    /// </summary>
    public class IPLocation
    {
        /// <summary>
        /// IP地址
        /// </summary>
        public string IP { get; set; }
        /// <summary>
        /// 国家
        /// </summary>
        public string Country { get; set; }
        /// <summary>
        /// 地区
        /// </summary>
        public string Local { get; set; }
    }
}
