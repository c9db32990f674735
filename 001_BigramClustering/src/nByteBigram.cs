/*
 * Builds a frequency table of n-byte sequences in a file and scores two files by how many
 * sequences they share. The constructor reads the file once in 1024-byte blocks, encoding each run
 * of n bytes as a base-256 number and counting it; GetSimilarity then compares two tables,
 * optionally after a cheap length-ratio check.
 */
using System;
using System.Collections.Generic;
using System.Linq;

using System.IO;

namespace BigramClustering
{
    public class nByteBigram
    {
      
        public nByteBigram(string path, int n)
        {
            mnBytegramCount = new Dictionary<decimal, int>();
            mPath = path;
            this.n = n;
            GenerateBigram(path);
        }
        void GenerateBigram(string path)
        {
            BinaryReader br;

            FileStream fs = new FileStream(path, FileMode.Open, FileAccess.Read, FileShare.ReadWrite);
            mContentLength=fs.Length;

            if (fs.Length == 0) { fs.Close(); return; }
            br = new BinaryReader(fs);
            byte[] ReadBuffer;
            byte[] BytegramBuffer;
            byte[] CarryBuffer = new byte[n - 1];
            // break into 1024 blocks without overlaping 
            for (int j = 0; j <= (fs.Length - 1) / 1024; j += 1)
            {

                ReadBuffer = br.ReadBytes(1024);
                BytegramBuffer = new byte[(j == 0 ? ReadBuffer.Length - 1 : ReadBuffer.Length + n - 2) + 1];

                Array.Copy(ReadBuffer, 0, BytegramBuffer, (j == 0 ? 0 : n - 1), ReadBuffer.Length);
                if (j>0) Array.Copy(CarryBuffer, 0, BytegramBuffer, 0, n - 1);
                decimal gram = 0;
                for (int i = 0; i <= BytegramBuffer.Length - n; i += 1)
                {
                    gram = 0;
                    for (int k =0;k<=n-1;k+=1)
                    {
                        // Each gram is read as a big-endian base-256 number, so for n = 2 the
                        // bytes 1 and 2 encode as 1 * 256 + 2 = 258.
                        gram += (decimal)(BytegramBuffer[i%BytegramBuffer.Length + k] * Math.Pow(256, (n-1-k)));
                    }
                    
                    AddByteGram(gram);
                }
                // use the previous last item because the string can be broken into over 2 blocks
                if (j < (fs.Length - 1) / 1024) Array.Copy(BytegramBuffer, BytegramBuffer.Length - n+1,CarryBuffer,0, n - 1);

            }
            fs.Close();

        }

        void AddByteGram(decimal b)
        {
            if (mnBytegramCount.ContainsKey(b))
            {
                mnBytegramCount[b]++;
            }
            else
            {
                mnBytegramCount.Add(b, 1);
            }

        }
        // heuristic check first for saving some computational time
        public double GetSimilarity(nByteBigram b, double MinSim)
        {
            // If the shorter-to-longer length ratio is below MinSim, 0 is returned without
            // counting grams; 1000 and 5000 bytes with MinSim 0.5 give 0.2, hence 0.
            if (mContentLength > b.mContentLength)
            {
                if ((double)b.mContentLength / mContentLength < MinSim)
                {
                    return 0;
                }
            }
            else
            {
                if ((double)mContentLength/b.mContentLength < MinSim)
                {
                    return 0;
                }

            }
            return GetSimilarity(b);

        }

        /// <summary>
        /// Adds twice the smaller count of every gram present in both tables; grams missing from
        /// this table raise KeyNotFoundException, which is caught and skipped.
        /// </summary>
        public double GetSimilarity(nByteBigram b)
        {
            double result = 0;
            long SameBg = 0;

            foreach (decimal x in b.mnBytegramCount.Keys)
            {
                try {
                    SameBg += Math.Min(mnBytegramCount[x], b.mnBytegramCount[x]) * 2;
                }
                catch (KeyNotFoundException ex)
                {

                };
            }
            // The doubled overlap is divided by the combined byte length minus 2; two 100-byte
            // files sharing 45 grams score 90 / 198, about 0.45.
            result = ((double)SameBg) / (mContentLength + b.mContentLength - 2);
            return result;

        }
        public int Length
        {
            get
            {
                // Number of distinct grams, not total bytes.
                return mnBytegramCount.Count;
            }

        }
        public int ContentLength
        {
            get
            {
                return (int)mContentLength;
            }
        }
        public string Path
        {
            get
            {
                return mPath;
            }
        }

        private string mPath;
        /// <summary>
        /// Encoded gram mapped to its occurrence count.
        /// </summary>
        Dictionary<decimal, int> mnBytegramCount;
        long mContentLength;
        int n; // number of bytes in a gram
    }
}
