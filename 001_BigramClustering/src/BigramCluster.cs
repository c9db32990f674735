/*
 * A list of nByteBigram items adding nothing beyond List itself.
 */
using System.Collections.Generic;

namespace BigramClustering
{
public class BigramCluster : List<nByteBigram>
{
}
}
