using UnityEngine;

public class dem : MonoBehaviour {

	// Update is called once per frame
	void Update () {
        // Resets rotation every frame, so this object stays upright.
        transform.eulerAngles = new Vector3(0, 0, 0);
	}
}
