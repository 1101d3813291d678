/*
 * Shows GameManager.deerKilled on this object's GUITexture, and each frame sets the texture to the
 * numbers entry at that count.
 */
using UnityEngine;

public class NumberUI : MonoBehaviour {

	private GUITexture NumberTexture;
	public Texture[] numbers;
	
	void Start()
	{
		if (NumberTexture == null) 
		{
			NumberTexture = transform.GetComponent<GUITexture>();
		}
	}
	void Update () 
	{
		if(numbers != null)
		{
			// Only counts 0 to 4 choose a texture. Any other count leaves the texture set last.
			if(GameManager.deerKilled==0)
			{
				transform.GetComponent<GUITexture>().texture = numbers[0];
			}
			
			if(GameManager.deerKilled==1)
			{
				transform.GetComponent<GUITexture>().texture = numbers[1];
			}
			
			if(GameManager.deerKilled==2)
			{
				transform.GetComponent<GUITexture>().texture = numbers[2];
			}
			
			if(GameManager.deerKilled==3)
			{
				transform.GetComponent<GUITexture>().texture = numbers[3];
			}
			
			if(GameManager.deerKilled==4)
			{
				transform.GetComponent<GUITexture>().texture = numbers[4];
			}
		}

	}
}
