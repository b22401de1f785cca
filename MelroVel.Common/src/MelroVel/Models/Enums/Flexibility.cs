/*
 * Declares three named values; as none is set explicitly, their underlying integers follow
 * declaration order starting at zero.
 */
namespace MelroVel.Models.Enums
{
    public enum Flexibility
    {
        Snake,
        Chameleon,
        Bull
    }
}
