#:include */*.cs
// Plays the engine: a projectile homes on a target; asserts the hit.
using UnityEngine;
using System.Numerics;

var target = new Transform { position = new Vector3(9, 0, 5) };
var p = new NewBehaviourScript { speed = 5, homingSensitivity = 2, autoDestroyAfter = 3, target = target };
p.Start();
float wait = 0;
while (Transform.scene.Contains(p)) {
	p.Update();
	if (Vector3.Distance(p.position, target.position) < 1) { p.OnTriggerEnter(null); p.OnTriggerEnter(null); }
	else if ((wait -= Time.deltaTime) <= 0 && p.routine.MoveNext()) wait += ((WaitForSeconds)p.routine.Current).seconds;
	System.Console.WriteLine(p.position);
}
System.Diagnostics.Trace.Assert(Transform.scene.Count == 2 && Vector3.Distance(p.position, target.position) < 1);
