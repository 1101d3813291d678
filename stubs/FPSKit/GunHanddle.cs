// Stand-in for the FPS kit's GunHanddle (plain stand-in, not the package): holds the guns; Zoom toggles the aim; Shoot hits what the player aims at.
using UnityEngine;

public class GunHanddle : MonoBehaviour
{
	public Gun[] Guns;
	public int GunIndex;

	public Gun CurrentGun
	{
		get { return Guns[GunIndex]; }
	}

	// What the player aims at: the object of the last tap that was not on a button (the shoot button's own tap is not aim).
	static GameObject aimedAt;

	public GunHanddle()
	{
		UnityPlayer.TapBegan -= OnTapBegan;
		UnityPlayer.TapBegan += OnTapBegan;
	}

	static void OnTapBegan(GameObject go)
	{
		if (go != null && EasyButton.On(go) == null)
		{
			aimedAt = go;
		}
	}

	public void Zoom()
	{
		CurrentGun.Zooming = !CurrentGun.Zooming;
	}

	// The arrow hits the aimed object if it is still there and shown: a copy of the gun's projectile (if it has one) is left
	// stuck in it, and its scripts get OnHit (none need to have it).
	public void Shoot()
	{
		if (aimedAt != null && aimedAt.activeInHierarchy)
		{
			if (CurrentGun.Projectile != null)
			{
				GameObject stuck = (GameObject)Instantiate(CurrentGun.Projectile, aimedAt.transform.position, aimedAt.transform.rotation);
				stuck.transform.parent = aimedAt.transform;
				stuck.SetActive(true);
			}
			aimedAt.SendMessage("OnHit", SendMessageOptions.DontRequireReceiver);
		}
	}
}
