using UnityEngine;

/// <summary>
/// Spins the object about its own y axis at 10 degrees per second.
/// </summary>
public class WeaponRotate : MonoBehaviour {
    
// Use this for initialization
void Start () {
	
	}
	
	// Update is called once per frame
	void Update () {
			transform.Rotate(0, Time.deltaTime * 10, 0, Space.Self);	
			
	}
}
