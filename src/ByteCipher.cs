internal sealed class ByteCipher
{
	/// <summary>
	/// Scrambles data in place and returns the same array.
	/// </summary>
	public static byte[] Encrypt(byte[] data, byte[] key)
	{
		int num = data.Length;
		int num2 = key.Length;
		int num3 = num2;
		int num4 = 0;
		for (int i = 0; i < num2; i++)
		{
			num3 += key[i];
		}
		for (int j = 0; j < num; j++)
		{
			// Key {1,2}: offset 5, adds 6 then 7, wrapping mod 256; offset then grows by key
			// length.
			data[j] = (byte)(data[j] + (key[num4++] + num3));
			if (num4 == num2)
			{
				num4 = 0;
				num3 += num2;
			}
		}
		return data;
	}

	public static byte[] Decrypt(byte[] data, byte[] key)
	{
		int num = data.Length;
		int num2 = key.Length;
		int num3 = num2;
		int num4 = 0;
		for (int i = 0; i < num2; i++)
		{
			num3 += key[i];
		}
		for (int j = 0; j < num; j++)
		{
			data[j] = (byte)(data[j] - (key[num4++] + num3));
			if (num4 == num2)
			{
				num4 = 0;
				num3 += num2;
			}
		}
		return data;
	}

	public static byte[] Complement(byte[] data)
	{
		int num = data.Length;
		for (int i = 0; i < num; i++)
		{
			data[i] = (byte)(~data[i]);
		}
		return data;
	}
}
