// Plays the engine's part: builds the scene, then calls LateUpdate each frame.
using System.Numerics;
using UnityEngine;

Camera.main = new GameObject().AddComponent<Camera>();
Camera.main.transform.position = new Vector3(0, 0, -10);
GuiBase.GuiCamera = new GameObject().AddComponent<Camera>();
GuiBase.GuiCamera.transform.position = new Vector3(100, 50, 0);
GameObject enemy = new GameObject();
enemy.transform.position = new Vector3(1, 2, 3);
FollowWorldTarget healthBar = new GameObject().AddComponent<FollowWorldTarget>();
healthBar.target = enemy.transform;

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
    System.Console.WriteLine(name + ": " + (healthBar.gameObject.activeInHierarchy ? healthBar.transform.position.ToString() : "hidden"));
}
