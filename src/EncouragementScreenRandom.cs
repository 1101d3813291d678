using UnityEngine;

public class EncouragementScreenRandom : MonoBehaviour 
{
    public Texture[] screens;
    private int randScreen = 0;
	// Use this for initialization
	void Start () 
    {
        randScreen = 0;
        // Random.Range with ints excludes the upper bound, giving 0..Length-1; an empty array
        // leaves 0 and fails at indexing.
        randScreen = Mathf.CeilToInt(Random.Range(0, screens.Length));
        
	}
	
	// Update is called once per frame
	void Update () {
	    GetComponent<GUITexture>().texture = screens[randScreen];
	}
}
