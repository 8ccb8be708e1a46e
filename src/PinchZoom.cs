using UnityEngine;

public class PinchZoom : MonoBehaviour {
	private float _touchDist;
	private float _lastDist;

	// Use this for initialization
	void Start () {
	
	}
	
	// Update is called once per frame
	void Update () {
		// Three or more touches are ignored entirely, not treated as a pinch.
		if (Input.touchCount == 2)
		{
			var pointerOne = Input.GetTouch(0);
			var pointerTwo = Input.GetTouch(1);

			// Wait until either finger gives feedback on the screen
			if (pointerOne.phase == TouchPhase.Began || pointerTwo.phase == TouchPhase.Began)
			{
				_lastDist = Vector2.Distance(pointerOne.position, pointerTwo.position);
			}
			
			// Wait until the second finger gives feedback also on the screen
			// TouchPhase.Moved just gives changes of the touch input on the screen after each update
			if (pointerOne.phase == TouchPhase.Moved && pointerTwo.phase == TouchPhase.Moved)
			{
				var currentDist = Vector2.Distance(pointerOne.position, pointerTwo.position);
				// Positive when fingers close in: 200px to 180px gives 20, adding 2 degrees of
				// field of view (zoom out).
				_touchDist = _lastDist - currentDist;
				// Stored each frame so the next delta is per-frame, not since touch start.
				_lastDist = currentDist;

				Camera.main.fieldOfView += _touchDist * 0.1f;
			}
		}
	}
}
