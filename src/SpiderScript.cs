/*
 * Moves this object back and forth vertically between its starting height and endPosition.y,
 * pitching it to face the travel direction. Both checks run every frame, so a direction's else
 * branch also re-applies the opposite flags and rotation, keeping the pair consistent.
 */
using UnityEngine;

public class SpiderScript : MonoBehaviour {

	public Vector3 endPosition;

	private Vector3 startPosition;
	public bool moveDown;
	public bool moveUp;

	// Use this for initialization
	void Start () {
		startPosition = transform.position;
	}

	// Update is called once per frame
	void Update () {

		if(transform.position.y <= endPosition.y && moveUp)
		{
			transform.Translate(Vector3.forward  * Time.deltaTime);
		}else
		{
			moveUp = false;
			moveDown = true;
			Vector3 t = transform.rotation.eulerAngles;
			t.x = 90;
			t.y = -180;
			t.z = 0;
			transform.rotation =  Quaternion.Euler(t);
		}
		// When moving down, this continues until the object drops below its start height; the else
		// branch then pitches it to -90 and resumes upward travel.
		if(transform.position.y >= startPosition.y && moveDown)
		{
			transform.Translate(Vector3.forward  * Time.deltaTime);
		}else
		{
			moveUp = true;
			moveDown = false;
			Vector3 t = transform.rotation.eulerAngles;
			t.x = -90;
			t.y = 0;
			t.z = 0;
			transform.rotation =  Quaternion.Euler(t);
		}
	}
}
