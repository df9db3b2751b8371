using System;

sealed class ItemRecord : IDisposable
{
	public DriveKind Source;
	public string Name;
	public string Path;
	public string Value;
	public string Description;

	public ItemRecord(DriveKind source, string name, string path, string value, string description)
	{
		Source = source;
		Name = name;
		Path = path;
		Value = value;
		Description = description;
	}

	/// <summary>
	/// Only string references are dropped. Source keeps its value.
	/// </summary>
	public void Dispose()
	{
		Name = null;
		Path = null;
		Value = null;
		Description = null;
	}
}
