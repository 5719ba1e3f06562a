/*
 * On each left mouse press, spawns a copy of the bullet prefab at this object's position and
 * rotation and pushes it forward.
 */
using UnityEngine;
public class Fire : MonoBehaviour
{

    public GameObject BulletPrefab;
    public GameObject spawnBullet;
    float forceBullet = 1500;

    void Update ()
    {
        if (Input.GetMouseButtonDown (0))
        {
            GameObject Balle = (GameObject)Instantiate (BulletPrefab, transform.position, transform.rotation);
            // The prefab must carry a Rigidbody, and the force of 1500 is applied once along this
            // object's forward axis.
            Balle.rigidbody.AddForce (transform.forward * forceBullet);
        }
    }
}
