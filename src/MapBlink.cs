using UnityEngine;
using System.Collections;

public class MapBlink : MonoBehaviour {
	
	private GameObject[] mapIcons;
	private int i;
	private bool setIcons;
	private bool iconsShown;
	
	public GameObject actionCamera;
	
	// Use this for initialization
	void Start () {
		setIcons = false;
		iconsShown = true;
		mapIcons = new GameObject[0];
	}
	
	// Update is called once per frame
	void Update () {
		if (GameManager.isSceneStart == false)
		{
			// The icon list is rebuilt while its length differs from the deer count and the action
			// camera is off. Blinking starts only after that. The tag search finds only shown
			// icons, so a rebuild waits for the shown phase of the blink.
			if (mapIcons.Length != ThrowFood.deers.Count && !actionCamera.camera.enabled && iconsShown)
			{
				mapIcons = new GameObject[ThrowFood.deers.Count];
				i = 0;
				foreach (GameObject iconObject in GameObject.FindGameObjectsWithTag("mapIcon"))
				{
					mapIcons[i] = iconObject;
					i++;
				}
			} else if (setIcons == false)
			{
				StartCoroutine(StartBlink());
				setIcons = true;
			} 
		}

	}
	
	private IEnumerator StartBlink()
	{
		while (true)
		{
			
			
			for (i = 0; i < mapIcons.Length; i++)
			{
				// Icons of dead deer are not shown again. Each cycle shows the icons for 5
				// seconds, then hides them for 4.
				if (mapIcons[i] != null && mapIcons[i].transform.parent.GetComponent<DeerAIScript>().isDead == false)
				{
						mapIcons[i].SetActive(true);
				}
			}
			iconsShown = true;
			yield return new WaitForSeconds(5);
			for (i = 0; i < mapIcons.Length; i++)
			{
				if (mapIcons[i] != null)
				{
						mapIcons[i].SetActive(false);
				}
			}
			iconsShown = false;
			yield return new WaitForSeconds(4);
		}
	}
}
