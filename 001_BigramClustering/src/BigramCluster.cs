/*
 * A list of ByteBigram items adding nothing beyond List itself.
 */
using System.Collections.Generic;

namespace BigramClustering
{
public class BigramCluster : List<ByteBigram>
{
}
}
