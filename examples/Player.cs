// Plays the Unity engine's part for the scripts; type one line a frame: the Horizontal and Vertical axes, such as 1 0.
using UnityEngine;

var camera = Camera.main = new Camera();
camera.transform.position = new Vector3(0, 8, 0);
var fly = new FlyCam { transform = camera.transform, minvec = new Vector3(-9, 0, -9), maxvec = new Vector3(9, 5, 9) };
var shaker = new CVibrator { ShakeLimit = new Vector3(10, 0, 5), ShakeSpeed = 20, maxDistance = 9 };
fly.SendMessage("Start");
shaker.SendMessage("Start");
fly.SendMessage("OnDrawGizmosSelected");
// End of input stops the loop.
while (Console.ReadLine() is string line) {
    var axis = line.Split(' ', StringSplitOptions.RemoveEmptyEntries);
    // Fewer than two numbers on a line throws and ends the run.
    Input.axes["Horizontal"] = float.Parse(axis[0]);
    Input.axes["Vertical"] = float.Parse(axis[1]);
    fly.SendMessage("Update");
    shaker.SendMessage("Update");
    Console.WriteLine($"camera {camera.transform.position} shake {shaker.transform.eulerAngles}");
    // Each frame advances game time by a tenth of a second.
    Time.time += 0.1f;
}
