using UnityEngine;


[RequireComponent(typeof (CarController))]
public class CarUserControl : MonoBehaviour
{
    private CarController car; // the car controller we want to use

	public RotatableGuiItem Steer;
	/// <summary>
	/// Set each physics step from Steer.jangle divided by 60, so an angle of 30 gives 0.5.
	/// </summary>
	public float h;
	public float v;





    private void Awake()
    {
        // get the car controller
        car = GetComponent<CarController>();

    }


    private void FixedUpdate()
    {
        // pass the input to the car!
        h = Steer.jangle/60.0f;
        v = CrossPlatformInput.GetAxis("Vertical");
		car.Move(h, v);
    }
}
