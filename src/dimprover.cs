/*
 * Applies, at scene start, the colour that dimcolor saved for the current vehicle and wheel names
 * to the dim material.
 */
using UnityEngine;

public class dimprover : MonoBehaviour {
	public Material dim;

	void Start () {
		ColorGO1 ();
		Debug.Log ("Прочитал");
	}

	private void ColorGO1()
	{

		string save_1 = PlayerPrefs.GetString(GameObject.FindObjectOfType<VehicleParent>().transform.name +
			GameObject.FindObjectOfType<wheel>().transform.name + "Color");
		// Nothing saved yet: the material keeps its colour.
		if (save_1 == string.Empty)
			return;
		save_1 = save_1.Replace ("RGBA(", string.Empty);
		save_1 = save_1.Replace (")", string.Empty);

		string[] temp_1 = save_1.Split (","[0]);
		Color tempColor_1 = Color.black;
		for (int i = 0; i < 4; i++) {
			// Leading spaces left by the split, as in " 0.000", are accepted by float.Parse.
			tempColor_1 [i] = float.Parse (temp_1 [i]);
		}
		dim.color = tempColor_1;

	}
}
