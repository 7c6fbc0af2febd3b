/*
 * Once a collider tagged "tut" stays in this trigger, this object stops being draggable and the
 * three linked objects are hidden.
 */
using UnityEngine;

public class NewBehaviourScript1 : MonoBehaviour {
    public GameObject kod;
    public GameObject q;
    public GameObject qq;
    public GameObject qqq;
	// Use this for initialization
	void Start () {
	
	}
	
    void OnTriggerStay2D(Collider2D other)
    {
        if (other.tag == "tut")
        {
            
            // This removes the tutbırak drag component by its name, so the object no longer
            // follows the mouse.
            Destroy(gameObject.GetComponent("tutbırak"));
            q.SetActive(false);
            qq.SetActive(false);
            qqq.SetActive(false);
        }
    }

	// Update is called once per frame
	void Update () {
	
	}
}
