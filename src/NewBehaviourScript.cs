/*
 * Flies a projectile forward, turning it toward an optional target, and swaps it for an explosion
 * on trigger contact or after a delay, whichever comes first.
 */
using UnityEngine;
using System.Collections;

[System.Serializable]
public partial class NewBehaviourScript : MonoBehaviour {
	public Transform target, explosion;
	public float speed, autoDestroyAfter, homingSensitivity;
	private bool exploded;

	public NewBehaviourScript () {
		homingSensitivity = 0.1f;
	}
	
	public virtual void Start () {
		StartCoroutine(AutoExplode());
	}
	
	public virtual void Update () {
		if (target != null) {
			var direction = target.position - transform.position;
			var direct = Quaternion.LookRotation(direction);
			// Each frame turns only homingSensitivity times frame time of the remaining angle,
			// e.g. 0.1 at 0.02 s is 0.2%.
			transform.rotation = Quaternion.Slerp(transform.rotation, direct, homingSensitivity * Time.deltaTime);
		}
		transform.Translate(0f, 0f, speed * Time.deltaTime, Space.Self);
	}
	
	public virtual void OnTriggerEnter (Collider other) {
		ExplodeSelf();
	}
	
	private void ExplodeSelf () {
		// Both the trigger and the timer reach here; the flag stops a second explosion.
		if (exploded) return;
		exploded = true;
		Instantiate(explosion, transform.position, Quaternion.identity);
		Destroy(gameObject);
	}
	
	private IEnumerator AutoExplode () {
		yield return new WaitForSeconds(autoDestroyAfter);
		ExplodeSelf();
	}
}
