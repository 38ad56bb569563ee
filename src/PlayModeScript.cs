/*
 * Menu button handlers that store the chosen mode in the profile, then load level 1.
 */
using UnityEngine;

public class PlayModeScript : MonoBehaviour {

	public void OnTimeClick(){
        MApplication.instance.profile.IsRounds = true;
        MainMenu.Instance.LoadLevel(1);
	}

	public void OnSurvivalClick(){
        MApplication.instance.profile.IsRounds = false;
        MainMenu.Instance.LoadLevel(1);
	}
}
