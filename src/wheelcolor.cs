/*
 * Works like the dim colour picker but on the ojjs material, and its key ends in "Colors" rather
 * than "Color", so wheel and dim choices for one vehicle and wheel pair are stored apart. Each
 * Button_ method saves the colour's text form, then calls ColorGOs to parse it back and apply it;
 * Start does the same so the saved colour appears on load. wheelprover reads this same key.
 */
using UnityEngine;
using UnityEngine.UI;

public class wheelcolor : MonoBehaviour {

	public Material ojjs;
	public Button button;
	private bool Button_ax_sr = true;

	void Start () {
		ColorGOs ();
		Debug.Log ("Прочитал");
	}

	public void Button_black1()
	{
		// The key is the VehicleParent name, then the wheel name, then Colors; names car and w1
		// would give carw1Colors.
		PlayerPrefs.SetString(GameObject.FindObjectOfType<VehicleParent>().transform.name +
						                                        GameObject.FindObjectOfType<wheel>().transform.name + "Colors", Color.black.ToString());
		ColorGOs ();
	}
	
	public void Button_blue2()
	{

		PlayerPrefs.SetString(GameObject.FindObjectOfType<VehicleParent>().transform.name +
		                      GameObject.FindObjectOfType<wheel>().transform.name + "Colors", Color.blue.ToString());
		ColorGOs ();
	}
	public void Button_white3()
	{

		PlayerPrefs.SetString(GameObject.FindObjectOfType<VehicleParent>().transform.name +
		                      GameObject.FindObjectOfType<wheel>().transform.name + "Colors", Color.white.ToString());
		ColorGOs ();
	}
	public void Button_cyan4()
	{
	
		PlayerPrefs.SetString(GameObject.FindObjectOfType<VehicleParent>().transform.name +
		                      GameObject.FindObjectOfType<wheel>().transform.name + "Colors", Color.cyan.ToString());
		ColorGOs ();
	}
	public void Button_gray5()
	{
	
		PlayerPrefs.SetString(GameObject.FindObjectOfType<VehicleParent>().transform.name +
		                      GameObject.FindObjectOfType<wheel>().transform.name + "Colors", Color.gray.ToString());
		ColorGOs ();
	}
	public void Button_green6()
	{
	
		PlayerPrefs.SetString(GameObject.FindObjectOfType<VehicleParent>().transform.name +
		                      GameObject.FindObjectOfType<wheel>().transform.name + "Colors", Color.green.ToString());
		ColorGOs ();
	}
	public void Button_magenta7()
	{
	
		PlayerPrefs.SetString(GameObject.FindObjectOfType<VehicleParent>().transform.name +
		                      GameObject.FindObjectOfType<wheel>().transform.name + "Colors", Color.magenta.ToString());
		ColorGOs ();
	}
	public void Button_red8()
	{
	
		PlayerPrefs.SetString(GameObject.FindObjectOfType<VehicleParent>().transform.name +
		                      GameObject.FindObjectOfType<wheel>().transform.name + "Colors", Color.red.ToString());
		ColorGOs ();
	}
	public void Button_yellow9()
	{
	
		PlayerPrefs.SetString(GameObject.FindObjectOfType<VehicleParent>().transform.name +
		                      GameObject.FindObjectOfType<wheel>().transform.name + "Colors", Color.yellow.ToString());
		ColorGOs ();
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
	
		// For yellow the stored text RGBA(1.000, 0.922, 0.016, 1.000) splits into four parts, so
		// the applied colour is the preset rounded to three decimals; the loop reads exactly four,
		// matching r, g, b, a.
		string[] temp_1 = save_1.Split (","[0]);
		Color tempColor_1 = Color.black;
		for (int i = 0; i < 4; i++) {
			tempColor_1[i] = float.Parse(temp_1[i]);
		}
		// ojjs is a shared material, so every renderer using it changes at once.
		ojjs.color = tempColor_1;

	}
}
