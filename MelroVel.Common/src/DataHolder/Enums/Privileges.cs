/*
 * User access levels; Admin is the default value 0, Operator is 1.
 */
namespace MelroVel.Common.DataHolder.Enums
{
    public enum Privileges
    {
        Admin, 
        Operator
    }
}
