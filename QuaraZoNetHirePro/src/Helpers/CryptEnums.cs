/*
 * Choices of symmetric cipher, output encoding and text encoding for encryption.
 */
namespace QuaraZo.NetHirePro.Helpers
{
    public enum EnumCryptSymmetricAlgorithm { Rijndael = 0, Des, Rc2, TripleDes }
    public enum EnumCryptEncoding { Base64 = 0, Base64AndUrl }
    public enum EnumCryptTextEncoding { Unicode = 0, Utf8 }
}
