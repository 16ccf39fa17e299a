/*
 * A button handler that loads the scene at build index 0.
 */
using UnityEngine;
using UnityEngine.UI;

public class back4 : MonoBehaviour {

	public Button button;
	private bool Button_ax_sr = true;

	public void but_on()
	{
		Application.LoadLevel (0);
	}

}
