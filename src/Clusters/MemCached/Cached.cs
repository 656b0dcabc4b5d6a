/*
 * Stores and fetches values on memcached servers using the text protocol, opening a new TCP
 * connection for each call. Get and Set each pass Send a command line, an optional data block and
 * a reply parser. Send picks the server through GetServer, writes the bytes and hands the parser a
 * BinaryReader over the stream. GetServer hashes the key and takes it modulo the configured server
 * count, so a key keeps going to the same server while the list is unchanged. Values travel as
 * UTF-8 text, so Get returns a string whatever type was stored.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Net.Sockets;
using System.Text;

namespace Ixdarix.WebBase.Clusters.MemCached
{
    /// <summary>
    /// A memcached client over memcached's text protocol, for the servers of Clusters.config. The
    /// server for a key is picked by the ModifiedFNV1_32 hash of the key.
    /// </summary>
    public static class Cached
    {
        /// <summary>
        /// The value stored under key, as text, or null when the key is not there.
        /// </summary>
        public static object Get(string key)
        {
            // A hit comes back as "VALUE key flags bytes", the data block, CRLF, then "END". A
            // miss is "END" alone.
            return Send(key, "get " + key + "\r\n", null, reader =>
            {
                string line = ReadLine(reader);
                if (line == "END")
                {
                    return null;
                }
                string[] parts = line.Split(' ');
                if (parts[0] != "VALUE" || parts.Length < 4)
                {
                    throw new MemcachedClientException("memcached: " + line);
                }
                // The fourth field is the byte count of the block. For "VALUE k 0 5" exactly 5
                // bytes are read, so values containing CR or LF are taken whole.
                byte[] data = reader.ReadBytes(int.Parse(parts[3]));
                // The first read consumes the CRLF that ends the data block, and the second
                // consumes the "END" line, leaving the stream fully read.
                ReadLine(reader);
                ReadLine(reader);
                return Encoding.UTF8.GetString(data);
            });
        }

        /// <summary>
        /// Stores value, as its text, under key for the given minutes.
        /// </summary>
        public static void Set(string key, object value, int minutes)
        {
            byte[] data = Encoding.UTF8.GetBytes(Convert.ToString(value));
            // Flags are always 0, and the expiry is in seconds, so 10 minutes gives 600. In
            // memcached, 0 means no expiry, and values above 2592000 seconds (43200 minutes) are
            // read as a Unix time.
            string command = string.Format("set {0} 0 {1} {2}\r\n", key, minutes * 60, data.Length);
            Send(key, command, data, reader =>
            {
                string line = ReadLine(reader);
                if (line != "STORED")
                {
                    throw new MemcachedClientException("memcached: " + line);
                }
                return null;
            });
        }

        private static Server GetServer(string key)
        {
            List<Server> servers = ClusterConfiguration.GetConfig().CacheServers;
            if (servers == null || servers.Count == 0)
            {
                throw new MemcachedClientException("No memcached server is configured.");
            }
            byte[] hash = new ModifiedFNV1_32().ComputeHash(Encoding.UTF8.GetBytes(key));
            // The index is the hash's first four bytes, in machine byte order, modulo the count.
            // With 3 servers a hash of 10 gives index 1. Adding or removing a server moves most
            // keys.
            return servers[(int)(BitConverter.ToUInt32(hash, 0) % (uint)servers.Count)];
        }

        private static object Send(string key, string command, byte[] data, Func<BinaryReader, object> read)
        {
            Server server = GetServer(key);
            try
            {
                using (TcpClient client = new TcpClient(server.Host, server.Port))
                using (NetworkStream stream = client.GetStream())
                {
                    byte[] head = Encoding.UTF8.GetBytes(command);
                    stream.Write(head, 0, head.Length);
                    if (data != null)
                    {
                        stream.Write(data, 0, data.Length);
                        // memcached expects a data block to be followed by CRLF.
                        stream.Write(new byte[] { 13, 10 }, 0, 2);
                    }
                    return read(new BinaryReader(stream));
                }
            }
            catch (Exception e) when (e is SocketException || e is IOException)
            {
                // ReadByte's EndOfStreamException derives from IOException, so a connection closed
                // mid-reply also lands here.
                throw new MemcachedClientException("memcached " + server.Host + ":" + server.Port + " can't be reached.", e);
            }
        }

        private static string ReadLine(BinaryReader reader)
        {
            StringBuilder line = new StringBuilder();
            char c;
            // Bytes are cast to char one by one, which matches only for ASCII, the range of the
            // protocol's reply lines.
            while ((c = (char)reader.ReadByte()) != '\n')
            {
                if (c != '\r')
                {
                    line.Append(c);
                }
            }
            return line.ToString();
        }
    }
}
