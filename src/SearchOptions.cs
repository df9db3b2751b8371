internal sealed class SearchOptions : System.IDisposable
{
	public string Label;

	public bool IsEnabled;

	public bool IsLoaded;

	public bool IsDirty;

	public bool IsHidden;

	public string[] Items;

	public string[] Tags;

	/// <summary>
	/// Only drops references; flags keep their values after disposal.
	/// </summary>
	public void Dispose()
	{
		this.Label = null;
		this.Items = null;
		this.Tags = null;
	}
}
