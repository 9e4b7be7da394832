/*
 * Flies an arrow pushed by wind read from the scene object named "Wind", turns it to face its
 * velocity, and on impact removes its Rigidbody and, for targets with a Rigidbody, parents it to
 * what it hit.
 */
using UnityEngine;

[System.Serializable]
public class Arrow : MonoBehaviour {
	public Wind windScript;
	public float Weight = .5f;
	public float windInfluence;
	bool Stuck;
	bool Added;
	public GameObject metalSpark;
	
	void Start () {
		windScript = (Wind)GameObject.Find("Wind").GetComponent("Wind");
		rigidbody.mass = Weight;
	}
	
	void Update () {
		if(!Stuck) {
			// Wind push scales inversely with Weight: windSpeed 2 gives 4 at Weight 0.5 and 0.2 at
			// Weight 10. Weight reaches the Rigidbody mass only in Start.
			windInfluence = windScript.windSpeed/Weight;
			rigidbody.AddForce(windScript.windDirection * windInfluence);
			Vector3 vel = rigidbody.velocity;
			vel.y = 0;
			if(vel.magnitude > 0.1f) {
				transform.rotation = Quaternion.LookRotation (rigidbody.velocity.normalized, Vector3.up);
			}
		} else {
			// Once stuck, the component disables itself so Update stops running.
			enabled = false;
		}
	}
	
	void OnCollisionEnter (Collision col) {
		if (!Stuck) {
			if (col.transform.tag == "Untagged") {
				Destroy(rigidbody);
				Stuck = true;
			}
			if (col.rigidbody) {
				Destroy(rigidbody);
				Transform hitObject = col.transform;
				transform.parent = hitObject;
				Stuck = true;
			}
			if (col.transform.tag == "Player") {
				Destroy(gameObject);
			}
			if (col.transform.tag == "Metal") {
				Quaternion rot = Quaternion.Euler (0, 180, 0);
				Instantiate(metalSpark, transform.position, rot);
				Weight = 10;
			}
		}
	}
}
