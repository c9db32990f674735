/*
 * Measures how far apart two sequences or two files are by Levenshtein edit distance and turns
 * that into a similarity score for clustering. In-memory inputs go through a full-matrix or
 * two-row dynamic programme; files are either reduced to an int array and compared whole, or read
 * in 10000-byte blocks whose distances are summed, optionally sampling every tenth block.
 * GetSimilarity normalises the sampled distance by file size and memoises results in the shared
 * CachedSim dictionary, which must be assigned before the first call.
 */
using System;
using System.Collections.Generic;
using System.Linq;

using System.IO;

namespace BigramClustering
{
/// <summary>
/// Class to calculate the Levenshtein Distance. i.e.:
/// the minimum number of operations needed to 
/// transform one string into the other, where an 
/// operation is defined as an insertion, deletion, or 
/// substitution of a single character.
/// </summary>
public class LongestSequence
{

    /// <summary>
    /// Fills an (m+1) by (n+1) table where d[i, j] is the distance between the first i chars of s1
    /// and the first j of s2; for kitten and sitting the corner holds 3. Memory grows with the
    /// product of both lengths.
    /// </summary>
    public static int GetEditDistance(char[] s1, char[] s2)
    {
        int cost;
        // length of each string
        int s1length = s1.Length;
        int s2length = s2.Length;

        // distance matrix
        int[,] d = new int[(s1length + 1), (s2length + 1)];

        // set column indexes
        for (int i = 0; i <= s1length; i += 1)
        {
            // Row and column zero hold the cost of deleting or inserting every character, the base
            // case for the recurrence.
            d[i, 0] = i;
        }

        // set row indexes
        for (int j = 0; j <= s2length; j += 1)
        {
            d[0, j] = j;
        }

        // fill out the matrix
        for (int i = 1; i <= s1length; i += 1)
        {
            for (int j = 1; j <= s2length; j += 1)
            {
                if (s1[i - 1] == s2[j - 1])
                {
                    cost = 0;
                }

                else
                {
                    cost = 1;
                }

                // Deletion, insertion, or match/substitution along the diagonal; the cheapest of
                // the three wins.
                d[i, j] = GetMin(d[i - 1, j] + 1, d[i, j - 1] + 1, d[i - 1, j - 1] + cost);
            }
        }
        return (d[s1length, s2length]);
    }
    public static int GetEditDistance(int[] s1, int[] s2)
    {
        int cost;
        // length of each string
        int s1length = s1.Length;
        int s2length = s2.Length;

        // distance matrix
        int[,] d = new int[(s1length + 1), (s2length + 1)];

        // set column indexes
        for (int i = 0; i <= s1length; i += 1)
        {
            d[i, 0] = i;
        }

        // set row indexes
        for (int j = 0; j <= s2length; j += 1)
        {
            d[0, j] = j;
        }

        // fill out the matrix
        for (int i = 1; i <= s1length; i += 1)
        {
            for (int j = 1; j <= s2length; j += 1)
            {
                if (s1[i - 1] == s2[j - 1])
                {
                    cost = 0;
                }

                else
                {
                    cost = 1;
                }

                d[i, j] = GetMin(d[i - 1, j] + 1, d[i, j - 1] + 1, d[i - 1, j - 1] + cost);
            }
        }
        return (d[s1length, s2length]);
    }

