/*
 * Works as a hold-to-drive button for two wheel joints: while it is dragged, both motors run at
 * hız and the button grows, and on release both motors stop and it shrinks.
 */
using UnityEngine;

public class fren : MonoBehaviour {
    public WheelJoint2D wheel;
    public WheelJoint2D wheel2;
    public float süre;
    public float hız;
    public float azhız;
    private JointMotor2D jointMotor;
    private JointMotor2D jointMotor2;
    // Use this for initialization
    void Start() {
        // JointMotor2D is a struct, so these copies must be changed and then written back to each
        // wheel's motor to take effect.
        jointMotor = wheel.motor;
        jointMotor2 = wheel2.motor;
    }
    void OnMouseUp()
    {
        jointMotor.motorSpeed = 0;
        wheel.motor = jointMotor;
        jointMotor2.motorSpeed = 0;
        wheel2.motor = jointMotor2;
        transform.localScale = new Vector3(2.1f, 2.1f, 1f);
    }
    void OnMouseDrag()
    {

        jointMotor.motorSpeed = hız;
        wheel.motor = jointMotor;
        jointMotor2.motorSpeed = hız;
        wheel2.motor = jointMotor2;
        Debug.Log("aa");
        transform.localScale = new Vector3(2.3f, 2.3f, 1f);
    }
    // Update is called once per frame
    void Update () {
	
	}
}
