// Plays the engine's part: builds a level and sends the scripts their messages.
using System;
using UnityEngine;

public static class Park
{
	/// <summary>
	/// Objects join a static scene list that is never cleared, so each call adds a fresh set beside
	/// earlier ones, and Find then returns the newest active object of a name.
	/// </summary>
	public static GameObject Scene()
	{
		new GameObject("counter").AddComponent<UISprite>();
		new GameObject("Camera_Control");
		new GameObject("parking_spot2");
		var wheel = new GameObject("Wheely").AddComponent<RotatableGuiItem>();
		var saves = new GameObject("saves").AddComponent<Save_score>();
		var car = new GameObject("car");
		car.AddComponent<Rigidbody>();
		car.AddComponent<CarController>();
		car.AddComponent<CarUserControl>().Steer = wheel;
		car.AddComponent<ParkingSpot>().saves = saves;
		// Time.timeScale is static, and an earlier run can leave it at 0, so each new scene sets
		// it back to 1.
		Time.timeScale = 1;
		car.SendMessage("Awake");
		car.SendMessage("Start");
		return car;
	}

	public static void Main()
	{
		var car = Scene();
		var second = new GameObject("second").AddComponent<Collider>();
		// Wheely's Update adds this to jangle once per frame, giving 15, 30, then 45 degrees over
		// the three frames.
		CrossPlatformInput.axes["Mouse X"] = 15;
		// Frame 1 outside the spot, 2 inside and moving, 3 inside and stopped.
		for (int frame = 1; frame <= 3; frame++)
		{
			CrossPlatformInput.axes["Vertical"] = frame < 3 ? 1 : 0;
			// FixedUpdate, then the trigger, then Update follows the engine's order within a
			// frame.
			car.SendMessage("FixedUpdate");
			if (frame > 1) car.SendMessage("OnTriggerStay", second);
			GameObject.Find("Wheely").SendMessage("Update");
			car.SendMessage("Update");
			Console.WriteLine($"h {car.GetComponent<CarUserControl>().h}, speed {car.GetComponent<Rigidbody>().velocity.magnitude}, parked {car.GetComponent<ParkingSpot>().car_parked}");
		}
	}
}
