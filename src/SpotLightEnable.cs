/*
 * Each frame, shows or hides the spotlight to match a flag that SetLight sets from a "yes" or
 * other string.
 */
using UnityEngine;

public class SpotLightEnable : MonoBehaviour {
	public GameObject spotlight;
	public bool lighting;


	void SetLight(string str){
		if (str == "yes") {
			lighting = true;	
		} else {
			lighting = false;
		}
	}

	void Update () {

		if (lighting) {
			spotlight.SetActive (true);
		} else {
			spotlight.SetActive (false);
		}
	
	}
}
