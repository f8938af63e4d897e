using UnityEngine;

/// <summary>
/// Renders the reflection with a camera of its own, placed where the drawing camera is seen in the water.
/// </summary>
public class PlanarReflection : MonoBehaviour
{
	Camera reflectionCamera;


	public void WaterTileBeingRendered(Transform tr, Camera currentCam)
	{
		if(!reflectionCamera)
		{
			reflectionCamera = new GameObject("Reflection Camera").AddComponent<Camera>();
		}

		Vector3 position = currentCam.transform.position;
		position.y = 2 * tr.position.y - position.y;
		reflectionCamera.transform.position = position;
		Vector3 angles = currentCam.transform.eulerAngles;
		reflectionCamera.transform.eulerAngles = new Vector3(-angles.x, angles.y, angles.z);
		reflectionCamera.Render();
	}
}
