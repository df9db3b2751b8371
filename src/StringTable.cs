// STAND-IN. The program hides its own strings behind numeric ids; by this project's rule none is
// decoded and no plain text is put in their place. Get returns the id's decimal text, so every
// hidden string stays a distinct placeholder.
internal static class StringTable
{
	public static string Get(int id)
	{
		return id.ToString(System.Globalization.CultureInfo.InvariantCulture);
	}
}
