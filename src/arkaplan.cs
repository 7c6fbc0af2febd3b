/*
 * Each frame this object is dragged, d moves hız units along its own x axis, regardless of frame
 * time.
 */
using UnityEngine;

public class arkaplan : MonoBehaviour {
    public float hız;
public GameObject d;
	// Use this for initialization
	void Start () {
	
	}
	
	void OnMouseDrag()
    {
        d.transform.Translate(hız, 0, 0);
    }
}
