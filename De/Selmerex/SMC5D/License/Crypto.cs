using System;
using System.IO;
using System.Security.Cryptography;
using System.Text;

namespace De.Selmerex.SMC5D.License
{
  /// <summary>
  /// One DES instance is shared by both byte methods, and every call overwrites its Key and IV. Do
  /// not use one Crypto object from several threads at once.
  /// </summary>
  public class Crypto
  {
    /// <summary>
    ///   Hinterlegung der Klassen-Instanz für einen symmetrischen Algoithmus</summary>
    private SymmetricAlgorithm mobjCryptoService = new DESCryptoServiceProvider();

    public Crypto()
    {
    }

    /// <summary>
    ///   Chiffrieren eines Textes<br />
    ///   Die Chiffrierung verläuft über folgende Schritte:<br />
    ///   1. Umwandlung des Textes in ein UTF-8 Byte-Array<br />
    ///   2. durchführen einer XOR-Verknüpfung des Byte-Arrays<br />
    ///   3. Rückgabe des verknüpften Byte-Arrays</summary>
    /// <param name="aString">
    ///   ein zu chiffrierender Text</param>
    /// <returns>
    ///   ein Byte-Array</returns>
    public byte[] Encrypting(string aString)
    {
      byte[] bytBytes = UTF8Encoding.UTF8.GetBytes(aString);
      for (int i = 0; i < bytBytes.Length; i++)
      {
        // XOR with 2 flips one bit per byte, and applying it twice restores the byte. For example,
        // 'A' (0x41) becomes 'C' (0x43), and Decrypting(byte[]) turns it back.
        bytBytes[i] ^= 2;
      }

      return bytBytes;
    }

    /// <summary>
    ///   Dechiffrieren eines Textes<br />
    ///   Die Chiffrierung verläuft über folgende Schritte:<br />
    ///   1. durchführen einer XOR-Verknüpfung des Byte-Arrays<br />
    ///   2. Umwandlung des Byte-Arrays in einen Text mit der UTF-8 Kodierung<br />
    ///   3. Rückgabe des Textes
    /// </summary>
    /// <param name="aBytes">
    ///   ein zu dechiffrierendes Byte-Array</param>
    /// <returns>
    ///   ein Text</returns>
    public string Decrypting(byte[] aBytes)
    {
      // Null or empty input gives an empty string, never null.
      if (aBytes != null && aBytes.Length > 0)
      {
        // Works on a copy so the caller's array stays unchanged.
        byte[] bytString = new byte[aBytes.Length];
        for (int i = 0; i < aBytes.Length; i++)
        {
          bytString[i] = aBytes[i];
          bytString[i] ^= 2;
        }
        return UTF8Encoding.UTF8.GetString(bytString);
      }
      else
        return "";
    }

    /// <summary>
    ///   Chiffrieren einer Byte-Quelle</summary>
    /// <param name="aSource">
    ///   eine Byte-Quelle</param>
    /// <param name="aKey">
    ///   ein Schlüssel</param>
    /// <param name="aIV">
    ///   ein Initialisierungsvektor</param>
    /// <returns>
    ///   ein chiffriertes Byte-Array</returns>
    public byte[] Encrypting(byte[] aSource, byte[] aKey, byte[] aIV)
    {
      MemoryStream lStream = new MemoryStream();
      // DES needs an 8-byte Key and an 8-byte IV.
      this.mobjCryptoService.Key = aKey;
      this.mobjCryptoService.IV = aIV;
      ICryptoTransform lCryptoTransform = this.mobjCryptoService.CreateEncryptor();
      CryptoStream lCrypto = new CryptoStream(lStream, lCryptoTransform, CryptoStreamMode.Write);
      lCrypto.Write(aSource, 0, aSource.Length);
      // Writes the padded final block, which rounds the output up to a multiple of 8 bytes. For
      // example, 10 bytes give 16.
      lCrypto.FlushFinalBlock();
      // MemoryStream.ToArray still works after Close.
      lStream.Close();
      return lStream.ToArray();
    }

    /// <summary>
    ///   Dechiffrieren einer Byte-Quelle</summary>
    /// <param name="aSource">
    ///   eine Byte-Quelle</param>
    /// <param name="aKey">
    ///   ein Schlüssel</param>
    /// <param name="aIV">
    ///   ein Initialisierungsvektor</param>
    /// <returns>
    ///   eine dechiffrierte Zeichenkette</returns>
    public string Decrypting(byte[] aSource, byte[] aKey, byte[] aIV)
    {
      MemoryStream lStream  = new MemoryStream(aSource, 0, aSource.Length);
      this.mobjCryptoService.Key = aKey;
      this.mobjCryptoService.IV = aIV;
      ICryptoTransform lCryptoTransform = this.mobjCryptoService.CreateDecryptor();
      CryptoStream lCrypto = new CryptoStream(lStream, lCryptoTransform, CryptoStreamMode.Read);
      // The decrypted bytes are read as text, with UTF-8 as the StreamReader default.
      StreamReader lReader = new StreamReader(lCrypto);
      return lReader.ReadToEnd();
    }
  }
}
