using System;
using System.Security.Cryptography;
using System.Text;

// Encrypts one line of a ddatabase at a time for the device copies: AES with a key and IV fixed here, so another
// instance in another run reads the line back. The result is Base64, with no line breaks.
public class SimplerAES
{
	private static readonly byte[] key = Encoding.UTF8.GetBytes("DDatabase-Uni-Key-32-bytes-long!");
	private static readonly byte[] vector = Encoding.UTF8.GetBytes("DDatabase-IV-16b");

	public string Encrypt(string unencrypted)
	{
		using (Aes aes = Aes.Create())
		{
			byte[] bytes = Encoding.UTF8.GetBytes(unencrypted);
			return Convert.ToBase64String(aes.CreateEncryptor(key, vector).TransformFinalBlock(bytes, 0, bytes.Length));
		}
	}

	// A line that was not encrypted here throws (FormatException or CryptographicException).
	public string Decrypt(string encrypted)
	{
		using (Aes aes = Aes.Create())
		{
			byte[] bytes = Convert.FromBase64String(encrypted);
			return Encoding.UTF8.GetString(aes.CreateDecryptor(key, vector).TransformFinalBlock(bytes, 0, bytes.Length));
		}
	}
}
