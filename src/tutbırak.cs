/*
 * Lets the player drag this object with the mouse at its current depth and shows qqq once dragging
 * begins.
 */
using UnityEngine;

public class tutbırak : MonoBehaviour {
    private Vector3 screenPoint;
    private Vector3 offset;
public GameObject qqq;
    void OnMouseDown()
    {
        screenPoint = Camera.main.WorldToScreenPoint(gameObject.transform.position);
        // Storing this offset keeps the grabbed point under the cursor instead of snapping the
        // object's centre to it.
        offset = gameObject.transform.position - Camera.main.ScreenToWorldPoint(new Vector3(Input.mousePosition.x,Input.mousePosition.y, screenPoint.z));
    }
    void OnMouseDrag()
    {
        
        qqq.SetActive(true);
        transform.position = Camera.main.ScreenToWorldPoint(new Vector3(Input.mousePosition.x, Input.mousePosition.y, screenPoint.z)) + offset;
    }
}
