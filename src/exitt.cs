/*
 * Clicking this object's collider quits the application, which has no effect inside the editor.
 */
using UnityEngine;

public class exitt : MonoBehaviour {

	void OnMouseDown(){
        Application.Quit();
    }
	void Update () {
	
	}
}
