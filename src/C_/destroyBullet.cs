using UnityEngine;

public class destroyBullet : MonoBehaviour {

	// Use this for initialization
	float birthTime;
	void Start () {
		birthTime = Time.time;
	}
	
	// Update is called once per frame
	void Update () {
		// Removes the object 5 seconds after Start, measured in scaled game time.
		if (Time.time > birthTime + 5){
			Destroy(gameObject);
		}
	}

}
