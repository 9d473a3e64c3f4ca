using UnityEngine;

public class Drone : MonoBehaviour {

	// Use this for initialization
	void Start () {

        // Every 0.01 s adds 0.025 on x, nominally 2.5 units per second, from 4 s on.
        InvokeRepeating("Movement", 4f, 0.01f);
        Invoke("AudioStart", 4f);
        GetComponent<Animator>().speed = 0.25f;
    }
	
	// Update is called once per frame
	void Update () {

    }

    void Movement()
    {
        transform.position = new Vector3(transform.position.x + 0.025f, transform.position.y, transform.position.z);
    }

    void AudioStart()
    {
        GetComponent<AudioSource>().Play();
    }
}
