using UnityEngine;

public class sennsrl : MonoBehaviour {
    public int xx;
    // Use this for initialization
    void Start()
    {

    }

    // Update is called once per frame
    void Update () {
        xx = PlayerPrefs.GetInt("xx");
        // With xx at 5 and 60 fps, the impulse is about 0.083 per frame.
        GetComponent<Rigidbody2D>().AddForce(new Vector2(xx*Time.deltaTime,0), ForceMode2D.Impulse);
    }
}
