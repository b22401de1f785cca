/*
 * Contract levels; Base is the default value 0, Premium is 1.
 */
namespace MelroVel.Common.DataHolder.Enums
{
    public enum ContractType
    {
        Base,
        Premium
    }
}
