using UnityEngine;
using UnityEngine.Advertisements;

public class xAdShower : MonoBehaviour {

	// Use this for initialization
	void Start () {
	
		// Tried only once at scene start; if the ad is not ready, nothing is shown.
		if (Advertisement.IsReady("defaultZone"))
		{
			Advertisement.Show("defaultZone");
		}
	}
	
	// Update is called once per frame
	void Update () {
	
	}
}
