using UnityEngine;

/// <summary>
/// Above Low the water blends its edges against the scene, so it needs depth from the camera.
/// </summary>
public class WaterBase : MonoBehaviour
{
	public WaterQuality waterQuality = WaterQuality.High;


	public void WaterTileBeingRendered(Transform tr, Camera currentCam)
	{
		if(waterQuality > WaterQuality.Low)
		{
			currentCam.depthTextureMode |= DepthTextureMode.Depth;
		}
	}
}
