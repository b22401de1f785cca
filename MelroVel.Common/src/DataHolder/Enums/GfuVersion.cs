/*
 * Unit versions; Version10 has underlying value 0 and Version20 value 1.
 */
namespace MelroVel.Common.DataHolder.Enums
{
    public enum GfuVersion
    {
        Version10, 
        Version20
    }
}
