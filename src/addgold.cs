/*
 * Keeps a gold total in PlayerPrefs under TotalGold: each add_ method passes a fixed amount to
 * AddGold, and restart loads scene index 0.
 */
using UnityEngine;
using UnityEngine.UI;

public class addgold : MonoBehaviour {

	public Button button;
	public static addgold staticInstance;
	private bool Button_ax_sr = true;

	void Start () {
		UpdateGold ();
	}

	void UpdateGold()
	{
		PlayerPrefs.GetInt ("TotalGold", 0);
	}

	public void AddGold(int gold)
	{
		// A missing key reads as 0, so a first call of add_500 stores 500.
		PlayerPrefs.SetInt ("TotalGold", PlayerPrefs.GetInt ("TotalGold", 0) + gold);
		UpdateGold();
	}


	public void add_500()
	{
		AddGold (500);
	}
	public void add_2000()
	{
		AddGold (2000);
	}
	public void add_5000()
	{
		AddGold (5000);
	}
	public void add_7800()
	{
		AddGold (7800);
	}
	public void add_10000()
	{
		AddGold (10000);
	}
	public void add_25000()
	{
		AddGold (25000);
	}
	public void add_50000()
	{
		AddGold (50000);
	}
	public void add_100000()
	{
		AddGold (100000);
	}


	public void restart()
	{
		Application.LoadLevel(0);
	}

}
