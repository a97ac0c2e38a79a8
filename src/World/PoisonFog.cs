/*
 * Serializable record of a poison fog on one location, with start stamp and duration.
 */
using System;

namespace Undying.World
{
    [Serializable]
    public class PoisonFog
    {
        public string targetLocationId;
        public uint   startTimeStamp;
        public uint   duration;
    }
}
