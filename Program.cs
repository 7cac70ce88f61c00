// Does the engine's part: creates and starts the two scripts, then passes on each typed line.
using System;
using UnityEngine;

var app = new MyAppStart();
if (args.Length > 0) app.appKey = args[0];
var wall = new wall_control { clip_wall = new AudioClip { name = "wall" } };
app.SendMessage("Start");
wall.SendMessage("Start");
for (string line; (line = Console.ReadLine()) != null;) {
	if (line == "wall") wall.wall_on();
	else if (line == "pause" || line == "resume") app.SendMessage("OnApplicationPause", line == "pause");
}
