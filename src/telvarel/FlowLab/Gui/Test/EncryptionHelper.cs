/*
 * Encrypts strings with AES into Base64 text and decrypts that text back. Both methods set the
 * same static Key and IV, so Decrypt reverses Encrypt output. Encrypt writes UTF-8 text through a
 * CryptoStream into memory, and Decrypt reads the decoded bytes back through one.
 */
using System;
using System.IO;
using System.Security.Cryptography;
using System.Text;

namespace telvarel.FlowLab.Gui.Test
{
	// Encryption-Verschlüsselung für Test-Projekt
	public static class EncryptionHelper
	{
		private static readonly byte[] Key = Encoding.UTF8.GetBytes("KEY_PLACEHOLDER1");
		private static readonly byte[] IV  = Encoding.UTF8.GetBytes("IV_PLACEHOLDER01");
		
		
		public static string Encrypt(string plainText)
		{
			Aes aes = Aes.Create();
			aes.Key = Key;
			aes.IV = IV;
			
			ICryptoTransform encryptor = aes.CreateEncryptor(aes.Key, aes.IV);
			byte[] encrypted;

			using (MemoryStream ms = new MemoryStream())
			using (CryptoStream cs = new CryptoStream(ms, encryptor, CryptoStreamMode.Write))
			{
				using (var sw = new StreamWriter(cs))
				{
					sw.Write(plainText);
				}
				// This read must come after the writer is disposed, because that flushes and
				// closes the CryptoStream, which writes the final padded block.
				// MemoryStream.ToArray still works after the stream is closed.
				encrypted = ms.ToArray();
			}

			return Convert.ToBase64String(encrypted);
		}
		
		
		public static string Decrypt(string encryptedText)
		{
			// Text that is not valid Base64 throws a FormatException here, before any decryption
			// starts.
			byte[] encryptedBytes = Convert.FromBase64String(encryptedText);
			var aes = Aes.Create();
			aes.Key = Key;
			aes.IV = IV;

			ICryptoTransform decryptor = aes.CreateDecryptor(aes.Key, aes.IV);
			string plainText = null;

			using (var ms = new MemoryStream(encryptedBytes))
			using (var cs = new CryptoStream(ms, decryptor, CryptoStreamMode.Read))
			using (var sr = new StreamReader(cs))
			{
				plainText = sr.ReadToEnd();
			}

			return plainText;
		}
	}
}
