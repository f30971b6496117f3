using System;
using System.IO;
using System.Text;
using System.Security.Cryptography;

namespace QuaraZo.NetHirePro.Helpers
{
    /// <summary>
    /// A class for maintaining the crypto objects. Crypto Service Providers all provide their own implementations
    /// of only the SymmetricAlgorithm and AsymmetricAlgorithm members of the System.Security.Cryptography namespace, thus, 
    /// the algorithm MUST be passed when using this class.
    /// 
    /// This class has been customized for ease of use with my web applications, as it does the Encoding to/from Base64 (or
    /// Url-safe Base64) internally. It also can take in Unicode or UTF-8 encoded text, and send out the correct final bytes.
    /// </summary>
    public class Crypt
    {
        // Upon creation of this class, I need to know what base Algorithm to utilize. After that, everything else is "learned".
        private EnumCryptSymmetricAlgorithm _Algorithm;
        private EnumCryptEncoding _Encoding;
        private EnumCryptTextEncoding _TextEncoding;
        private SymmetricAlgorithm _AlgorithmObject;

        /// <summary>
        /// Holds the Salt value in byte form.
        /// </summary>
        private byte[] _Salt;
        /// <summary>
        /// Holds all the secure key data.
        /// </summary>
        private byte[] _Key;
        /// <summary>
        /// Holds the initialization vector used to fill in the blanks in the encryption/decryption operations.
        /// </summary>
        private byte[] _IV;

        /// <summary>
        /// Gets or sets the secure Key used to Encrypt/Decrypt. The key must be in Byte Array format, to 
        /// insert a base64 encoded key (such as from our database), simple use the Convert.FromBase64String method to 
        /// convert the string to a byte array.
        /// <para>Example: myCrypto.Key = Convert.FromBase64String(MyStringKeyValue)</para>
        /// 
        /// NOTE: The Key must be set first or an exception is thrown out when calling Encrypt/Decrypt
        /// </summary>
        public byte[] Key
        {
            get
            {
                if ( _Key == null )
                {
                    throw new Exception( "Key not set." );
                }
                return _Key;
            }
            set { _Key = value; }
        }

        /// <summary>
        /// Gets or sets the IV (Initialization Vector) used to obscure patterned texts, such as a bunch of spaces.
        /// The IV must be in Byte Array format, to insert base64 encoded initialization vector (such as from our database),
        /// simple use the Convert.FromBase64String method to convert the string to a byte array.
        /// <para>Example: myCrypto.IV = Convert.FromBase64String(MyStringInitVector)</para>
        /// 
        /// NOTE: The IV must be set before calling Encrypt/Decrypt
        /// </summary>
        public byte[] IV
        {
            get
            {
                if ( _IV == null )
                {
                    throw new Exception( "InitVector not set." );
                }
                return _IV;
            }
            set { _IV = value; }
        }
        /// <summary>
        /// Sets the "Salt" value to be used to obscure the key. The string is converted to bytes using the
        /// ASCII encoding scheme. You can set the SaltBytes directly in a byte array format, which eliminates the need for
        /// me to do the conversion from ASCII.
        /// </summary>
        public string Salt
        {
            set
            {
                if ( value.Length == 0 )
                {
                    return;
                }
                _Salt = System.Text.Encoding.ASCII.GetBytes( value );
            }
        }

        /// <summary>
        /// Gets or sets the Salt value as bytes instead of a string.
        /// If no salt value is desired, simply set this to a new byte[0]
        /// 
        /// NOTE: Salt must be set before calling GenerateKeyAndIVFromString
        /// </summary>
        public byte[] SaltBytes
        {
            get
            {
                if ( _Salt == null )
                {
                    throw new Exception( "Salt not set." );
                }
                return _Salt;
            }
            set
            {
                _Salt = value;
            }
        }
        /// <summary>
        /// Gets or sets the array of Valid key sizes for this Crypto. Setting this to something not supported
        /// will have no effect. Specifies the number of bits to use for the secret key.
        /// </summary>
        public int KeySize
        {
            get { return _AlgorithmObject.KeySize; }
            set
            {
                if ( _AlgorithmObject.ValidKeySize( value ) )
                {
                    _AlgorithmObject.KeySize = value;
                }
            }
        }

