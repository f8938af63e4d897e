using UnityEngine;

public class testcopytexture : MonoBehaviour {
	public GameObject texGO;

	
	// Use this for initialization
	void Start () {
		// Copies texGO's texture once at start. texGO must be assigned and have a renderer.
		renderer.material.mainTexture =  texGO.renderer.material.mainTexture;
	}
	
	// Update is called once per frame
	void Update () {
	
	}
}
