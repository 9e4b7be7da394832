using UnityEngine;

// The game's bullet: rides beside Bullet_Ray, which flies it, finds the hit and sends ApplyhitC. It holds the
// bullet's range card (mil_H, the elevation for each distance step) and zeroing, and the items fired with it.
// When the bullet ends (a hit, 5 s, out of range) it brings a hit target down and reports the spent bullet.
[System.Serializable]
public class Bullet_Ray_G : MonoBehaviour {
	public float[] mil_H = new float[25];
	public float zeroing;

	public bool item_Superbullet_1_T;
	public bool item_Superbullet_2_T;
	public bool item_Superbullet_3_T;
	public bool item_SuperLuckybullet_T;
	public int lucky_Point;

	public float damage = 10;

	public GameObject gameManager;
	public GameObject gameMission;

	void Start () {
		gameManager = GameObject.Find("GameManager");
		gameMission = GameObject.Find("GameMission");

		if (item_SuperLuckybullet_T) {
			gameManager.GetComponent<GameScores>().lucky_Gold_T = true;
			gameManager.GetComponent<GameScores>().lucky_Point = lucky_Point;
		}
	}

	void OnDestroy () {
		if (!gameMission)
			return;

		GameScores scores = gameManager.GetComponent<GameScores>();
		if (scores.hitC) {
			Target_Hited target = scores.hitC.transform.root.GetComponent<Target_Hited>();
			if (target && !target.isdead && !target.invincible) {
				target.ApplyDamage(damage);
				if (target.healthPoints <= 0) {
					target.isdead = true;
					target.StartCoroutine(target.Action());
				}
			}

			//Super bullets: the hit scores twice, three or four times
			if (item_Superbullet_1_T) scores.SetScores(scores.scores_c);
			if (item_Superbullet_2_T) scores.SetScores(scores.scores_c * 2);
			if (item_Superbullet_3_T) scores.SetScores(scores.scores_c * 3);

			scores.hitC = null;
		}
		if (item_SuperLuckybullet_T)
			scores.lucky_Gold_T = false;

		gameMission.GetComponent<Level_CL>().BulletDestroy(1);
	}
}