        /// <summary>
        /// Gets or sets the array of Valid block sizes for the Crypto algorithm. Setting this to an invalid
        /// size will not take effect. Specifies the input block size of the cryptographic operation.
        /// </summary>
        public int BlockSize
        {
            get { return _AlgorithmObject.BlockSize; }
            set
            {
                try
                {
                    _AlgorithmObject.BlockSize = value;
                }
                catch { }
            }
        }

        /// <summary>
        /// Gets or sets the final Encoding for bytes, Base64 or Url-Safe Base64
        /// </summary>
        public EnumCryptEncoding Encoding
        {
            get { return _Encoding; }
            set { _Encoding = value; }
        }

        /// <summary>
        /// Gets or sets the encoding method when interpretting the incoming (and outgoing) text.
        /// Valid Methods are: Unicode and UTF-8.
        /// </summary>
        public EnumCryptTextEncoding TextEncoding
        {
            get { return _TextEncoding; }
            set { _TextEncoding = value; }
        }

        /// <summary>
        /// Gets or sets the mode for operation of the Crypto; allows you to set Electronic Code Book, Cipher BLock Chaining
        /// Cipher Feedback Mode (64 bit), or Cipher FeedBack Mode (8-bit).
        /// </summary>
        public CipherMode Mode
        {
            get { return _AlgorithmObject.Mode; }
            set { _AlgorithmObject.Mode = value; }
        }

        /// <summary>
        /// Gets or sets the Padding mode, which determines whether a block is padded and using what scheme to pad it.
        /// The Block is padded to ensure that the last block to encrypt is the same size as the rest of the blocks. 
        /// </summary>
        public PaddingMode Padding
        {
            get { return _AlgorithmObject.Padding; }
            set { _AlgorithmObject.Padding = value; }
        }

        /// <summary>
        /// Initializes a new instance of the Crypt class; requires the Algorithm to use.
        /// </summary>
        /// <param name="algorithm">The algorithm to use when encrypting and decrypting.</param>
        public Crypt( EnumCryptSymmetricAlgorithm algorithm )
        {
            _Algorithm = algorithm;
            _AlgorithmObject = GetAlgorithmObject( algorithm );

            // if not supported Algorithm, set to default
            if ( _AlgorithmObject == null )
            {
                _Algorithm = EnumCryptSymmetricAlgorithm.Des;
                _AlgorithmObject = GetAlgorithmObject( _Algorithm );
            }

            // set the default encoding
            Salt = "Contoso Ltd";
            Encoding = EnumCryptEncoding.Base64;
            TextEncoding = EnumCryptTextEncoding.Unicode;
        }

        /// <summary>
        /// Uses the password bytes, Rfc2898DeriveBytes class creates a key and iv, using the SaltBytes value as the salt, and
        /// a 1000 iteration cycle. The stored Salt must be the same (by default, this is "Contoso Ltd") in both
        /// the Encrypter, and Decrypter for this to work.
        /// </summary>
        /// <param name="Password"></param>
        public void GenerateKeyAndIVFromString( string Password )
        {
            Rfc2898DeriveBytes passwordBytes = new Rfc2898DeriveBytes( Password, SaltBytes, 1000 );

            Key = passwordBytes.GetBytes( KeySize / 8 );
            IV = passwordBytes.GetBytes( BlockSize / 8 );
        }

        // this method returns the correct SymmetricAlgorithm
        // ALL of the SymmetricAlgorithm subclasses implement a C# 'static' function .Create() to allow them to create
        // the correct version of themselves.
        private SymmetricAlgorithm GetAlgorithmObject( EnumCryptSymmetricAlgorithm Algorithm )
        {
            SymmetricAlgorithm sa = null;

            switch ( Algorithm )
            {
                case EnumCryptSymmetricAlgorithm.Des:
                    sa = DES.Create();
                    break;
                case EnumCryptSymmetricAlgorithm.Rc2:
                    sa = RC2.Create();
                    break;
                case EnumCryptSymmetricAlgorithm.Rijndael:
                    sa = Rijndael.Create();
                    break;
                case EnumCryptSymmetricAlgorithm.TripleDes:
                    sa = TripleDES.Create();
                    break;
                default:
                    return null;
            }
            return sa;
        }

