using UnityEngine;

public class tenas : MonoBehaviour {
    public GameObject bttn;
	// Use this for initialization
	void Start () {
	
	}
	void OnTriggerEnter2D(Collider2D other){
		// "bttn" shows the button and "bttn1" hides it. The two checks are independent.
		if (other.tag == ("bttn")){
            bttn.SetActive(true);
            Debug.Log("temas");

		}if (other.tag == ("bttn1")){
			bttn.SetActive(false);
            Debug.Log("temas");
        }
	}
	// Update is called once per frame
	void Update () {
	
	}
}
