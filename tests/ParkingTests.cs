/*
 * Checks through the scripts that three frames of steering into the spot leave h at 0.5, time
 * stopped and level 0 saved, and that a Water trigger keeps time running while any other trigger
 * stops it.
 */
using UnityEngine;
using Xunit;

public class ParkingTests
{
	[Fact]
	public void WheelSteersCarIntoSpotAndLevelIsSaved()
	{
		Park.Main();
		Assert.Equal(0.5f, GameObject.Find("car").GetComponent<CarUserControl>().h);
		Assert.Equal(0, Time.timeScale);
		Assert.Equal(1, PlayerPrefs.GetInt("level0"));
	}

	[Fact]
	public void TouchingAnythingButWaterFailsLevel()
	{
		var car = Park.Scene();
		car.SendMessage("OnTriggerStay", new GameObject("lake") { tag = "Water" }.AddComponent<Collider>());
		Assert.Equal(1, Time.timeScale);
		car.SendMessage("OnTriggerStay", new GameObject("wall").AddComponent<Collider>());
		Assert.Equal(0, Time.timeScale);
	}
}
