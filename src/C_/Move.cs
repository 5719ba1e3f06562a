/*
 * Each frame moves the object steadily along its local back axis, with Q and D adding sideways
 * motion.
 */
using UnityEngine;
public class Move : MonoBehaviour {
    public float speed = 5.0f;

    void Update (){
        // Multiplying by deltaTime makes speed units per second, whatever the frame rate.
        transform.Translate (-Vector3.forward * Time.deltaTime * speed);
        if (Input.GetKey (KeyCode.Q))
        {
            transform.Translate (Vector3.right * Time.deltaTime * speed);
        }
        if (Input.GetKey (KeyCode.D))
        {
            transform.Translate (Vector3.left * Time.deltaTime * speed);
        }
    }
}
