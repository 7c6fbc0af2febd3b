using UnityEngine;

public class NewBehaviourScript : MonoBehaviour {
    public float Lockedy;
    public float Lockedz;
    public GameObject player; 
    // Update is called once per frame
    void Update () {
        // Only x follows the player; y and z stay fixed at the locked values.
        transform.position = new Vector3(player.transform.position.x, Lockedy, Lockedz);
    }
}
