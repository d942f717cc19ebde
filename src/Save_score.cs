using UnityEngine;

public class Save_score : MonoBehaviour {

	public bool people_on;
	public bool level_failed;

	// Records the loaded level as passed.
	public void save_progress () {
		PlayerPrefs.SetInt("level" + Application.loadedLevel, 1);
	}
}
