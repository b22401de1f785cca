/*
 * Vertical direction; Drop is the default value 0, Rise is 1.
 */
namespace MelroVel.Common.DataHolder.Enums
{
    public enum RdbVerticalDirection
    {
        Drop,
        Rise
    }
}
