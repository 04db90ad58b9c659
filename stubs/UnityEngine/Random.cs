// Stand-in for UnityEngine.Random: Range leaves out the int maximum and takes in the float maximum.
namespace UnityEngine
{
    public static class Random
    {
        static System.Random generator = new System.Random();

        public static int Range(int minInclusive, int maxExclusive)
        {
            return generator.Next(minInclusive, maxExclusive);
        }

        public static float Range(float minInclusive, float maxInclusive)
        {
            return minInclusive + (maxInclusive - minInclusive) * generator.Next(0x1000001) / 0x1000000;
        }
    }
}
