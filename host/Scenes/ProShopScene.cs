// Builds the "ProShop" scene: its objects with the real scripts, and the fields that link them.
using System;
using UnityEngine;

public static class ProShopScene
{
	public static void Build()
	{
	}
}
