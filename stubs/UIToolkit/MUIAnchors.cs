// Stand-in for the GUI toolkit's anchor enums MUIxAnchor and MUIyAnchor (plain stand-in, not the package), as GUIRelative uses them.

public enum MUIxAnchor
{
	Left,
	Right
}

public enum MUIyAnchor
{
	Top,
	Bottom
}
