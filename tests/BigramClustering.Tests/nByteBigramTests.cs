/*
 * Checks nByteBigram gram profiles built from files. The cases cover the score from shared grams,
 * the MinSim case that returns 0 when the shorter file is too small a share of the longer,
 * identical files scoring 1, and the number of distinct grams in Length when grams cross a block
 * boundary.
 */
using Xunit;

namespace BigramClustering.Tests
{
    public class nByteBigramTests
    {
        [Fact]
        public void ScoresSharedGramsAndShortcutsOnLengthRatio()
        {
            using TestFiles files = new TestFiles();
            nByteBigram a = new nByteBigram(files.Write("a", "abcdef"), 2);
            nByteBigram b = new nByteBigram(files.Write("b", "abcxyz"), 2);
            // longer repeats abcdef, so it holds every gram of a, which keeps its plain score
            // above zero.
            nByteBigram longer = new nByteBigram(files.Write("c", "abcdefabcdefabcdefab"), 2);

            Assert.Equal(6, a.ContentLength);
            // ab and bc are shared: 2 * 2 / (6 + 6 - 2)
            Assert.Equal(0.4, a.GetSimilarity(b), 10);
            Assert.Equal(0.4, a.GetSimilarity(b, 0.5), 10);
            // 6 / 20 bytes is below MinSim 0.5: no grams are counted
            Assert.True(a.GetSimilarity(longer) > 0);
            Assert.Equal(0, a.GetSimilarity(longer, 0.5));
        }

        [Theory]
        [InlineData(5)]
        [InlineData(3000)]
        public void IdenticalFilesScoreOne(int length)
        {
            using TestFiles files = new TestFiles();
            byte[] content = files.RandomBytes(length);
            nByteBigram a = new nByteBigram(files.Write("a", content), 2);
            nByteBigram b = new nByteBigram(files.Write("b", content), 2);

            // 5 and 3000 bytes put the content on both sides of the block boundary used by the
            // test below.
            Assert.Equal(1.0, a.GetSimilarity(b), 10);
        }

        [Fact]
        public void CountsGramsAcrossBlockBoundaries()
        {
            using TestFiles files = new TestFiles();
            // 1023 zero bytes, then 1 and 2: the gram (0, 1) ends block one, (1, 2) spans into block two
            byte[] content = new byte[1025];
            content[1023] = 1;
            content[1024] = 2;

            // Repeated grams count once. For n = 2 they are (0,0), (0,1), (1,2); for n = 3 they
            // are (0,0,0), (0,0,1), (0,1,2), where the last spans both blocks.
            Assert.Equal(3, new nByteBigram(files.Write("a", content), 2).Length);
            Assert.Equal(3, new nByteBigram(files.Write("b", content), 3).Length);
        }
    }
}
