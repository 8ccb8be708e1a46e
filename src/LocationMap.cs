using UnityEngine;

public class LocationMap : MonoBehaviour {
	private Object _Cube;

	// Use this for initialization
	void Start () {
        _Cube = Resources.Load("Prefabs/Cube");

        for (int x = -11; x <= 11; x++)
        {
            for (int y = -11; y <= 11; y++)
            {
                Instantiate(_Cube, new Vector3(x, y, 0), Quaternion.identity);
            }
        }

    }

    // Update is called once per frame
    void Update () {
		

	}
}
