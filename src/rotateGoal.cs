using UnityEngine;

public class rotateGoal : MonoBehaviour {

	public float r;
	public bool toMove;
	public float moveMax;
	public float speed = 2;
	private float initPoint;
	private bool dirRight = true;
	// Use this for initialization
	void Start () {
		initPoint = transform.position.z;
	}
	
	// Update is called once per frame
	void Update () {
		// Spins 100 degrees per second about Y whatever the frame rate; at 50 fps that is 2
		// degrees a frame.
		transform.Rotate(Vector3.up * Time.deltaTime*100);
	}
}
