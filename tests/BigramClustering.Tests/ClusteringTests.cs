/*
 * Builds small sets of files whose likeness is known by construction, runs the two DBSCAN variants
 * over them and checks the cluster count returned by Clustering and the ClId left on each entry of
 * Clusters, where -1 marks noise. DBSCANE compares files by edit distance through LongestSequence,
 * so each of its tests first empties the static LongestSequence.CachedSim memo. DBSCANC compares
 * 2-byte gram profiles held by a BGCaching under the keys that AddItem returned. Each variant gets
 * one plain two-group case and one case where a point first found as noise must end up as a border
 * member.
 */
using System.Collections.Generic;
using System.Linq;
using Xunit;

namespace BigramClustering.Tests
{
    public class ClusteringTests
    {
        /// <summary>Two groups of three near-copies and one unrelated file.</summary>
        static byte[][] TwoGroupsAndNoise(TestFiles files)
        {
            byte[] x = files.RandomBytes(600);
            byte[] y = files.RandomBytes(600);
            // The files at 0–2 and 3–5 each differ from their group's first file in one or two of
            // 600 bytes, well above the 0.5 the tests pass, while the seventh is drawn on its own.
            return new[] {
                x, TestFiles.Changed(x, 5), TestFiles.Changed(x, 50, 60),
                y, TestFiles.Changed(y, 7), TestFiles.Changed(y, 70, 80),
                files.RandomBytes(600) };
        }

        static EditDistanceInCluster[] Edits(TestFiles files, byte[][] contents)
        {
            return contents.Select((c, i) => new EditDistanceInCluster { Filename = files.Write("e" + i, c), Filesize = c.Length }).ToArray();
        }

        [Fact]
        public void DBSCANELabelsByEditDistance()
        {
            using TestFiles files = new TestFiles();
            EditDistanceInCluster[] edits = Edits(files, TwoGroupsAndNoise(files));
            // Starts from an empty memo, so no score from an earlier test is reused.
            LongestSequence.CachedSim = new Dictionary<string, double>();

            DBSCANE dbscan = new DBSCANE(edits, 0.5, 3);

            Assert.Equal(2, dbscan.Clustering());
            Assert.Equal(new[] { 1, 1, 1, 2, 2, 2, -1 }, dbscan.Clusters.Select(e => e.ClId));
        }

        [Fact]
        public void DBSCANETurnsEarlyNoiseIntoBorderMember()
        {
            using TestFiles files = new TestFiles();
            byte[] a = files.RandomBytes(600);
            byte[] b = TestFiles.Changed(a, Enumerable.Range(0, 60).Select(i => i * 10).ToArray());
            // b changes every tenth byte of a, and c changes the 60 bytes midway between those. So
            // a and b differ in 60 of 600 bytes, b and c in 60, and a and c in 120.
            byte[] c = TestFiles.Changed(b, Enumerable.Range(0, 60).Select(i => i * 10 + 5).ToArray());
            // a and c are 0.8 alike, each 0.9 alike with b: a alone is noise until b reaches it
            EditDistanceInCluster[] edits = Edits(files, new[] { a, b, c });
            LongestSequence.CachedSim = new Dictionary<string, double>();

            // At 0.85 and 3, only b reaches three files counting itself, so a and c come into
            // cluster 1 only when b is expanded.
            DBSCANE dbscan = new DBSCANE(edits, 0.85, 3);

            Assert.Equal(1, dbscan.Clustering());
            Assert.Equal(new[] { 1, 1, 1 }, dbscan.Clusters.Select(e => e.ClId));
        }

        static (BGCaching, KeyInCluster[]) Cached(TestFiles files, byte[][] contents)
        {
            BGCaching cache = new BGCaching();
            KeyInCluster[] keys = contents.Select((c, i) => new KeyInCluster { key = cache.AddItem(new nByteBigram(files.Write("c" + i, c), 2)) }).ToArray();
            return (cache, keys);
        }

        [Fact]
        public void DBSCANCLabelsByCachedProfiles()
        {
            using TestFiles files = new TestFiles();
            (BGCaching cache, KeyInCluster[] keys) = Cached(files, TwoGroupsAndNoise(files));

            DBSCANC dbscan = new DBSCANC(keys, 0.5, 3, cache);

            Assert.Equal(2, dbscan.Clustering());
            Assert.Equal(new[] { 1, 1, 1, 2, 2, 2, -1 }, dbscan.Clusters.Select(k => k.ClId));
        }

        [Fact]
        public void DBSCANCTurnsEarlyNoiseIntoBorderMember()
        {
            using TestFiles files = new TestFiles();
            byte[] x = files.RandomBytes(300), y = files.RandomBytes(300), z = files.RandomBytes(300), w = files.RandomBytes(300);
            // x+y and z+w each share half their grams with y+z and almost none with each other
            (BGCaching cache, KeyInCluster[] keys) = Cached(files, new[] {
                TestFiles.Join(x, y), TestFiles.Join(y, z), TestFiles.Join(z, w), files.RandomBytes(600) });

            // At 0.3 only the y+z file reaches three profiles counting itself. The test expects
            // x+y and z+w to join its cluster as border members and the random file to stay noise.
            DBSCANC dbscan = new DBSCANC(keys, 0.3, 3, cache);

            Assert.Equal(1, dbscan.Clustering());
            Assert.Equal(new[] { 1, 1, 1, -1 }, dbscan.Clusters.Select(k => k.ClId));
        }
    }
}
