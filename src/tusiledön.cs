/*
 * While this button is held, d and d1 rotate about z at hız and hız2 degrees per second and the
 * button grows. Releasing it restores the button's size.
 */
using UnityEngine;

public class tusiledön : MonoBehaviour {
    public float hız;
    public float hız2;
    public GameObject d;
    public GameObject d1;
	// Use this for initialization
	void Start () {
	
	}
	void OnMouseUp()
    {
        transform.localScale = new Vector3(0.15f,0.15f,1);
    }
	void OnMouseDrag()
    {
        transform.localScale = new Vector3(0.17f, 0.17f, 1);
        d.transform.Rotate(0, 0, hız * Time.deltaTime);
        d1.transform.Rotate(0, 0, hız2 * Time.deltaTime);
    }
}
