/*
 * While this button is dragged, both wheel motors run at hız, the wind object shows, the camera
 * zooms in slightly and xx becomes 5. Releasing it sets the motors to azhız, hides the wind, zooms
 * back out and sets xx to 0.
 */
using UnityEngine;

public class goyukle : MonoBehaviour {
    public int xx;
    public GameObject rüzgar;
    public Camera kamera;
    public WheelJoint2D wheel;
    public WheelJoint2D wheel2;
    public float süre;
    public float hız;
    public float azhız;
    private JointMotor2D jointMotor;
    private JointMotor2D jointMotor2;
    void Start()
    {
        jointMotor = wheel.motor;
        jointMotor2 = wheel2.motor;
    }
    void OnMouseDrag()
    {
        rüzgar.SetActive(true);
        kamera.orthographicSize = 4.03f;
        jointMotor.motorSpeed = hız;
        wheel.motor = jointMotor;
        jointMotor2.motorSpeed = hız;
        wheel2.motor = jointMotor2;
        xx = 5;
        transform.localScale = new Vector3(2.7f, 2.7f, 1f);
    }
    void OnMouseUp()
    {
        rüzgar.SetActive(false);
        kamera.orthographicSize = 4.22f;
        jointMotor.motorSpeed = azhız;
        wheel.motor = jointMotor;
        jointMotor2.motorSpeed = azhız;
        wheel2.motor = jointMotor2;
        xx = 0;
        transform.localScale = new Vector3(2.5f, 2.5f, 1f);
    }

    // Update is called once per frame
    void Update () {
        // Saving xx every frame lets sennsrl read it back and push its rigidbody sideways by xx
        // times the frame time.
        PlayerPrefs.SetInt("xx",xx);
        PlayerPrefs.Save();
	}
}
