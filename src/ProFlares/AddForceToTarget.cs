/*
 * Each physics step pulls the rigidbody toward target with a force of force × 0.01 × distance
 * squared.
 */
using UnityEngine;

namespace ProFlares
{	
	public class AddForceToTarget : MonoBehaviour 
	{
		public Transform target;
		public float force;
		public ForceMode mode;
		
		void FixedUpdate () 
		{
			float distance = Vector3.Distance(transform.position, target.position) * 0.01f;
			Vector3 offset = target.position - transform.position;
			rigidbody.AddForce(offset * (force * distance), mode);
		}
	}
}