    /// <summary>
    /// Keeps only two rows of the table, using i % 2 as the current row and the other as the
    /// previous one, so memory is linear in s2's length; for i = 1 the current row is 1 and the
    /// previous is the initialised row 0.
    /// </summary>
    public static int GetEditDistance2(int[] s1, int[] s2)
    {
        // while row1 is current, row2 is previous
        // change row2 to row2+1 in the code to save space
        // otherwise, change current row into previous row
        int cost;
        int s1length = s1.Length;
        int s2length = s2.Length;

        int[,] d = new int[2, (s2length + 1)];

        for (int j = 0; j <= s2length; j += 1)
        {
            d[0, j] = j;
        }
        int row1, row2;
        for (int i = 1; i <= s1length; i += 1)
        {
            row1 = (i % 2);
            row2 = ((i + 1) % 2);
            d[row1, 0] = i;
            for (int j = 1; j <= s2length; j += 1)
            {
                if (s1[i - 1] == s2[j - 1])
                {
                    cost = 0;
                }
                else
                {
                    cost = 1;
                }
                d[row1, j] = GetMin(d[row2, j] + 1, d[row1, j - 1] + 1, d[row2, j - 1] + cost);
            }
        }
        // The last filled row is s1length % 2; when s1 is empty that is row 0, which holds
        // s2length, the cost of inserting everything.
        return (d[(s1length % 2), s2length]);
    }
    /// <summary>
    /// Byte version of the two-row computation, used for the 10000-byte blocks read from files.
    /// </summary>
    public static int GetEditDistance2(byte[] s1, byte[] s2)
    {
        // while row1 is current, row2 is previous
        // change row2 to row2+1 in the code to save space
        // otherwise, change current row into previous row
        int cost;
        int s1length = s1.Length;
        int s2length = s2.Length;

        int[,] d = new int[2, (s2length + 1)];

        for (int j = 0; j <= s2length; j += 1)
        {
            d[0, j] = j;
        }
        int row1, row2;
        for (int i = 1; i <= s1length; i += 1)
        {
            row1 = (i % 2);
            row2 = ((i + 1) % 2);
            d[row1, 0] = i;
            for (int j = 1; j <= s2length; j += 1)
            {
                if (s1[i - 1] == s2[j - 1])
                {
                    cost = 0;
                }
                else
                {
                    cost = 1;
                }
                d[row1, j] = GetMin(d[row2, j] + 1, d[row1, j - 1] + 1, d[row2, j - 1] + cost);
            }
        }
        return (d[(s1length % 2), s2length]);
    }
    // get the minimum of three values
    static int GetMin(int val1, int val2, int val3)
    {
        if (val1 <= val2 & val1 <= val3)
            return val1;
        if (val2 <= val1 & val2 <= val3)
            return val2;
        if (val3 <= val2 & val3 <= val1)
            return val3;
        return 0;
    }

    /// <summary>
    /// Block size in bytes for file reads and the target length of the reduced int array.
    /// </summary>
    static int Bsize = 10000;
    /// <summary>
    /// Files up to 10000 bytes map each byte to its hash code, plus one trailing zero entry; longer
    /// files are cut into chunks of length / 10000 + 1 bytes, each summed into a single int.
    /// </summary>
    public static int[] FileContentToIntArray(string filename)
    {

        long pos = 0;
        int index = 0;
        FileInfo fi = new FileInfo(filename);
        // Example: a 25000-byte file gives 3-byte chunks, and the loop below runs 8334 times,
        // leaving the remaining slots of the 10001 at zero.
        int BlockCount = (int)(fi.Length / Bsize + 1);
        int[] resultBuffer;
        // for large files only
        if (fi.Length > Bsize)
        {
            // remove one more element to prevent the buffer overrun
            resultBuffer = new int[Bsize + 1];

            using BinaryReader br = new BinaryReader(new FileStream(filename, FileMode.Open, FileAccess.Read));

            byte[] stringbuffer = new byte[BlockCount + 1];
            while (pos <= fi.Length)
            {
                stringbuffer = br.ReadBytes(BlockCount);
                resultBuffer[index] = HashBuffer(stringbuffer);
                pos = pos + BlockCount;
                index = index + 1;
            }
            br.Close();
            return resultBuffer;
        }

        // for small files only
        byte[] sBuffer;
        using BinaryReader br2 = new BinaryReader(new FileStream(filename, FileMode.Open, FileAccess.Read));

        sBuffer = br2.ReadBytes((int)fi.Length);
        resultBuffer = new int[sBuffer.Length + 1];
        for (index = 0; index <= sBuffer.Length - 1; index += 1)
        {
            resultBuffer[index] = sBuffer[index].GetHashCode();
        }

        br2.Close();

        return resultBuffer;
    }
    /// <summary>
    /// Plain sum of the bytes, so reordering bytes inside a chunk gives the same value; an empty
    /// chunk sums to 0.
    /// </summary>
    private static int HashBuffer(byte[] stringbuffer)
    {
        int sum = 0;
        for (int j = 0; j <= stringbuffer.Length - 1; j += 1)
        {
            sum += stringbuffer[j];

        }
        return sum;
    }
    /// <summary>
    /// Returns -1 when either file is missing, otherwise the two-row distance between the reduced
    /// int arrays.
    /// </summary>
    public static int GetEditDistanceFromFile(string file1, string file2)
    {
        if (My.MyProject.Computer.FileSystem.FileExists(file1) && My.MyProject.Computer.FileSystem.FileExists(file2))
        {
            return GetEditDistance2(FileContentToIntArray(file1), FileContentToIntArray(file2));
        }
        return -1;
    }
    public static int GetEditDistanceFromFile2(string file1, string file2)
    {
        if (My.MyProject.Computer.FileSystem.FileExists(file1) && My.MyProject.Computer.FileSystem.FileExists(file2))
        {
            return GetBufferedEditDistance(file1,file2);
        }
        return -1;
    }
    /// <summary>
    /// Compares the files block by block at matching offsets, sums the per-block distances, then
    /// adds the length left in the longer file. Example: 25000 and 12000 bytes give two block
    /// comparisons, pos reaches 20000, and 5000 is added.
    /// </summary>
    static int GetBufferedEditDistance(string file1, string file2)
    {
        long pos = 0, TotalDistance = 0;


        using BinaryReader br1 = new BinaryReader(new FileStream(file1, FileMode.Open, FileAccess.Read));
        using BinaryReader br2 = new BinaryReader(new FileStream(file2, FileMode.Open, FileAccess.Read));
        FileInfo fi1 = new FileInfo(file1);
        FileInfo fi2 = new FileInfo(file2);
        long ShorterLength = Math.Min(fi1.Length, fi2.Length);
        pos = 0;
        TotalDistance = 0;
        while (pos < ShorterLength)
        {
            byte[] sBuffer1 = br1.ReadBytes(Bsize);
            byte[] sBuffer2 = br2.ReadBytes(Bsize);

            TotalDistance += GetEditDistance2(sBuffer1, sBuffer2);   
            pos = pos + Math.Min(Bsize, Math.Max(sBuffer1.Length, sBuffer2.Length));
        }
        TotalDistance += Math.Max(fi1.Length, fi2.Length) - pos; 

        br1.Close(); br2.Close();
        return (int)TotalDistance;
    }

