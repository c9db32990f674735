/*
 * Labels every EditDistanceInCluster in the given array with a cluster number by density-based
 * expansion over LongestSequence similarity. Clustering visits unlabelled entries in order and
 * calls ExpandCluster, which grows one cluster through RegionQuery neighbours. Labels are written
 * straight into the caller's array, which Clusters hands back; ids start at 1, 0 means unvisited
 * and -1 marks noise.
 */
using System.Collections;

namespace BigramClustering
{
public class DBSCANE
{


    public DBSCANE(EditDistanceInCluster[] Edits, double MinSim, int MinPts)
    {
        mMaxClId = 1;
        mEdits = Edits;
        mMinSim = MinSim;
        mMinPts = MinPts;


    }


    /// <summary>
    /// Returns the number of clusters built: each finished cluster bumps mMaxClId from 1, so three
    /// clusters leave it at 4 and return 3.
    /// </summary>
    public int Clustering()
    {
        for (int i = 0; i <= mEdits.Length - 1; i += 1)
        {
            if (mEdits[i].ClId == UNCLASSIFIED)
            {
                ExpandCluster(i);
            }
        }
        return mMaxClId - 1;
    }

    void ExpandCluster(int i)
    {
        ArrayList NeigbourPoints = RegionQuery(i);
        // RegionQuery never includes i itself, so MinPts - 1 neighbours make a core point; with
        // MinPts 3, two neighbours suffice.
        if (NeigbourPoints.Count >= mMinPts - 1)
        {
            mEdits[i].ClId = mMaxClId;
            // Count is reread every pass, so indices appended below are visited in this same loop
            // and the cluster spreads transitively.
            for (int t1 = 0; t1 <= NeigbourPoints.Count - 1; t1 += 1)
            {
                mEdits[((int)NeigbourPoints[t1])].ClId = mMaxClId;
                ArrayList NewNeigbourPoints = RegionQuery(((int)NeigbourPoints[t1]));
                if (NewNeigbourPoints.Count >= mMinPts - 1)
                {
                    for (int t2 = 0; t2 <= NewNeigbourPoints.Count - 1; t2 += 1)
                    {
                        if (mEdits[((int)NewNeigbourPoints[t2])].ClId == UNCLASSIFIED || mEdits[((int)NewNeigbourPoints[t2])].ClId == NOISE)
                        {
                            if (mEdits[((int)NewNeigbourPoints[t2])].ClId == UNCLASSIFIED)
                            {
                                NeigbourPoints.Add(NewNeigbourPoints[t2]);
                            }
                            mEdits[((int)NewNeigbourPoints[t2])].ClId = mMaxClId;
                        }
                    }
                }

            }
            NeigbourPoints.Add(i);
            mMaxClId = mMaxClId + 1;
        }
        else
        {
            mEdits[i].ClId = NOISE;
        }

    }

    ArrayList RegionQuery(int p)
    {
        ArrayList SetPts = new ArrayList();
        for (int i = 0; i <= mEdits.Length - 1; i += 1)
        {
            // Once p carries a cluster id, entries already holding that id count as neighbours
            // without computing any similarity.
            if (mEdits[p].ClId > 0 && i != p && mEdits[i].ClId == mEdits[p].ClId)
            {
                SetPts.Add(i);
            }
            else if (i != p && LongestSequence.GetSimilarity(mEdits[i], mEdits[p]) > mMinSim)
            {
                SetPts.Add(i);
            }
        }
        return SetPts;
    }


    public EditDistanceInCluster[] Clusters
    {
        get
        {
            return mEdits;
        }
    }
    public const int UNCLASSIFIED = 0;
    public const int NOISE = -1;
    private double mMinSim;
    private int mMinPts;

    private EditDistanceInCluster[] mEdits;
    private int mMaxClId;
}
}
