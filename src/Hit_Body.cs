/*
 * Counts hits on this body part and acts only on each third one, damaging the root object's Status
 * if it has one, playing the death animation and audio, running the base handling, then resetting
 * the count.
 */
using UnityEngine;

public class Hit_Body : AS_BulletHiter {
	
	private int hitCount;
	

	public override void OnHit (RaycastHit hit, AS_Bullet bullet) {

		hitCount ++;

		if(hitCount == 3 )
		{
		
		if(RootObject.GetComponent<Status>()){
			Debug.Log(" bulet is =  " + hitCount);
			
			// Integer Random.Range excludes its upper bound, so the last argument is 0 or 1.
			RootObject.GetComponent<Status>().ApplyDamage(bullet.Damage, bullet.transform.forward * bullet.HitForce, Random.Range(0, 2));
			
			
			Destroy(bullet);
				
		}
		
	
		
			
			gameObject.animation.Play("Death");
			
			AddAudio(hit.point);
			

			base.OnHit(hit, bullet);

			Debug.Log ("<color=blue>point checker </color>");

			Debug.Log ("hit name is = " + hit);

			Debug.Log ("hit name is = " + hitCount);
			// Resetting here makes the following three hits trigger the next reaction.
			hitCount = 0;

		}
	
		
	}

}
