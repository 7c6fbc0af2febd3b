using UnityEngine;

public class köprü : MonoBehaviour {
    public GameObject bttn;
	void OnTriggerEnter2D(Collider2D other){
		if (other.tag == ("köprü")){
			// Hides bttn when köprü enters. Nothing here shows it again.
			bttn.SetActive(false);
		}
	}
	
	// Update is called once per frame
	void Update () {
		
	}
}
