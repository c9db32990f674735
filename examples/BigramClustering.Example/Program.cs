/*
 * Clusters the files named on the command line twice: by n-byte profiles (BGCaching + DBSCANC)
 * and by edit-distance similarity (DBSCANE), then prints each file with its two labels.
 */
using System;
using System.Collections.Generic;
using System.IO;
using BigramClustering;

const int n = 2;
const double MinSim = 0.3;
const int MinPts = 2;

if (args.Length == 0)
{
    Console.WriteLine("usage: BigramClustering.Example FILE...");
    return 1;
}

BGCaching cache = new BGCaching();
KeyInCluster[] keys = new KeyInCluster[args.Length];
EditDistanceInCluster[] edits = new EditDistanceInCluster[args.Length];
for (int i = 0; i < args.Length; i++)
{
    keys[i].key = cache.AddItem(new nByteBigram(args[i], n));
    edits[i].Filename = args[i];
    edits[i].Filesize = new FileInfo(args[i]).Length;
}

int bigramClusters = new DBSCANC(keys, MinSim, MinPts, cache).Clustering();
LongestSequence.CachedSim = new Dictionary<string, double>();
int editClusters = new DBSCANE(edits, MinSim, MinPts).Clustering();

for (int i = 0; i < args.Length; i++)
{
    Console.WriteLine($"{args[i]}\tDBSCANC {keys[i].ClId}\tDBSCANE {edits[i].ClId}");
}
Console.WriteLine($"clusters: DBSCANC {bigramClusters}, DBSCANE {editClusters}");
return 0;
