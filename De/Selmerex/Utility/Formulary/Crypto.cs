/*
 * Converts a string to UTF-8 bytes with every byte XORed by 2, and back again. XOR with the same
 * value undoes itself, so Decrypting restores the text that Encrypting produced.
 */
using System.Text;

namespace De.Selmerex.Utility.Formulary
{
	public class Crypto
	{
		public Crypto() { }

		public byte[] Encrypting(string aString) {
			byte[] myMessage = System.Text.Encoding.UTF8.GetBytes(aString);
			// Anzahl zu verschlüsselnder Bytes bestimmen
			for (int myIndex = 0; myIndex < myMessage.Length; myIndex++) {
				// die verschlüsselung
				myMessage[myIndex] ^= 2;
			}
			return myMessage;
		}

		public string Decrypting(byte[] aBytes) {
			// Works on a copy, so the caller's array is left unchanged.
			byte[] myMessage=new byte[aBytes.Length];
			for (int myIndex = 0; myIndex < aBytes.Length; myIndex++) {
				myMessage[myIndex] = aBytes[myIndex];
				myMessage[myIndex] ^= 2;
			}
			return System.Text.Encoding.UTF8.GetString(myMessage);
		}
	}
}
