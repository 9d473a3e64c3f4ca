/*
 * Moves a bullet forward at 85 units per second for at most five seconds. A hit on a BOTTLE-tagged
 * collider plays sounds, breaks the bottle apart, removes it after 0.25 s and adds a point through
 * the ScoreManager on the GM-tagged object.
 */
using UnityEngine;

public class Bullet : MonoBehaviour {

	public GameObject SM;
	public GameObject glass;

	void Start () {
		Destroy(gameObject, 5f);
		SM = GameObject.FindGameObjectWithTag("GM");

		glass = GameObject.FindGameObjectWithTag("glass");
	}
	
	void Update () {

		transform.position += transform.forward * Time.deltaTime * 85f;
		
	}

	private void OnTriggerEnter(Collider other)
	{
		if (other.CompareTag("BOTTLE")) {
			// Untag the bottle, so a bullet entering it in the 0.25 s before it goes scores no more.
			other.gameObject.tag = "Untagged";
			// Destroy only takes effect at the end of the frame, so the rest of this block still
			// runs.
			Destroy(gameObject);
			other.GetComponent<AudioSource>().Play();

			for (int i = 0; i < other.transform.childCount; i++)
            {
                Transform childTrans = other.transform.GetChild(i);
                // Each child of a bottle needs a BoxCollider, or this access throws.
                childTrans.gameObject.GetComponent<BoxCollider>().isTrigger = false;
            }

            glass.GetComponent<AudioSource>().Play();

			Destroy(other.gameObject, 0.25f);

			SM.GetComponent<ScoreManager>().AddScore();

		}
		
	}
}
