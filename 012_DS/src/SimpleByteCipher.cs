using System.Text;

/// <summary>
/// Simple byte cipher using an ordinal and cyclic password
/// </summary>
public static class SimpleByteCipher
{
	/// <summary>
	/// Encrypts a string using a password
	/// </summary>
	/// <param name="data">Data to be encrtypted</param>
	/// <param name="password">Password</param>
	/// <returns>Encrypted byte array</returns>
	public static byte[] EncryptStringToByteArray(string data, string password)
	{
		return EncryptStringToByteArray(data, password, 0);
	}

	/// <summary>
	/// Encrypts a string using a password/seed
	/// </summary>
	/// <param name="data">Data to be encrypted</param>
	/// <param name="password">Password</param>
	/// <param name="seed">Number added to each password byte</param>
	/// <returns>Encrypted byte array</returns>
	public static byte[] EncryptStringToByteArray(string data, string password, uint seed)
	{
		// ASCII encoding turns any non-ASCII character into '?', so such text does not round-trip.
		byte[] byteData = Encoding.ASCII.GetBytes(data);

		// Increase the pasword projection in 1 times, thus creating a staggered lines pattern effect
		return Encrypt(byteData, password, seed, +1);
	}

	/// <summary>
	/// Adds factor times (password byte + seed) to each data byte, cycling the password; byte
	/// arithmetic wraps modulo 256, so factor -1 exactly undoes +1. The input array is changed in
	/// place and returned, so callers lose their original bytes. An empty password makes the modulo
	/// divide by zero.
	/// </summary>
	private static byte[] Encrypt(byte[] bytes, string password, uint seed, int factor)
	{
		byte[] passwordArray = Encoding.ASCII.GetBytes(password);
		int passwordIndex = 0;

		for (int i = 0; i < bytes.Length; i++)
		{
			// Example: data 200, password byte 65, seed 0 gives (200+65) mod 256 = 9; decrypting
			// gives 9-65 wraps back to 200.
			bytes[i] += ((byte)(factor * (passwordArray[passwordIndex] + seed)));
			passwordIndex = (passwordIndex + 1) % passwordArray.Length;
		}

		return bytes;
	}

	/// <summary>
	/// Decrypts a byte array to string using a password
	/// </summary>
	/// <param name="data">Encrypted data </param>
	/// <param name="password">Password</param>
	/// <returns></returns>
	public static string DecryptByteArrayToString(byte[] data, string password)
	{
		return DecryptByteArrayToString(data, password, 0);
	}

	/// <summary>
	/// Decrypts a byte array to string using a password/seed
	/// </summary>
	/// <param name="data">Encrypted data</param>
	/// <param name="password">Password</param>
	/// <param name="seed">Number added to each password byte</param>
	/// <returns></returns>
	public static string DecryptByteArrayToString(byte[] data, string password, uint seed)
	{
		// Decryption modifies the passed array in place before decoding it.
		byte[] byteArray = Encrypt(data, password, seed, -1);
		return Encoding.ASCII.GetString(byteArray);
	}
}
