using UnityEngine;

public class LocationCube : MonoBehaviour {
	private GameObject _ParticleObject;
	private ParticleSystem _ParticleSystem;

	// Use this for initialization
	void Start () {

        // Find returns null when no object named "Particles" exists, and the next line would then
        // throw.
        _ParticleObject = GameObject.Find("Particles");
        _ParticleSystem = _ParticleObject.GetComponent(typeof(ParticleSystem)) as ParticleSystem;

        // Randomly define wether this cube is collectable (red) or not (white).
        // 50% chance of being red.
        if (Random.value > 0.5)
        {
            // Resources.Load returns null if the asset is missing, leaving the renderer without a
            // material.
            GetComponent<Renderer>().material = (Material)Resources.Load("Materials/Red");
        }
        else
        {
            GetComponent<Renderer>().material = (Material)Resources.Load("Materials/White");
        }
    }

    // Update is called once per frame
    void Update () {
		
	}
}
