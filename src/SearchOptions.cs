internal sealed class SearchOptions : System.IDisposable
{
	public string Query;

	public bool MatchFileNames;

	public bool ShowFileSize;

	public bool UseRegex;

	public bool MatchContent;

	public string[] Words;

	public string[] Splitting_Chars;

	public bool Case_Sensitive;

	public bool Exact_Match;

	public bool Strict_Sequence;

	public bool Full_Sequence;

	/// <summary>
	/// Query is the whole query, a folder followed by the term after its last separator. The
	/// flags are the Name, File Size, Regex and File(s) boxes in that order. Words are the term's
	/// words in lower case, for a search that ignores case.
	/// </summary>
	public SearchOptions(string query, bool fileNames, bool fileSize, bool regex, bool content)
	{
		this.Query = query;
		this.MatchFileNames = fileNames;
		this.ShowFileSize = fileSize;
		this.UseRegex = regex;
		this.MatchContent = content;
		this.Splitting_Chars = new string[] { " ", "\t", "\r", "\n", ",", ".", ";", ":", "!", "?", "(", ")", "\"", "'" };
		string term = query.Substring(query.LastIndexOf(AppLauncher.PathSeparator) + 1);
		this.Words = term.ToLower().Split(this.Splitting_Chars, System.StringSplitOptions.RemoveEmptyEntries);
	}

	/// <summary>
	/// Only drops references; flags keep their values after disposal.
	/// </summary>
	public void Dispose()
	{
		this.Query = null;
		this.Words = null;
		this.Splitting_Chars = null;
	}
}