    /// <summary>
    /// Sampled variant: only every tenth block pair is read and compared; the others are skipped by
    /// moving both stream positions forward by 10000 bytes.
    /// </summary>
    static int GetBufferedEditDistance2(string file1, string file2)
    {
        long pos = 0, TotalDistance = 0;


        using BinaryReader br1 = new BinaryReader(new FileStream(file1, FileMode.Open, FileAccess.Read));
        using BinaryReader br2 = new BinaryReader(new FileStream(file2, FileMode.Open, FileAccess.Read));
        FileInfo fi1 = new FileInfo(file1);
        FileInfo fi2 = new FileInfo(file2);
        long ShorterLength = Math.Min(fi1.Length, fi2.Length);
        pos = 0;
        TotalDistance = 0;
        int jump = 10;
        int items = 0;
        while (pos < ShorterLength)
        {

            if (items % jump == 0)
            {
                byte[] sBuffer1 = br1.ReadBytes(Bsize);
                byte[] sBuffer2 = br2.ReadBytes(Bsize);
                TotalDistance += GetEditDistance2(sBuffer1, sBuffer2);
                pos = pos + Math.Min(Bsize, Math.Max(sBuffer1.Length, sBuffer2.Length));

            }
            else
            {
                br1.BaseStream.Position += Bsize;
                br2.BaseStream.Position += Bsize;
                pos = pos + Math.Min(Bsize, Math.Max(fi1.Length, fi2.Length) - pos);
               
            }
            items++;
            }
        // Example: with 25 blocks, blocks 0, 10 and 20 are compared and their summed distance is
        // scaled by 25 blocks for the (25 - 1) / 10 + 1 = 3 compared.
        TotalDistance = TotalDistance * items / ((items - 1) / jump + 1);
        TotalDistance += Math.Max(fi1.Length, fi2.Length) - pos;

        br1.Close(); br2.Close();
        return (int)TotalDistance;
    }
    /// <summary>
    /// Memo of similarity keyed by the two filenames joined in call order, so (a, b) and (b, a) are
    /// stored separately.
    /// </summary>
    public static Dictionary<string, double> CachedSim;
    public static double GetSimilarity(EditDistanceInCluster fileC1, EditDistanceInCluster fileC2)
    {
        string file1 = fileC1.Filename;
        string file2 = fileC2.Filename;

        if (CachedSim.ContainsKey(file1 + file2))
        {
            return CachedSim[file1+file2]; 
        }
        double result;
        long size1 = fileC1.Filesize;
        long size2 = fileC2.Filesize;
        // The divisor is the larger file size capped at 10000, so for bigger files a distance
        // above 10000 drives the score negative.
        long CappedLength = Math.Min(Bsize, Math.Max(size1, size2));

        // Example: sizes 8000 and 9000 with distance 2500 give 1 - 2500 / 9000, about 0.72.
        result = 1 - (double) GetBufferedEditDistance2(file1, file2) / CappedLength;
        if (result > 1) result = 0;

        CachedSim.Add(file1 + file2, result);
        return result;
    }
}
}
