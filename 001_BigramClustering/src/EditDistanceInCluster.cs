/*
 * One file's name, size and cluster label (0 unvisited, -1 noise).
 */
namespace BigramClustering
{
    public struct EditDistanceInCluster {
    public string Filename;
    public long Filesize;
    public int ClId;
}
}
