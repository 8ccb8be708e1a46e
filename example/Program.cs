// The start: the engine's part, as Unity's player would do it.
using System;
using System.Linq;
using UnityEngine;

new GameObject("Particles", typeof(ParticleSystem));
new GameObject("Map", typeof(LocationMap));
new GameObject("Main Camera", typeof(PinchZoom));
GameObject.Frame();
GameObject.Frame();

var cubes = GameObject.scene.Where(o => o.GetComponent<LocationCube>() != null).ToList();
var colours = cubes.Select(c => c.GetComponent<Renderer>().material.name).Distinct().Order();
Console.WriteLine($"{cubes.Count} cubes from {cubes[0].position} to {cubes[^1].position}: {string.Join(", ", colours)}");

// A line is one frame's touches, each as phase, x and y.
for (string line; (line = Console.ReadLine()) != null;) {
	var words = line.Split(' ', StringSplitOptions.RemoveEmptyEntries);
	Input.touches = Enumerable.Range(0, words.Length / 3).Select(i => new Touch {
		phase = Enum.Parse<TouchPhase>(words[3 * i]),
		position = new Vector2(float.Parse(words[3 * i + 1]), float.Parse(words[3 * i + 2]))
	}).ToArray();
	GameObject.Frame();
	Console.WriteLine($"field of view {Camera.main.fieldOfView}");
}
