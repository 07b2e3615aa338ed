/*
 * Zip encryption choice: none, weak PKZIP, or WinZip AES at 128 or 256 bits.
 */
namespace WelleNor.Actions
{
    public enum ZipFileEncryptionType
    {
        None,

        PkzipWeak,

        WinZipAes128,

        WinZipAes256
    }
}
