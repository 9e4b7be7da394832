/*
 * Moves a bullet along its local axes with a forward speed that drops to a floor, a drop that
 * grows over time, and wind drift read from GameManage. Each frame it sphere-casts along the path
 * just covered to find hits on layer 10. A hit spawns markers and an effect, hands the collider
 * and distance to the GameManager object and destroys the bullet; otherwise it goes after 5
 * seconds or past 1000 units from the camera.
 */
using UnityEngine;

[System.Serializable]
public class Bullet_Ray : MonoBehaviour {
	public GameObject hitPoint_Prefab;
	public GameObject hitPoint_Prefab_P_Prefab;
	public GameObject bullet_HitEffect_Prefab;

	public GameObject GameManage_Prefab;
	public GameObject Current_Scores_Prefab;

	public GameObject cam;

	public float Initial_speed = 0;
	public float speed = 896;
	public float speed_i = 200;
	public float speed_s= 835;
	public float speed_i_i = 800;
	public float gravity = -9.81f;
	public float Damp = 0;
	public float Damp_i = 0;
	public float Damp_i_i = 2.35f;

	public int scores_c = 0;

	public float scan = 1f;

	public float windForce;
	public float windDirection;

	public float timefly = 0;
	public float dist = 0;

	public float moveX;
	public float moveY;
	public float moveZ;

	// Use this for initialization
	void Start () {
		Destroy(gameObject, 5);

		cam = GameObject.Find ("Game_Cam");
		GameManage_Prefab = GameObject.Find("GameManager");

		windForce = GameManage_Prefab.GetComponent<GameManage>().windForce;
		windDirection = GameManage_Prefab.GetComponent<GameManage>().windDirection;

		Initial_speed = speed;

		// With defaults Damp_i_i becomes 0.5875; the speeds are divided by scan and stay unchanged
		// at scan 1.
		Damp_i_i = Damp_i_i/4;

		speed_i = speed_i/scan;
		speed_i_i = speed_i_i/scan;

		speed = speed/scan;
	}
	
	// Update is called once per frame
	void Update () {
		timefly = timefly + Time.deltaTime;

		dist = Vector3.Distance (cam.transform.position, transform.position);

		// speed/speed is 1 for nonzero speed, so once speed reaches 835 Damp_i becomes Damp_i_i
		// and Damp then grows 0.5875 per frame until it passes 3500. Speed falls 200 per second
		// from 896 and stops just under 800.
		if (speed <= speed_s)
			Damp_i = speed/speed*Damp_i_i;

		if (Damp <= 3500)
			Damp = Damp + Damp_i;

		if (speed >= speed_i_i)
			speed = speed - speed_i * Time.deltaTime;

		moveZ = speed;
		moveY = gravity * Damp * Time.deltaTime;
		moveX = windForce * windDirection * (timefly - (dist/425));

		// moveY already carries deltaTime, and Translate multiplies the whole vector by deltaTime
		// again.
		transform.Translate (new Vector3(moveX,moveY,moveZ) * Time.deltaTime);

		Vector3 FordwardXRay = transform.TransformDirection(Vector3.forward);
		Vector3 SourceFordwardXRay = transform.position + transform.TransformDirection(Vector3.forward) * -(20);
		float maxDepth = 0.25f;

		RaycastHit hit;

		// The cast starts 20 units behind and reaches 20 forward, covering the stretch just
		// travelled; at 896 units per second and 60 frames per second one frame covers about 15
		// units.
		if(Physics.SphereCast(SourceFordwardXRay, maxDepth, FordwardXRay, out hit, 20, 1 << 10)) {
			GameObject addHitPoint = (GameObject)Instantiate(hitPoint_Prefab, hit.point, Quaternion.FromToRotation(Vector3.up, hit.normal));
			GameObject addHitPoint_P = (GameObject)Instantiate(hitPoint_Prefab_P_Prefab, hit.point, Quaternion.FromToRotation(Vector3.up, hit.normal));
			GameObject addHitEffect = Instantiate(bullet_HitEffect_Prefab, hit.point, transform.rotation) as GameObject;
			
			// Markers are parented to the hit collider so they follow it if it moves.
			addHitPoint.transform.parent = hit.collider.transform;
			addHitPoint_P.transform.parent = hit.collider.transform;

			print ("Hit " + hit.collider + "at" + dist + "M");

			// The collider is stored on GameScores first, then the distance is sent to every
			// component on GameManager with an ApplyhitC method.
			GameManage_Prefab.GetComponent<GameScores>().hitC = hit.collider;
			GameManage_Prefab.SendMessage("ApplyhitC", dist);

			Destroy (addHitEffect, 1.25f);
			Destroy (addHitPoint, 10);
			Destroy (addHitPoint_P, 10);
			Destroy (gameObject);
		}

		Debug.DrawRay(SourceFordwardXRay, FordwardXRay * 20, Color.red);

		if (dist > 1000) {
			Destroy (gameObject);
			Debug.Log ("Outside of Distance !!");
		}
	}
}
