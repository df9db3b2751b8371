using System.Drawing;
using System.Resources;

/// <summary>
/// The program's images, from IconCatalog.resx: the window icon, the button images, and one image
/// for each drive description GetDrives writes.
/// </summary>
internal static class IconCatalog
{
	private static readonly ResourceManager resources = new ResourceManager(typeof(IconCatalog));

	public static ResourceManager Resources()
	{
		return resources;
	}

	public static Icon App()
	{
		return (Icon)resources.GetObject("App");
	}

	public static Image Drive()
	{
		return (Image)resources.GetObject("Drive");
	}

	public static Image Submit()
	{
		return (Image)resources.GetObject("Submit");
	}

	public static Image Stop()
	{
		return (Image)resources.GetObject("Stop");
	}

	public static Image Save()
	{
		return (Image)resources.GetObject("Save");
	}

	public static Image DropDownArrow()
	{
		return (Image)resources.GetObject("DropDownArrow");
	}
}
