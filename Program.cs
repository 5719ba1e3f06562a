/*
 * Runs the game as a console loop where each input line sets the held keys, advances time 0.1
 * seconds, updates and moves every object, and reports contacts under 2 units.
 */
using UnityEngine;
var bullet = new GameObject ("bullets", new destroyBullet ());
GameObject.scene.Remove (bullet);
var player = new GameObject ("", new Move (), new Fire { BulletPrefab = bullet });
var gem = new collisionGemme { porteHaut = new GameObject (""), porteBas = new GameObject ("") };
new GameObject ("", gem).transform.position = Vector3.forward * 6;
while ((Input.held = System.Console.ReadLine ()) != null) {
	Time.time += Time.deltaTime = 0.1f;
	foreach (var g in GameObject.scene.ToArray ()) {
		g.SendMessage ("Update");
		g.transform.position += g.rigidbody.velocity * Time.deltaTime;
		foreach (var o in GameObject.scene)
			if (o != g && o.collider != null && (o.transform.position - g.transform.position).Length () < 2)
				o.SendMessage ("OnCollisionEnter", new Collision { collider = g.collider });
	}
	// The player, the gem and its two doors always stay in the scene, so subtracting 4 counts the
	// spawned bullets.
	System.Console.WriteLine ($"{player.transform.position:0.#} {GameObject.scene.Count - 4} {gem.porteHaut.transform.position:0.#}");
}
