/*
 * Once a collider tagged bullets hits this object, every later frame slides both door objects
 * backward at three units per second and removes this collider.
 */
using UnityEngine;

public class collisionGemme : MonoBehaviour {

	public GameObject porteBas;
	public GameObject porteHaut;

	bool touche;

	void Start () {
	
	}
	
	// Update is called once per frame
	void Update () {

		if (touche) {
						porteHaut.transform.Translate (Vector3.back * Time.deltaTime * 3);
						porteBas.transform.Translate (Vector3.back * Time.deltaTime * 3);
						Destroy (gameObject.collider);
				}
	}

	void OnCollisionEnter (Collision collision)
	{

				Debug.Log (collision.collider.tag);

				if (collision.collider.tag == "bullets") {
						Debug.Log ("touche serrure");
						// This flag is never cleared, so the sliding never stops.
						touche = true;
				}
		}
}
