/*
 * Builds a menu scene, sends it the lifecycle messages and loads the chosen item, then builds a
 * level with a ball, ads, a spinning goal, a copied texture, reflecting water and a camera, and
 * runs 50 frames. After each stage it prints one line, and the tests read those lines. The static
 * scene list holds only the current stage's objects, so Send reaches just those.
 */
using System;
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.Advertisements;
using UnityEngine.UI;

// The engine's part: runs the menu, then a level, and prints what the scripts did.
public static class Program
{
	static List<GameObject> scene;

	static GameObject Add(string name)
	{
		scene.Add(new GameObject(name));
		// Returns the object just added, so callers can chain AddComponent onto it.
		return scene[^1];
	}

	/// <summary>
	/// Every component of every object gets the message in the order the objects were added, so
	/// Awake and Start run in that order too.
	/// </summary>
	static void Send(string methodName) => scene.ForEach(go => go.SendMessage(methodName));

	public static void Main(string[] args)
	{
		// args[0] is used both as a PlayerPrefs key and, at the menu's CurrentItem, as an item
		// index, so it must parse as an int; Run("1", "42") stores 42 under key "1" and selects
		// item 1.
		if(args.Length > 1)
			PlayerPrefs.SetInt(args[0], int.Parse(args[1]));
		scene = new();
		LevelMenu2D levelMenu = Add("LevelMenu").AddComponent<LevelMenu2D>();
		for(int i = 0; i < 4; i++)
			levelMenu.itemsList.Add(Add("Item"));
		xMenu menu = Add("Menu").AddComponent<xMenu>();
		menu.gtScore = Add("Score").AddComponent<Text>();
		Send("Awake");
		Send("Start");
		levelMenu.CurrentItem = int.Parse(args[0]);
		Send("Update");
		menu.loadLevel();
		Console.WriteLine($"{menu.gtScore.text}; scene {Application.loadedLevel}; URL {Application.openedURL}");

		// A new list drops the menu objects from Send, though GameObject.Find can still see them.
		scene = new();
		Transform ball = Add("Ball").transform;
		ball.position = Vector3.up;
		Add("AdShower").AddComponent<xAdShower>();
		Transform goal = Add("Goal").AddComponent<rotateGoal>().transform;
		GameObject flag = Add("Flag");
		flag.AddComponent<Renderer>().material.mainTexture = new();
		Renderer copy = Add("Copy").AddComponent<Renderer>();
		copy.gameObject.AddComponent<testcopytexture>().texGO = flag;
		Transform tile = Add("Tile").AddComponent<WaterTile>().transform;
		tile.position = Vector3.up;
		// The tile is at height 1, under a parent that carries WaterBase and PlanarReflection.
		tile.parent = Add("Water").AddComponent<WaterBase>().transform;
		tile.parent.gameObject.AddComponent<PlanarReflection>();
		Camera camera = Add("Camera").AddComponent<Camera>();
		// With the water at y 1, this camera should be mirrored to y 2·1−5 = −3 and pitch −30.
		camera.transform.position = new(0, 5, 0);
		camera.transform.eulerAngles = new(30, 0, 0);
		xmyad adButton = Add("AdButton").AddComponent<xmyad>();
		Send("Awake");
		Send("Start");
		Console.WriteLine($"Ad {Advertisement.shownZone}; texture copied {copy.material.mainTexture != null}");
		for(int i = 0; i < 50; i++)
		{
			Send("Update");
			Camera.current = camera;
			Send("OnWillRenderObject");
		}
		Transform reflection = GameObject.Find("Reflection Camera").transform;
		Console.WriteLine($"Goal {goal.eulerAngles}; reflection {reflection.position} {reflection.eulerAngles}; depth {camera.depthTextureMode}");
		// The ball goes to the origin, so the next printed position shows whether pressing the
		// button moved it back.
		ball.position = new();
		adButton.onPress();
		Console.WriteLine($"Ad {Advertisement.shownZone}; ball {ball.position}");
	}
}
