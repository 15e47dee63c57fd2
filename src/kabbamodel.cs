/*
 * Switches between a colored model with its one camera and a golden model viewed through one of
 * five cameras, chosen by a string message. SetModel accepts six known names and ignores anything
 * else, which keeps the previous choice. Update applies the matching set of active objects every
 * frame, so once a known name is set, one of the six cameras is on. An unknown value in model,
 * such as one typed in the inspector, leaves every object as it is.
 */
using UnityEngine;

public class kabbamodel : MonoBehaviour {
	public GameObject colorkabba;
	public GameObject colorkabbacam;

	public GameObject goldenkabba;
	public GameObject goldenkabbagroundcam;
	public GameObject goldenkabbanormalcam;
	public GameObject goldenkabbaroofcam;
	public GameObject goldenkabbabirdcam;
	public GameObject goldenkabbaskycam;
	/// <summary>
	/// Update compares this against the same six names that SetModel accepts.
	/// </summary>
	public string model;

	void Start () {
	
	}
	/// <summary>
	/// The comparisons are case-sensitive, so SetModel("Sky") is ignored and the current view
	/// stays.
	/// </summary>
	void SetModel(string str){
		if(str == "ground"){
			model = "ground";
		}else if(str == "normal"){
			model = "normal";
		}else if(str == "roof"){
			model = "roof";
		}else if(str == "bird"){
			model = "bird";
		}else if(str == "sky"){
			model = "sky";
		}else if(str == "color"){
			model = "color";
		}

	}
	void Update () {

// Only this branch turns on colorkabba; each golden branch turns on goldenkabba and one of its
// five cameras, and turns off the others.
if (model == "color"){
			colorkabba.gameObject.SetActive (true);
			colorkabbacam.gameObject.SetActive (true);

			// A new camera needs a SetActive(false) call in every other branch, or it stays on
			// after the view changes.
			goldenkabba.gameObject.SetActive (false);
			goldenkabbagroundcam.gameObject.SetActive (false);
			goldenkabbanormalcam.gameObject.SetActive (false);
			goldenkabbaroofcam.gameObject.SetActive (false);
			goldenkabbabirdcam.gameObject.SetActive (false);
			goldenkabbaskycam.gameObject.SetActive (false);

		}else if(model == "ground"){

			colorkabba.gameObject.SetActive (false);
			colorkabbacam.gameObject.SetActive (false);

			goldenkabba.gameObject.SetActive (true);
			goldenkabbagroundcam.gameObject.SetActive (true);
			goldenkabbanormalcam.gameObject.SetActive (false);
			goldenkabbaroofcam.gameObject.SetActive (false);
			goldenkabbabirdcam.gameObject.SetActive (false);
			goldenkabbaskycam.gameObject.SetActive (false);


		}else if (model == "normal"){
			colorkabba.gameObject.SetActive (false);
			colorkabbacam.gameObject.SetActive (false);
			
			goldenkabba.gameObject.SetActive (true);
			goldenkabbagroundcam.gameObject.SetActive (false);
			goldenkabbanormalcam.gameObject.SetActive (true);
			goldenkabbaroofcam.gameObject.SetActive (false);
			goldenkabbabirdcam.gameObject.SetActive (false);
			goldenkabbaskycam.gameObject.SetActive (false);
		}else if (model == "roof"){
			colorkabba.gameObject.SetActive (false);
			colorkabbacam.gameObject.SetActive (false);
			
			goldenkabba.gameObject.SetActive (true);
			goldenkabbagroundcam.gameObject.SetActive (false);
			goldenkabbanormalcam.gameObject.SetActive (false);
			goldenkabbaroofcam.gameObject.SetActive (true);
			goldenkabbabirdcam.gameObject.SetActive (false);
			goldenkabbaskycam.gameObject.SetActive (false);
		}else if (model == "bird"){
			colorkabba.gameObject.SetActive (false);
			colorkabbacam.gameObject.SetActive (false);
			
			goldenkabba.gameObject.SetActive (true);
			goldenkabbagroundcam.gameObject.SetActive (false);
			goldenkabbanormalcam.gameObject.SetActive (false);
			goldenkabbaroofcam.gameObject.SetActive (false);
			goldenkabbabirdcam.gameObject.SetActive (true);
			goldenkabbaskycam.gameObject.SetActive (false);
		}else if (model == "sky"){
			colorkabba.gameObject.SetActive (false);
			colorkabbacam.gameObject.SetActive (false);
			
			goldenkabba.gameObject.SetActive (true);
			goldenkabbagroundcam.gameObject.SetActive (false);
			goldenkabbanormalcam.gameObject.SetActive (false);
			goldenkabbaroofcam.gameObject.SetActive (false);
			goldenkabbabirdcam.gameObject.SetActive (false);
			// These calls run every frame, so any change made elsewhere to one of these objects is
			// undone on the next Update while model holds a known name.
			goldenkabbaskycam.gameObject.SetActive (true);
		}
		
	}
}
