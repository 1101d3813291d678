using UnityEngine;

public class EncouragementTopBarScript : MonoBehaviour {

	public Texture levelFailedTexture;
	public Texture levelCompleteTexture;

	// Use this for initialization
	void Start () {
	
	}
	
	// Update is called once per frame
	void Update () {
		// Checked before failure, so the win banner takes priority if both flags are set.
		if(EncouragementScreenScript.isLevelUp){
			GetComponent<GUITexture>().texture=levelCompleteTexture;
		}
		else if (EncouragementScreenScript.isLevelFailed){
			GetComponent<GUITexture>().texture=levelFailedTexture;
		}

	}
}
