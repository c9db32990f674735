/*
 * Pairs a ByteBigram with the cluster label assigned to it.
 */
namespace BigramClustering
{
    public struct ByteBigramInCluster
    {
        public ByteBigram bg;
        public int ClId;
    }
}
