/// <summary>
/// The kinds of drive GetDrives lists, one for each System.IO.DriveType.
/// </summary>
enum DriveKind
{
	Unknown,
	NoRootDirectory,
	Removable,
	Fixed,
	Network,
	CDRom,
	Ram
}
