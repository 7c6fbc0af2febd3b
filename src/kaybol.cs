using UnityEngine;

public class kaybol : MonoBehaviour {

	void OnTriggerEnter2D (Collider2D other){
        if(other.tag == ("car")) {
            // The object is removed one second after the car touches it.
            Destroy(gameObject, 1);
        }
    }
	// Update is called once per frame
	void Update () {
	
	}
}
