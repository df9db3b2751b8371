using System;

public sealed class StatusEventArgs : EventArgs
{
	public bool IsSuccessful;
	public string Message;
	public bool IsCancelled;

	/// <summary>
	/// By default the status is neither success nor cancelled, with an empty message.
	/// </summary>
	public StatusEventArgs()
	{
		IsSuccessful = false;
		Message = string.Empty;
		IsCancelled = false;
	}
}
