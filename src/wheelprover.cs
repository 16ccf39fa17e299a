/*
 * At scene start, applies the colour that wheelcolor saved under the VehicleParent name, wheel
 * name and Colors key to the ojjs material, so the wheel shows the chosen colour without the
 * picker buttons.
 */
using UnityEngine;

public class wheelprover : MonoBehaviour {

	public Material ojjs;

	void Start () {
		ColorGOs ();
		Debug.Log ("Прочитал");
	}

	private void ColorGOs()
	{
		
		string save_1 = PlayerPrefs.GetString(GameObject.FindObjectOfType<VehicleParent>().transform.name +
		                                      GameObject.FindObjectOfType<wheel>().transform.name + "Colors");
		// Nothing saved yet: the material keeps its colour.
		if (save_1 == string.Empty)
			return;
		save_1 = save_1.Replace ("RGBA(", string.Empty);
		save_1 = save_1.Replace (")", string.Empty);
		
		string[] temp_1 = save_1.Split (","[0]);
		Color tempColor_1 = Color.black;
		for (int i = 0; i < 4; i++) {
			tempColor_1[i] = float.Parse(temp_1[i]);
		}
		ojjs.color = tempColor_1;
	}
}
