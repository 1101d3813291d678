/*
 * Removes a stuck arrow after 150 physics steps. If the arrow hangs under a root named with Deer,
 * the count only advances while that deer lives and the action camera is off.
 */
using UnityEngine;

public class StuckedArrowScript : MonoBehaviour 
{
	private int stuckCounter;
	// Use this for initialization
	void Start () {
		stuckCounter = 0;
	}
	
	void FixedUpdate () 
	{
		if(gameObject.transform.root.gameObject.name.Contains("Deer"))
		{
			if(!gameObject.transform.root.gameObject.GetComponent<DeerAIScript>().isDead && !GameObject.Find("AS_ActionCamera").camera.enabled)
			{
				
				stuckCounter++;
				if(stuckCounter==150)
				{
					stuckCounter =0;
					// Destroy is deferred to the frame's end, so the following line still reaches
					// the deer.
					Destroy(this.gameObject);
					gameObject.transform.root.gameObject.GetComponent<DeerAIScript>().arrowStuck =false;
					
				}					
			}
		}
		else
		{
			stuckCounter++;
				if(stuckCounter==150)
				{
					stuckCounter =0;
					Destroy(this.gameObject);
				}
		}
	}
}
