using UnityEngine;
using System.Collections;

/// <summary>
/// Swaps the button texture while it is pressed and restores it afterwards.
/// </summary>
public class MouseDown : MonoBehaviour {
	
	public Texture originalTexture;
	public Texture tapTexture;

	// Use this for initialization
	void Start () {
		
		transform.GetComponent<GUITexture>().texture = originalTexture;
	}
	
	void OnMouseDown()
	{
		transform.GetComponent<GUITexture>().texture = tapTexture;
		
		// Rebuilds the inset with the same values, so the rectangle does not change.
		Rect temp = new Rect(transform.GetComponent<GUITexture>().pixelInset.x,transform.GetComponent<GUITexture>().pixelInset.y,transform.GetComponent<GUITexture>().pixelInset.width,transform.GetComponent<GUITexture>().pixelInset.height);
		transform.GetComponent<GUITexture>().pixelInset = temp;
		
		// Restores the original texture after 2 s even if the button is still held. The restores
		// still waiting from earlier presses and releases are cancelled first.
		StopAllCoroutines();
		StartCoroutine(ChangeTexture(2.0f));
	}
	
	void OnMouseUp()
	{
		transform.GetComponent<GUITexture>().texture = originalTexture;
		
		Rect temp = new Rect(transform.GetComponent<GUITexture>().pixelInset.x,transform.GetComponent<GUITexture>().pixelInset.y,transform.GetComponent<GUITexture>().pixelInset.width,transform.GetComponent<GUITexture>().pixelInset.height);
		transform.GetComponent<GUITexture>().pixelInset = temp;
		
		// Each press and release starts its own coroutine; the next press cancels it.
		StartCoroutine(ChangeTexture(2.0f));
	}
	
	IEnumerator ChangeTexture(float time)
	{
		yield return new WaitForSeconds(time);
		
		transform.GetComponent<GUITexture>().texture = originalTexture;
	}
}
