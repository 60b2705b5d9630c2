// A small replacement for the shooting asset's bullet classes: only what Hit_Body uses.
using UnityEngine;

public class AS_BulletHiter : MonoBehaviour {
	public GameObject RootObject;

	public virtual void OnHit(RaycastHit hit, AS_Bullet bullet) {
	}

	// The sound is engine work: this logs where it plays.
	public void AddAudio(Vector3 point) {
		Debug.Log("hit sound at " + point);
	}
}

public class AS_Bullet : MonoBehaviour {
	public int Damage;
	public float HitForce;
}
