/*
 * Button handlers that reload the current scene, load the scene named loadmenu, or hide the cancel
 * object.
 */
using UnityEngine;

public class restart : MonoBehaviour {

	public GameObject cancel;
	private bool Button_ax_sr = true;

	public void restart_1()
	{
		Application.LoadLevel (Application.loadedLevel);
	}

	public void exit()
	{
		Application.LoadLevel ("loadmenu");
	}

	public void canel_1()
	{
		cancel.SetActive (false);
	}


	
}
