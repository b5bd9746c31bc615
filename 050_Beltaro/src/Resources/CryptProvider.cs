using System.Security.Cryptography;

namespace Resources
{
    /// <summary>
    /// Rijndael is 0, so an unset CryptProvider means Rijndael.
    /// </summary>
    public enum CryptProvider
    {
        /// <summary>
        /// Advanced Encryption Standard.
        /// </summary>
        Rijndael
      , /// <summary>
        /// Rivest Cipher 2.
        /// </summary>
        RC2
      , /// <summary>
        /// Data Encryption Standard.
        /// </summary>
        DES
      , /// <summary>
        /// Triple DES.
        /// </summary>
        TripleDES
    }
}
