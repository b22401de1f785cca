/*
 * Encrypts and decrypts byte arrays with Windows DPAPI through ProtectedData, bound to the current
 * user's credentials, so Unprotect reverses only output that Protect made for that same user.
 */
namespace Lorrezo.Security.Cryptography
{
    public static class DataProtectionHelper
    {
        /// <summary>
        /// Both methods must pass this same entropy, since data protected with one entropy value
        /// cannot be unprotected with another.
        /// </summary>
        private static readonly byte[] AdditionalEntropy = new byte[] { 0, 0, 0, 0 };

        public static byte[] Protect(byte[] data)
        {
            return System.Security.Cryptography.ProtectedData.Protect(data, AdditionalEntropy, System.Security.Cryptography.DataProtectionScope.CurrentUser);
        }

        /// <summary>
        /// ProtectedData throws CryptographicException when the data is corrupt or belongs to
        /// another user.
        /// </summary>
        public static byte[] Unprotect(byte[] data)
        {
            return System.Security.Cryptography.ProtectedData.Unprotect(data,
                                                                         AdditionalEntropy, System.Security.Cryptography.DataProtectionScope.CurrentUser);
        }
    }
}
