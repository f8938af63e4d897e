// Stand-in for an Asset Store menu that can't be had. The host sets CurrentItem in place of a swipe.
using System.Collections.Generic;
using UnityEngine;

public class LevelMenu2D : MonoBehaviour
{
	public static LevelMenu2D I;
	public List<GameObject> itemsList = new();
	public int CurrentItem;

	void Awake()
	{
		I = this;
	}
}
