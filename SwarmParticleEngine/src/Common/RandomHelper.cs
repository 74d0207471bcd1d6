using System;

namespace SwarmParticleEngine.Common
{
    /// <summary>
    /// One shared Random for the whole library. Layers render on a background thread, so every
    /// draw is taken under a lock.
    /// </summary>
    public static class RandomHelper
    {
        private static readonly Random random = new Random();
        private static readonly object randomLock = new object();

        /// <summary>
        /// A whole number from min up to, but not including, max, so RandomNumber(0, list.Count)
        /// is a valid index.
        /// </summary>
        public static int RandomNumber(int min, int max)
        {
            lock (randomLock)
            {
                return random.Next(min, max);
            }
        }

        public static bool RandomBool()
        {
            lock (randomLock)
            {
                return random.Next(2) == 0;
            }
        }
    }
}