        /// <summary>
        /// Encrypts the given Data, the key and IV must be set before calling this method, or an exception of "Key Not Set." or
        /// "InitVector not set." will be thrown out.
        /// </summary>
        /// <param name="clearData">The cleartext to encrypt, used when you need to encrypt data such as bytes.</param>
        /// <returns>A byte array containing the encrypted <paramref name="clearData"/></returns>
        public byte[] Encrypt( byte[] clearData )
        {
            byte[] ret = new byte[0];

            // set up the streams, quick and easy using C#
            using ( MemoryStream MemStream = new MemoryStream() )
            {
                _AlgorithmObject.Key = Key;
                _AlgorithmObject.IV = IV;

                using ( CryptoStream CryptStream = new CryptoStream( MemStream, _AlgorithmObject.CreateEncryptor(), CryptoStreamMode.Write ) )
                {
                    CryptStream.Write( clearData, 0, clearData.Length );
                    CryptStream.FlushFinalBlock();
                }
                ret = MemStream.ToArray();
            }

            return ret;
        }

        /// <summary>
        /// Encrypts the given text and applies the correct encoding as set in the Encoding option for the class. The key and IV
        /// must be set before calling this method, or an exception of "Key Not Set." or "InitVector not set." will be thrown out.
        /// </summary>
        /// <param name="clearText">The text to encrypt.</param>
        /// <returns>The cipher text in string format.</returns>
        public string Encrypt( string clearText )
        {
            // string processing
            byte[] clearData = GetTextBytes( clearText );

            byte[] cipherData = Encrypt( clearData );

            return EncodeString( cipherData );
        }

        /// <summary>
        /// Decrypts the given data, the key and IV must be set before calling this method, or an exception of "Key
        /// Not Set." or "InitVector not set." will be thrown out.
        /// </summary>
        /// <param name="cipherData">The encrypted data to decrypt</param>
        /// <returns>The decrypted data.</returns>
        public byte[] Decrypt( byte[] cipherData )
        {
            // set up the stream, easy method in .NET.
            byte[] ret = new byte[0];
            using ( MemoryStream MemStream = new MemoryStream() )
            {
                _AlgorithmObject.Key = Key;
                _AlgorithmObject.IV = IV;

                using ( CryptoStream CryptoStream = new CryptoStream( MemStream, _AlgorithmObject.CreateDecryptor(), CryptoStreamMode.Write ) )
                {
                    CryptoStream.Write( cipherData, 0, cipherData.Length );
                    CryptoStream.FlushFinalBlock();
                }
                ret = MemStream.ToArray();
            }
            return ret;
        }

        /// <summary>
        /// Decrypts the given text and returns the cleartext. ALL text is converted from the encoded form (Base64) to bytes,
        /// then those bytes are decrypted, then they are converted into the correct unicode or utf8 encoded text. The key and
        /// IV must be set before calling this method, or an exception of "Key Not Set." or "InitVector not set." will be
        /// thrown out.
        /// </summary>
        /// <param name="cipherText">The encrypted text, which must have been encrypted with this class.</param>
        /// <returns>The plaintext of the encrypted input.</returns>
        public string Decrypt( string cipherText )
        {
            // string processing
            byte[] cipherData = DecodeString( cipherText );

            byte[] clearData = Decrypt( cipherData );

            return GetTextFromBytes( clearData );
        }

        /// <summary>
        /// Takes in Text and converts it to bytes; accepting Encoding set in <see cref="TextEncoding"/>.
        /// <para>Users can also call this method to convert Text to bytes, for use in encryption directly.</para>
        /// </summary>
        /// <param name="Text">The Text to convert to Bytes.</param>
        /// <returns>The Byte Array for the given text.</returns>
        public byte[] GetTextBytes( string Text )
        {
            switch ( TextEncoding )
            {
                case EnumCryptTextEncoding.Unicode:
                    return System.Text.Encoding.Unicode.GetBytes( Text );
                case EnumCryptTextEncoding.Utf8:
                    UTF8Encoding utf = new UTF8Encoding();
                    return utf.GetBytes( Text );
                default:
                    throw new Exception( "Unknown TextEncoding." );
            }
        }

