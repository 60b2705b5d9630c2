using UnityEngine;

// Holds a body's hit points; ApplyDamage takes the damage off them.
public class Status : MonoBehaviour {
	public int hitPoints = 100;

	public void ApplyDamage(int damage, Vector3 force, int variant) {
		hitPoints -= damage;
	}
}
