/*
 * Runs the same density-based labelling as DBSCANE, but over KeyInCluster entries whose keys are
 * looked up in a BGCaching store to get comparable items. Clustering walks the array once,
 * ExpandCluster grows a cluster from each unlabelled core entry via RegionQuery, and the labels
 * land in the caller's array.
 */
using System.Collections;

namespace BigramClustering
{
public class DBSCANC
{



    public DBSCANC(KeyInCluster[] BGKey, double MinSim, int MinPts, BGCaching BGCache)
    {
        mMaxClId = 1;
        mBGKey = BGKey;
        mMinSim = MinSim;
        mMinPts = MinPts;
        mBGCaching = BGCache;

    }


    public int Clustering()
    {
        for (int i = 0; i <= mBGKey.Length - 1; i += 1)
        {
            if (mBGKey[i].ClId == UNCLASSIFIED)
            {
                ExpandCluster(i);
            }
        }
        // One less than the next unused id, which equals the count of clusters built.
        return mMaxClId - 1;
    }

    void ExpandCluster(int i)
    {
        ArrayList NeigbourPoints = RegionQuery(i);
        if (NeigbourPoints.Count >= mMinPts - 1)
        {
            mBGKey[i].ClId = mMaxClId;
            for (int t1 = 0; t1 <= NeigbourPoints.Count - 1; t1 += 1)
            {
                mBGKey[((int)NeigbourPoints[t1])].ClId = mMaxClId;
                ArrayList NewNeigbourPoints = RegionQuery(((int)NeigbourPoints[t1]));
                if (NewNeigbourPoints.Count >= mMinPts - 1)
                {
                    for (int t2 = 0; t2 <= NewNeigbourPoints.Count - 1; t2 += 1)
                    {
                        if (mBGKey[((int)NewNeigbourPoints[t2])].ClId == UNCLASSIFIED || mBGKey[((int)NewNeigbourPoints[t2])].ClId == NOISE)
                        {
                            // Only unlabelled points are queued for further expansion; noise
                            // points reached here become border members, and their own neighbours
                            // are not explored.
                            if (mBGKey[((int)NewNeigbourPoints[t2])].ClId == UNCLASSIFIED)
                            {
                                NeigbourPoints.Add(NewNeigbourPoints[t2]);
                            }
                            mBGKey[((int)NewNeigbourPoints[t2])].ClId = mMaxClId;
                        }
                    }
                }

            }
            NeigbourPoints.Add(i);
            mMaxClId = mMaxClId + 1;
        }
        else
        {
            mBGKey[i].ClId = NOISE;
        }

    }

    ArrayList RegionQuery(int p)
    {
        ArrayList SetPts = new ArrayList();
        for (int i = 0; i <= mBGKey.Length - 1; i += 1)
        {
                // the cluster keys are assigned
                if (mBGKey[p].ClId > 0 && i != p && mBGKey[i].ClId == mBGKey[p].ClId)
                {
                    SetPts.Add(i);
                }
                // still no cluster candidate, need to check the similariy
                else if (i != p && mBGCaching.RetrieveItem(mBGKey[i].key).GetSimilarity(mBGCaching.RetrieveItem(mBGKey[p].key), mMinSim) > mMinSim)
                {
   
                        // The similarity of the two cached items must exceed mMinSim strictly; the
                        // threshold is also handed to the comparison itself.
                        SetPts.Add(i);
                }
        }
        return SetPts;
    }



    public KeyInCluster[] Clusters
    {
        get
        {
            return mBGKey;
        }
    }
    public const int UNCLASSIFIED = 0;
    public const int NOISE = -1;
    private double mMinSim;
    private int mMinPts;
    private KeyInCluster[] mBGKey;
    private int mMaxClId;
    private BGCaching mBGCaching;
}
}
