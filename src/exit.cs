/*
 * Swaps from the UI object to convas2 when a collider tagged con enters the trigger; restart loads
 * the scene named loadmenu.
 */
using UnityEngine;
using UnityEngine.UI;

public class exit : MonoBehaviour {
	public GameObject convas2;
	public GameObject UI;
	private bool Button_ax_sr = true;
	

	public void OnTriggerEnter (Collider other)
	{
		if (other.tag == "con")
			{
			convas2.SetActive (true);
			UI.SetActive (false);
			} 
	}

	public void restart()
	{
		Application.LoadLevel("loadmenu");
	}
}
