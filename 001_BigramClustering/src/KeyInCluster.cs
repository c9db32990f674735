/*
 * A BGCaching key plus its DBSCANC cluster label (0 unvisited, -1 noise).
 */
namespace BigramClustering
{
   public struct KeyInCluster
    {
        public int key;
        public int ClId;
    }
}
