/*
 * Ends a parking level as either a saved win or a failure. Trigger callbacks set second_parked
 * while inside the collider named "second"; any other collider not tagged collide_with fails the
 * level. Update finishes the win once the car slows below 1. Both endings hide camera control, the
 * second spot and the wheel, load an interstitial ad, spawn the housead prefab and freeze time.
 */
using UnityEngine;

public class ParkingSpot : MonoBehaviour {

	public bool first_parked;
	public bool second_parked;
	public Save_score saves;
	public bool car_parked;

	public GameObject wheel_obj;

	public GameObject people;

	public  float targetTime = 3.0f;
	public  string collide_with = "Water";

	private GameObject UI_target;
	private GameObject ps1;
	private GameObject ps2;

	public UISprite yourSprite;

	// Use this for initialization
	void Start () {

		// Update requires people_on to be true before it can finish a win.
		saves.people_on = true;
		UI_target = GameObject.Find("counter");
		
		yourSprite = UI_target.GetComponent<UISprite>();
		
		yourSprite.spriteName = "NONE";

	}
	
	// Update is called once per frame
	void Update () {

		// car_parked makes the win path run only once, and level_failed blocks a win after a
		// crash.
		if(second_parked == true && car_parked == false && saves.people_on == true && saves.level_failed == false)
		{
			if (rigidbody.velocity.magnitude < 1.0f)
			{
				
				GameObject.Find("Camera_Control").SetActive(false);

				AdmobAd.Instance().Init("YOUR_ADMOB_AD_UNIT_ID");
						AdmobAd.Instance().LoadInterstitialAd();

						ps2 = GameObject.Find("parking_spot2");
						ps2.SetActive(false);

						wheel_obj = GameObject.Find("Wheely");
						wheel_obj.SetActive(false);

						Instantiate(Resources.Load("housead"));
						Time.timeScale = 0;

				car_parked = true;
				saves.save_progress();


			}

		}
	}

	void OnTriggerStay(Collider other)
	{

			if(other.name == "second")
			{
				second_parked = true;
			}
			else if(other.tag != collide_with && saves.level_failed == false)
			{
				



				GameObject.Find("Camera_Control").SetActive(false);

				// Set first, so later OnTriggerStay calls skip the failure path.
				saves.level_failed = true;
				AdmobAd.Instance().Init("YOUR_ADMOB_AD_UNIT_ID");
						AdmobAd.Instance().LoadInterstitialAd();

						ps2 = GameObject.Find("parking_spot2");
						ps2.SetActive(false);

						wheel_obj = GameObject.Find("Wheely");
						wheel_obj.SetActive(false);

						Instantiate(Resources.Load("housead"));
						Time.timeScale = 0;

			}

	}

	void OnTriggerExit(Collider other)
	{
			// Leaving clears the flag, so the car must stop while still inside.
			if(other.name == "second")
			{
				second_parked = false;
			}
		
	}






	void OnGUI()
	{
	}





}
