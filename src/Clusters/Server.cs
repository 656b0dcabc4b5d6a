using System;
using System.Xml;

namespace Ixdarix.WebBase.Clusters
{
    /// <summary>
    /// One memcached server, read from its node under MemoryCached in Clusters.config:
    /// &lt;Server host="127.0.0.1" port="11211" /&gt;
    /// </summary>
    public class Server
    {
        public Server(XmlNode node)
        {
            Host = node.Attributes["host"].Value;
            Port = Convert.ToInt32(node.Attributes["port"].Value);
        }

        public string Host { get; private set; }

        public int Port { get; private set; }
    }
}
