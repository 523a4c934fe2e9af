// Does the engine's part, with OnGUI twice a frame as in the engine.
using System.Numerics;
using UnityEngine;

// Drives a looker and a loader by hand, stepping every half second up to four seconds and printing
// the overlay alpha and the looker's facing at each step.
var looker = new GameObject().AddComponent<ico_lookrotation>();
looker.target = new GameObject().transform;
var overlay = new GameObject().AddComponent<GUITexture>();
var loader = overlay.gameObject.AddComponent<loadlevel>();
loader.load_helps = [new() { name = "hint 0" }, new() { name = "hint 1" }];
loader.SendMessage("Start");
Time.deltaTime = 0.5f;
for (var time = 0.5f; time <= 4; time += Time.deltaTime)
{
	// The target sweeps along x from -6 at 0.5s to 15 at 4s, staying at z 4.
	looker.target.position = new Vector3(6 * time - 9, 0, 4);
	looker.SendMessage("Update");
	loader.SendMessage("Update");
	System.Console.WriteLine($"{time}s alpha {overlay.color.a} facing {looker.transform.forward}");
	loader.SendMessage("OnGUI");
	loader.SendMessage("OnGUI");
}
