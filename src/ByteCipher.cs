/// <summary>
/// Scrambles bytes in place and returns the same array. Encrypt adds a key-derived amount to each
/// byte, Decrypt subtracts it, and Complement flips every bit.
/// </summary>
internal sealed class ByteCipher
{
	public static byte[] Encrypt(byte[] data, byte[] key)
	{
		int length = data.Length;
		int keyLength = key.Length;
		int offset = keyLength;
		int keyIndex = 0;
		for (int i = 0; i < keyLength; i++)
		{
			offset += key[i];
		}
		for (int j = 0; j < length; j++)
		{
			// With key {1,2} the offset is 5, so bytes shift by 6 and 7, then by 8 and 9 once the
			// offset grows by 2; the cast wraps mod 256.
			data[j] = (byte)(data[j] + (key[keyIndex++] + offset));
			if (keyIndex == keyLength)
			{
				keyIndex = 0;
				offset += keyLength;
			}
		}
		return data;
	}

	public static byte[] Decrypt(byte[] data, byte[] key)
	{
		int length = data.Length;
		int keyLength = key.Length;
		int offset = keyLength;
		int keyIndex = 0;
		for (int i = 0; i < keyLength; i++)
		{
			offset += key[i];
		}
		for (int j = 0; j < length; j++)
		{
			// This undoes Encrypt at each position when the same key is used.
			data[j] = (byte)(data[j] - (key[keyIndex++] + offset));
			if (keyIndex == keyLength)
			{
				keyIndex = 0;
				offset += keyLength;
			}
		}
		return data;
	}

	public static byte[] Complement(byte[] data)
	{
		int length = data.Length;
		for (int i = 0; i < length; i++)
		{
			data[i] = (byte)(~data[i]);
		}
		return data;
	}
}
