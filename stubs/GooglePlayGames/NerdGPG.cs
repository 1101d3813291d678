// Stand-in for the Google Play Games plugin's NerdGPG (sign-in and cloud-save service, not rebuilt): nothing is loaded from the cloud;
// a load prints what it was asked and what it answered ("[google] ...").
using UnityEngine;

public class NerdGPG
{
	static NerdGPG instance;

	public bool haveLoadedAc;

	public static NerdGPG Instance()
	{
		if (instance == null)
		{
			instance = new NerdGPG();
		}
		return instance;
	}

	// No cloud save is ever loaded here, so every key holds no data.
	public byte[] getKeyLoadedData(int key)
	{
		UnityPlayer.Print("[google] getKeyLoadedData " + key + ": no data");
		return new byte[0];
	}
}
