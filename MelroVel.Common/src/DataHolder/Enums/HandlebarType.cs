/*
 * Handlebar categories; RoadOrCyclocross is the default value 0.
 */
namespace MelroVel.Common.DataHolder.Enums
{
    public enum HandlebarType
    {
        RoadOrCyclocross,
        MountainOrRecreation,
        TriathlonOrTimeTrial
    }
}
