/*
 * Declares the contract for deciding whether a key string is accepted.
 */
namespace MelroVel.KeyValidator
{
    public interface IKeyValidatorService
    {
        bool IsValid(string key);
    }
}
