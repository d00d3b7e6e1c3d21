// Stands in for the OctreeMotionCard vendor library (USB7 motion card): no card here, so it keeps the configuration it is given.
using System;

namespace OctreeMotionCard
{
    public static class Octree
    {
        private static byte[] axisConfig = new byte[0];

        /// <summary>
        /// Loads the axis-configuration block (nine USB7 records) into the card.
        /// </summary>
        public static void InitaxisConfig(byte[] config)
        {
            if (config == null)
            {
                throw new ArgumentNullException(nameof(config));
            }
            axisConfig = (byte[])config.Clone();
        }
    }
}
