/*
 * Remembers where the Ball object starts, and on press shows a rewarded ad when one is ready and
 * puts the ball back there.
 */
using UnityEngine;
using UnityEngine.Advertisements;

public class xmyad : MonoBehaviour {
	GameObject theBall;
	Vector3 theBallPos;
	// Use this for initialization
	void Start () {
		theBall = GameObject.Find("Ball");


		if(theBall != null)
		{
			theBallPos = theBall.transform.position;
				}
				}
			

	
	public void clickad()
	{


		if (Advertisement.IsReady("rewardedVideoZone"))
		{
			Advertisement.Show("rewardedVideoZone");

			theBall.transform.position = theBallPos;	
		}
	}
	void Update () {
	
	}

	public virtual void onPress()
	{
		clickad();
	}
}
