/*
 * Loads the cluster settings XML, turns every child node of its MemoryCached element into a
 * Server, and keeps that list in a private table keyed by ClusterType. The constructor is private,
 * so instances come only from GetConfig. GetConfig parses the file and puts the result in the
 * ASP.NET runtime cache for one minute, and calls inside that window reuse the cached object.
 * CacheServers reads the list back out of the table.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Web;
using System.Web.SessionState;
using System.Web.Caching;
using System.Xml;
using Ixdarix.WebBase.Clusters.MemCached;

namespace Ixdarix.WebBase.Clusters
{
    public sealed class ClusterConfiguration
    {
        /// <summary>
        /// Maps a ClusterType to its parsed server list; Initialize fills only the MemoryCached
        /// entry.
        /// </summary>
        private Hashtable tables;

        private ClusterConfiguration(XmlDocument xmlDom)
        {
            tables = new Hashtable();
            Initialize(xmlDom);
        }

        private void Initialize(XmlDocument xmlDom)
        {
            // A root element with no children is rejected. A root that has children but no
            // MemoryCached element passes and leaves the table empty.
            if (!xmlDom.DocumentElement.HasChildNodes)
            {
                throw new ClusterException("缺少群集配置，请检查配置文件！");
            }

            XmlNode xn;
            XmlNodeList xlist;

            xn = xmlDom.DocumentElement.SelectSingleNode("MemoryCached");
            if (xn != null && xn.HasChildNodes)
            {
                List<Server> list = new List<Server>();
                xlist = xn.ChildNodes;

                foreach (XmlNode node in xlist)
                {
                    // Every child node is handed to the Server constructor as it is, whatever its
                    // kind.
                    list.Add(new Server(node));
                }

                tables.Add(ClusterType.MemoryCached, list);
            }
        }

        public List<Server> CacheServers
        {
            // Returns null when the file had no MemoryCached element or that element was empty,
            // because the Hashtable yields null for a missing key and the as cast keeps it.
            get { return tables[ClusterType.MemoryCached] as List<Server>; }
        }

        public static ClusterConfiguration GetConfig()
        {
            // Needs a current HTTP request, because the path is resolved through
            // HttpContext.Current against the site root.
            return GetConfig(HttpContext.Current.Server.MapPath("/Clusters.config"));
        }

        public static ClusterConfiguration GetConfig(string filename)
        {
            // The cache key is a fixed name that does not include the filename, so within the
            // expiry window the cached object is returned whatever path is passed.
            ClusterConfiguration config = HttpRuntime.Cache["ClusterConfiguration"] as ClusterConfiguration;

            if (config == null)
            {
                XmlDocument xmlDom = new XmlDocument();
                xmlDom.Load(filename);

                config = new ClusterConfiguration(xmlDom);

                // The expiry is an absolute one minute with no sliding, so an edit to the file
                // shows up after about a minute at most.
                HttpRuntime.Cache.Insert("ClusterConfiguration", config, null, DateTime.Now.AddMinutes(1), System.Web.Caching.Cache.NoSlidingExpiration);
            }

            return config;
        }



    }
}
