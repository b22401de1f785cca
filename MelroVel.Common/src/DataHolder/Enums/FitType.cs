/*
 * Fit categories by riding style; TimeTrial carries the Obsolete attribute.
 */
using System;

namespace MelroVel.Common.DataHolder.Enums
{
    public enum FitType
    {
        Road, 
        TriathlonOrTimeTrial,

        [Obsolete]
        TimeTrial,

        MountainBike, 
        CycloCross, 
        Recreation
    }
}
