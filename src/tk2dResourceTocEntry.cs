/*
 * Serializable record of three strings, a resource GUID and an asset name and GUID, each empty by
 * default.
 */
using System;

[Serializable]
public class tk2dResourceTocEntry
{
	public string resourceGUID = string.Empty;
	public string assetName = string.Empty;
	public string assetGUID = string.Empty;
}
