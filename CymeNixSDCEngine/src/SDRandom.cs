using System;
using System.Collections.Generic;
using System.Linq;

namespace CymeNix.SDCEngine
{
    /// <summary>
    /// Default Random number generator for SDCML and beyond.
    /// Tries to avoid returning any of the last ten numbers again.
    /// </summary>
    public class SDRandom
    {
        #region Private variables

        /// <summary>
        /// One shared instance backs all the static methods, so every caller draws from the same
        /// generator and the same recent-value history.
        /// </summary>
        private static readonly SDRandom SDRand = new SDRandom();

        private Random Generator;
        private int Pos;
        private int[] RecentValues;

        #endregion

        #region Constructors and Initializers

        /// <summary>
        /// Random Singleton Initializer
        /// </summary>
        protected SDRandom()
        {
            Generator = new Random();
            Pos = 0;
            RecentValues = new int[10];
            // Slots start at 0, so a 0 drawn before ten values have been recorded also counts as a
            // recent repeat.
            for (int c = 0; c < 10; c++) RecentValues[c] = 0;
        }

        #endregion

        #region Internal methods

        /// <summary>
        /// Return any string from a given array of strings, before returning that string again.
        /// </summary>
        /// <param name="array"></param>
        /// <returns></returns>
        public static string AnyFrom(string[] array)
        {
            // An empty array returns "" instead of letting Next(0) pick an index.
            if (array.Length == 0) return "";
            return array[Next(array.Length)];
        }

        /// <summary>
        /// Return any value from a given list of values, before returning that value again.
        /// </summary>
        /// <param name="list"></param>
        /// <returns></returns>
        public static long AnyFrom(List<long> list)
        {
            // An empty list returns -1. Callers cannot tell this apart from a stored -1.
            if (!list.Any()) return -1;
            return list.ElementAt(Next(list.Count()));
        }

        /// <summary>
        /// Return any string from a given list of strings, before returning that string again.
        /// </summary>
        /// <param name="list"></param>
        /// <returns></returns>
        public static string AnyFrom(IEnumerable<string> list)
        {
            if (!list.Any()) return "";
            return list.ElementAt(Next(list.Count()));
        }

        /// <summary>
        /// Return any integer from a range of values, before returning that value again.
        /// </summary>
        /// <returns></returns>
        public static int Next()
        {
            int i = 0;
            bool isNew = false;

            // There are at most four tries. If all four hit a recent value, the last draw is
            // returned anyway, so repeats are reduced but never excluded.
            for (int t = 0; t < 4 && !isNew; t++)
            {
                i = SDRand.Generator.Next();
                if (!(
                       SDRand.RecentValues[0] == i ||
                       SDRand.RecentValues[1] == i ||
                       SDRand.RecentValues[2] == i ||
                       SDRand.RecentValues[3] == i ||
                       SDRand.RecentValues[4] == i ||
                       SDRand.RecentValues[5] == i ||
                       SDRand.RecentValues[6] == i ||
                       SDRand.RecentValues[7] == i ||
                       SDRand.RecentValues[8] == i ||
                       SDRand.RecentValues[9] == i))
                {
                    isNew = true;
                }
            }
            // Pos keeps rising, and Pos % 10 cycles through the ten slots, each time replacing the
            // oldest recorded value. Pos is read unsigned, so the slot stays in range after it wraps.
            SDRand.RecentValues[(uint)SDRand.Pos++ % 10] = i;
            return i;
        }

        /// <summary>
        /// Return any integer from a range of values, before returning that value again.
        /// </summary>
        /// <param name="max"></param>
        /// <returns></returns>
        public static int Next(int max)
        {
            int i = 0;
            bool isNew = false;

            // For ranges of 10 or fewer values, the history is neither checked nor updated. A
            // value in 0..320 taken modulo max is returned instead. For max 3, this gives 0 on 107
            // draws out of 321. A max of zero or less is treated as 1, so it returns 0.
            if (max <= 10)
            {
                // Because of the modulo, small ranges are not perfectly uniform when max does not
                // divide 321.
                return SDRand.Generator.Next(321) % (max > 0 ? max : 1);
            }
            for (int t = 0; t < 4 && !isNew; t++)
            {
                i = SDRand.Generator.Next(max);
                if (!(
                       SDRand.RecentValues[0] == i ||
                       SDRand.RecentValues[1] == i ||
                       SDRand.RecentValues[2] == i ||
                       SDRand.RecentValues[3] == i ||
                       SDRand.RecentValues[4] == i ||
                       SDRand.RecentValues[5] == i ||
                       SDRand.RecentValues[6] == i ||
                       SDRand.RecentValues[7] == i ||
                       SDRand.RecentValues[8] == i ||
                       SDRand.RecentValues[9] == i))
                {
                    isNew = true;
                    break;
                }
            }
            SDRand.RecentValues[(uint)SDRand.Pos++ % 10] = i;
            return i;
        }

        /// <summary>
        /// Return any integer from a range of values, before returning that value again.
        /// </summary>
        /// <param name="min"></param>
        /// <param name="max"></param>
        /// <returns></returns>
        public static int Next(int min, int max)
        {
            // This overload records the value but never tests it against the history, so it can
            // repeat recent results.
            int i = SDRand.Generator.Next(min, max);
            SDRand.RecentValues[(uint)SDRand.Pos++ % 10] = i;
            return i;
        }

        #endregion
    }
}
