// Plays the engine's part.
using System.Numerics;
using UnityEngine;

// Sets up a main camera, a GUI camera, an enemy and a health bar whose target is the enemy. It
// then steps five frames through edit mode, deactivation, play mode, a move and closing, and
// prints the bar's position or hidden for each frame.
Camera.main = new GameObject().AddComponent<Camera>();
Camera.main.transform.position = new Vector3(0, 0, -10);
GuiBase.GuiCamera = new GameObject().AddComponent<Camera>();
GuiBase.GuiCamera.transform.position = new Vector3(100, 50, 0);
var enemy = new GameObject();
enemy.transform.position = new Vector3(1, 2, 3);
var healthBar = new GameObject().AddComponent<FollowWorldTarget>();
healthBar.target = enemy.transform;
var sprite = new GameObject();
healthBar.gameObject.children.Add(sprite);

Frame("edit");
enemy.SetActive(false);
Frame("edit, enemy inactive");
Application.isPlaying = true;
Frame("play, enemy inactive");
enemy.SetActive(true);
enemy.transform.position = new Vector3(4, 5, 6);
Frame("play, enemy back");
healthBar.Close();
Frame("closed");

void Frame(string name)
{
    healthBar.SendMessage("LateUpdate");
    // The position prints only while both the bar's object and its sprite child are active;
    // otherwise the frame prints hidden.
    System.Console.WriteLine(name + ": " + (healthBar.gameObject.activeInHierarchy && sprite.activeInHierarchy ? healthBar.transform.position.ToString() : "hidden"));
}
