using UnityEngine;

public class xdüzlemi : MonoBehaviour {
    public float hiz;
	// Use this for initialization
	void Start () {
	
	}
	
	// Update is called once per frame
	void Update () {
        // Moves hiz units per second along the local x axis.
        transform.Translate(hiz*Time.deltaTime,0,0);
	}
}
