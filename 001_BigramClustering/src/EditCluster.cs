/*
 * A list of EditDistanceInCluster entries with no extra members.
 */
using System.Collections.Generic;

namespace BigramClustering
{
public class EditCluster : List<EditDistanceInCluster>
{

}
}
