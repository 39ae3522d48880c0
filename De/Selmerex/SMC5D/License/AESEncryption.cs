/*
 * Encrypts a byte array with Rijndael, using the caller's key and IV. The bytes are written
 * through a CryptoStream into memory, and closing the stream flushes the final padded block before
 * ToArray.
 */
using System.IO;
using System.Security.Cryptography;

namespace De.Selmerex.SMC5D.License
{
  public static class AESEncryption
  {
    public static byte[] Encrypt(byte[] clearData, byte[] Key, byte[] IV)
    {
      MemoryStream ms = new MemoryStream();
      Rijndael alg = Rijndael.Create();

      //Key is 16 bytes long
      alg.KeySize = 128;
      alg.Key = Key;
      alg.IV = IV;
      CryptoStream cs = new CryptoStream(ms, alg.CreateEncryptor(), CryptoStreamMode.Write);
      cs.Write(clearData, 0, clearData.Length);
      cs.Close();

      byte[] encryptedData = ms.ToArray();
      return encryptedData;
    }
  }
}
