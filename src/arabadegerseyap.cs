/*
 * When a collider tagged "car" stays in this trigger, nesne is shown and the scene named by
 * levelname is loaded.
 */
using UnityEngine;

public class arabadegerseyap : MonoBehaviour {
    public GameObject nesne;
    public string levelname;
    void OnTriggerStay2D(Collider2D other)
    {
        if (other.tag == "car")
        {
            nesne.SetActive(true);
            Application.LoadLevel(levelname);
        }
    }
}
