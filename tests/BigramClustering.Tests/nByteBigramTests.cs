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
            nByteBigram longer = new nByteBigram(files.Write("c", "abcdefabcdefabcdefab"), 2);

            Assert.Equal(6, a.ContentLength);
            // ab and bc are shared: 2 * 2 / (6 + 6 - 2)
            Assert.Equal(0.4, a.GetSimilarity(b), 10);
            Assert.Equal(0.4, a.GetSimilarity(b, 0.5), 10);
            // 6 / 20 bytes is below MinSim 0.5: no grams are counted
            Assert.True(a.GetSimilarity(longer) > 0);
            Assert.Equal(0, a.GetSimilarity(longer, 0.5));
        }
    }
}
