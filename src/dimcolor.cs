/*
 * Lets buttons pick one of nine preset colours for the material in dim and keeps the choice in
 * PlayerPrefs. Each Button_ method stores the colour's text form under a key made of the names of
 * the VehicleParent and wheel found in the scene plus "Color", then calls ColorGO11, which reads
 * that key back, parses it and sets dim.color. Start runs ColorGO11 once, so a saved choice shows
 * as soon as the scene loads. dimprover reads the same key, so a colour saved here is applied
 * there too.
 */
using UnityEngine;
using UnityEngine.UI;

public class dimcolor : MonoBehaviour {

	/// <summary>
	/// The material is changed in place, so every renderer that uses it shows the new colour.
	/// </summary>
	public Material dim;
    public Button button;
    private bool Button_ax_sr = true;

    void Start () {
		ColorGO11 ();
		Debug.Log ("Прочитал");
    }

    public void Button_black1()
    {
        // The key depends on object names, so a vehicle or wheel with another name keeps its own
        // saved colour; a VehicleParent and a wheel must both be in the scene, since the key reads
        // each one's transform name.
        PlayerPrefs.SetString(GameObject.FindObjectOfType<VehicleParent>().transform.name +
                                                GameObject.FindObjectOfType<wheel>().transform.name + "Color", Color.black.ToString());
        ColorGO11 ();
    }
    public void Button_blue2()
    {
        PlayerPrefs.SetString(GameObject.FindObjectOfType<VehicleParent>().transform.name +
                                                GameObject.FindObjectOfType<wheel>().transform.name + "Color", Color.blue.ToString());
        ColorGO11 ();
    }
    public void Button_white3()
    {
        PlayerPrefs.SetString(GameObject.FindObjectOfType<VehicleParent>().transform.name +
                                                GameObject.FindObjectOfType<wheel>().transform.name + "Color", Color.white.ToString());
        ColorGO11 ();
    }
    public void Button_cyan4()
    {
        PlayerPrefs.SetString(GameObject.FindObjectOfType<VehicleParent>().transform.name +
                                                GameObject.FindObjectOfType<wheel>().transform.name + "Color", Color.cyan.ToString());
        ColorGO11 ();
    }
    public void Button_gray5()
    {
        PlayerPrefs.SetString(GameObject.FindObjectOfType<VehicleParent>().transform.name +
                                                GameObject.FindObjectOfType<wheel>().transform.name + "Color", Color.gray.ToString());
        ColorGO11 ();
    }
    public void Button_green6()
    {
        PlayerPrefs.SetString(GameObject.FindObjectOfType<VehicleParent>().transform.name +
                                                GameObject.FindObjectOfType<wheel>().transform.name + "Color", Color.green.ToString());
        ColorGO11 ();
    }
    public void Button_magenta7()
    {
        PlayerPrefs.SetString(GameObject.FindObjectOfType<VehicleParent>().transform.name +
                                                GameObject.FindObjectOfType<wheel>().transform.name + "Color", Color.magenta.ToString());
        ColorGO11 ();
    }
    public void Button_red8()
    {
        PlayerPrefs.SetString(GameObject.FindObjectOfType<VehicleParent>().transform.name +
                                                GameObject.FindObjectOfType<wheel>().transform.name + "Color", Color.red.ToString());
        ColorGO11 ();
    }
    public void Button_yellow9()
    {
        PlayerPrefs.SetString(GameObject.FindObjectOfType<VehicleParent>().transform.name +
                                                GameObject.FindObjectOfType<wheel>().transform.name + "Color", Color.yellow.ToString());
       ColorGO11 ();
    }
        private void ColorGO11()
    {
      
		string save_1 = PlayerPrefs.GetString(GameObject.FindObjectOfType<VehicleParent>().transform.name +
                                                GameObject.FindObjectOfType<wheel>().transform.name + "Color");
		// Nothing saved yet: the material keeps its colour.
		if (save_1 == string.Empty)
			return;
		// Color.ToString gives text such as RGBA(1.000, 0.000, 0.000, 1.000) for red; stripping
		// the prefix and bracket and splitting on commas leaves four parts, and the Color indexer
		// fills r, g, b and a in that order.
		save_1 = save_1.Replace ("RGBA(", string.Empty);
		save_1 = save_1.Replace (")", string.Empty);

			string[] temp_1 = save_1.Split (","[0]);
			Color tempColor_1 = Color.black;
			for (int i = 0; i < 4; i++) {
				tempColor_1 [i] = float.Parse (temp_1 [i]);
			}
			dim.color = tempColor_1;
		
    }
}