        /// <summary>
        /// Takes in bytes to be converted to Text; accepts encoding in <see cref="TextEncoding"/>.
        /// <para>Users can also call this method directly to retrieve the text from Bytes.</para>
        /// </summary>
        /// <param name="Data"></param>
        /// <returns></returns>
        public string GetTextFromBytes( byte[] Data )
        {
            switch ( TextEncoding )
            {
                case EnumCryptTextEncoding.Unicode:
                    return System.Text.Encoding.Unicode.GetString( Data );
                case EnumCryptTextEncoding.Utf8:
                    UTF8Encoding utf = new UTF8Encoding();
                    return utf.GetString( Data );
                default:
                    throw new Exception( "Unknown TextEncoding." );
            }
        }

        /// <summary>
        /// Encodes the given <paramref name="cipherBytes"/> to the specified <see cref="Encoding"/>
        /// </summary>
        /// <param name="cipherBytes"></param>
        /// <returns></returns>
        public string EncodeString( byte[] cipherBytes )
        {
            string cipherString = "";

            switch ( Encoding )
            {
                case EnumCryptEncoding.Base64:
                    cipherString = System.Convert.ToBase64String( cipherBytes );
                    break;
                case EnumCryptEncoding.Base64AndUrl:
                    break;
            }
            return cipherString;
        }

        /// <summary>
        /// Decodes the given <paramref name="cipherText"/> from the specified <see cref="Encoding"/>.
        /// </summary>
        /// <param name="cipherText"></param>
        /// <returns></returns>
        public byte[] DecodeString( string cipherText )
        {
            byte[] byteArray = null;

            switch ( Encoding )
            {
                case EnumCryptEncoding.Base64:
                    byteArray = Convert.FromBase64String( cipherText );
                    break;
                case EnumCryptEncoding.Base64AndUrl:
                    break;
            }
            return byteArray;
        }
    }


    public class CryptLogon
    {
        // Nøgle og IV der anvendes ved login
        // The key and IV are made for each installation and read from the logonkey element of
        // app.xml in the working directory: <servers><logonkey key="Base64" iv="Base64" />...
        private static string Key { get { return ClientUtility.AppSetting("logonkey", "key"); } }
        private static string IV { get { return ClientUtility.AppSetting("logonkey", "iv"); } }

        private const EnumCryptSymmetricAlgorithm Algorithm = EnumCryptSymmetricAlgorithm.Rijndael;
        private const EnumCryptEncoding Encoding = EnumCryptEncoding.Base64;
        private const EnumCryptTextEncoding TextEncoding = EnumCryptTextEncoding.Unicode;

        public static bool EncryptString( string unencrypted, out string encrypted )
        {
            try
            {
                Crypt crypt = new Crypt( EnumCryptSymmetricAlgorithm.Rijndael );
                crypt.Key = Convert.FromBase64String( Key );
                crypt.IV = Convert.FromBase64String( IV );
                crypt.Encoding = EnumCryptEncoding.Base64;
                crypt.TextEncoding = EnumCryptTextEncoding.Unicode;

                encrypted = crypt.Encrypt( unencrypted );
            }
            catch
            {
                encrypted = null;
                return false;
            }
            return true;
        }

        public static bool DecryptString( string encrypted, out string unencrypted )
        {
            try
            {
                Crypt crypt = new Crypt( EnumCryptSymmetricAlgorithm.Rijndael );
                crypt.Key = Convert.FromBase64String( Key );
                crypt.IV = Convert.FromBase64String( IV );
                crypt.Encoding = EnumCryptEncoding.Base64;
                crypt.TextEncoding = EnumCryptTextEncoding.Unicode;

                unencrypted = crypt.Decrypt( encrypted );
            }
            catch
            {
                unencrypted = null;
                return false;
            }
            return true;
        }
    }
}
