/*
 * Keeps the nByteBigram profiles that DBSCANC compares, so each file is read once. AddItem stores
 * a profile and hands back its key, the value a KeyInCluster carries; RetrieveItem returns it.
 */
using System.Collections.Generic;

namespace BigramClustering
{
public class BGCaching
{
    public int AddItem(nByteBigram item)
    {
        mItems.Add(item);
        return mItems.Count - 1;
    }

    public nByteBigram RetrieveItem(int key)
    {
        return mItems[key];
    }

    private List<nByteBigram> mItems = new List<nByteBigram>();
}
}
