/*
 * Checks LongestSequence's edit distances on arrays and on files, its block-wise file comparison
 * and its memoised file similarity. The array cases use kitten and sitting, whose distance is 3 (k
 * to s, e to i, insert g), across char, int and byte elements and both algorithms. The file cases
 * expect -1 when a path cannot be read. GetSimilarity scores are kept in the static CachedSim
 * under the two file names joined, so each test that uses it empties it first.
 */
using System.Collections.Generic;
using System.IO;
using System.Linq;
using Xunit;

namespace BigramClustering.Tests
{
    public class LongestSequenceTests
    {
        [Fact]
        public void EditDistanceOfSequences()
        {
            Assert.Equal(3, LongestSequence.GetEditDistance("kitten".ToCharArray(), "sitting".ToCharArray()));
            int[] kitten = { 'k', 'i', 't', 't', 'e', 'n' };
            int[] sitting = { 's', 'i', 't', 't', 'i', 'n', 'g' };
            Assert.Equal(3, LongestSequence.GetEditDistance(kitten, sitting));
            Assert.Equal(3, LongestSequence.GetEditDistance2(kitten, sitting));
            // Delete 1, then insert 4 and 5: three edits.
            Assert.Equal(3, LongestSequence.GetEditDistance2(new byte[] { 1, 2, 3 }, new byte[] { 2, 3, 4, 5 }));
            // an empty first sequence costs one insertion per element of the second
            Assert.Equal(7, LongestSequence.GetEditDistance2(new int[0], sitting));
        }

        [Fact]
        public void EditDistanceOfFiles()
        {
            using TestFiles files = new TestFiles();
            string kitten = files.Write("kitten", "kitten");
            string sitting = files.Write("sitting", "sitting");
            string missing = Path.Combine(Path.GetTempPath(), "no-such-file-here");

            // Files written as ASCII text give the same 3 as the character arrays.
            Assert.Equal(3, LongestSequence.GetEditDistanceFromFile(kitten, sitting));
            Assert.Equal(3, LongestSequence.GetEditDistanceFromFile2(kitten, sitting));
            // A missing file yields -1 whether it is the first path or the second.
            Assert.Equal(-1, LongestSequence.GetEditDistanceFromFile(kitten, missing));
            Assert.Equal(-1, LongestSequence.GetEditDistanceFromFile2(missing, sitting));
        }

        [Fact]
        public void BufferedDistanceAddsWhatIsLeftOfTheLongerFile()
        {
            using TestFiles files = new TestFiles();
            byte[] content = files.RandomBytes(25000);
            string whole = files.Write("whole", content);
            // The first 12000 bytes match, so the expected 13000 is exactly the 25000 - 12000
            // bytes that the prefix lacks.
            string prefix = files.Write("prefix", content[..12000]);

            // block 2 costs 8000 deletions, and 5000 bytes lie past the last block compared
            Assert.Equal(13000, LongestSequence.GetEditDistanceFromFile2(whole, prefix));
        }

        [Fact]
        public void SimilarityOfFilesIsMemoised()
        {
            using TestFiles files = new TestFiles();
            byte[] content = files.RandomBytes(600);
            EditDistanceInCluster a = new EditDistanceInCluster { Filename = files.Write("a", content), Filesize = 600 };
            EditDistanceInCluster b = new EditDistanceInCluster { Filename = files.Write("b", TestFiles.Changed(content, 1, 100, 200, 300, 400, 500)), Filesize = 600 };
            LongestSequence.CachedSim = new Dictionary<string, double>();

            // Six of 600 bytes differ, and 1 - 6/600 = 0.99.
            Assert.Equal(0.99, LongestSequence.GetSimilarity(a, b), 10);
            // The memo key is the two file names joined in argument order.
            Assert.True(LongestSequence.CachedSim.ContainsKey(a.Filename + b.Filename));
            // the memo hands back the score it computed, not a rounded one
            Assert.Equal(0.99, LongestSequence.GetSimilarity(a, b), 10);
        }

        [Fact]
        public void SampledSimilarityScalesToEveryBlock()
        {
            using TestFiles files = new TestFiles();
            byte[] content = files.RandomBytes(30000);
            LongestSequence.CachedSim = new Dictionary<string, double>();
            // Local helper that writes a file and pairs its path with its true length.
            EditDistanceInCluster Edit(string name, byte[] c) => new EditDistanceInCluster { Filename = files.Write(name, c), Filesize = c.Length };

            // the last 5000 bytes lie in a skipped block: nothing is left past it
            EditDistanceInCluster whole = Edit("whole", content[..15000]);
            // Identical 15000-byte files are expected to score exactly 1.
            Assert.Equal(1.0, LongestSequence.GetSimilarity(whole, Edit("copy", content[..15000])), 10);
            // block 0 of 3 is compared: its 10 changes stand for all 30
            byte[] changed = TestFiles.Changed(content, Enumerable.Range(0, 30).Select(i => i * 1000).ToArray());
            // A plain 1 - 30/30000 would be 0.999, so the expected 0.997 is the score built from
            // block 0 alone, not from every byte.
            Assert.Equal(0.997, LongestSequence.GetSimilarity(Edit("a", content), Edit("b", changed)), 10);
        }
    }
}
