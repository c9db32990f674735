/*
 * Pairs an nByteBigram with the cluster label assigned to it.
 */
namespace BigramClustering
{
    public struct ByteBigramInCluster
    {
        public nByteBigram bg;
        public int ClId;
    }
}
