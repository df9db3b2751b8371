using System;

sealed class ItemRecord : IDisposable
{
	public DriveKind Kind;
	public string Label;
	public string Path;
	public string Format;
	public string Description;

	public ItemRecord(DriveKind kind, string label, string path, string format, string description)
	{
		Kind = kind;
		Label = label;
		Path = path;
		Format = format;
		Description = description;
	}

	/// <summary>
	/// Only string references are dropped. Kind keeps its value.
	/// </summary>
	public void Dispose()
	{
		Label = null;
		Path = null;
		Format = null;
		Description = null;
	}
}
