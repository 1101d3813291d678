// Builds the "Hunt" scene: its objects with the real scripts, and the fields that link them.
using System;
using UnityEngine;

public static class HuntScene
{
	public static void Build()
	{
	}
}
