// Builds the "Logo&SponsorPage" scene: its objects with the real scripts, and the fields that link them.
using System;
using UnityEngine;

public static class LogoSponsorPageScene
{
	public static void Build()
	{
	}
}
