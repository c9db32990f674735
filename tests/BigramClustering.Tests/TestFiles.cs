using System;
using System.IO;
using Xunit;

// LongestSequence.CachedSim is shared by every class that compares files by edit distance.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace BigramClustering.Tests
{
    /// <summary>Writes the files a test compares into a folder of its own.</summary>
    public sealed class TestFiles : IDisposable
    {
        readonly string dir = Directory.CreateTempSubdirectory("bigram").FullName;
        readonly Random random = new Random(7);

        public byte[] RandomBytes(int length)
        {
            byte[] data = new byte[length];
            random.NextBytes(data);
            return data;
        }

        public string Write(string name, byte[] content)
        {
            string path = Path.Combine(dir, name);
            File.WriteAllBytes(path, content);
            return path;
        }

        public string Write(string name, string content)
        {
            return Write(name, System.Text.Encoding.ASCII.GetBytes(content));
        }

        /// <summary>A copy of content with the bytes at the given positions changed.</summary>
        public static byte[] Changed(byte[] content, params int[] positions)
        {
            byte[] copy = (byte[])content.Clone();
            foreach (int p in positions) copy[p] ^= 0x55;
            return copy;
        }

        public static byte[] Join(params byte[][] parts)
        {
            using MemoryStream ms = new MemoryStream();
            foreach (byte[] part in parts) ms.Write(part);
            return ms.ToArray();
        }

        public void Dispose()
        {
            Directory.Delete(dir, true);
        }
    }
}
