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
		// Adds to the stored balance. A missing key counts as 0, so the first purchase stores just
		// the pack amount, for example 500.
		PlayerPrefs.SetInt ("TotalGold", PlayerPrefs.GetInt ("TotalGold", 0) + gold);
		UpdateGold();
	}


	/// <summary>
	/// Each pack button passes a fixed amount to AddGold.
	/// </summary>
	public void add_500()
	{
		int gold = 500;
		AddGold (gold);
	}
	public void add_2000()
	{
		int gold = 2000;
		AddGold (gold);
	}
	public void add_5000()
	{
		int gold = 5000;
		AddGold (gold);
	}
	public void add_7800()
	{
		int gold = 7800;
		AddGold (gold);
	}
	public void add_10000()
	{
		int gold = 10000;
		AddGold (gold);
	}
	public void add_25000()
	{
		int gold = 25000;
		AddGold (gold);
	}
	public void add_50000()
	{
		int gold = 50000;
		AddGold (gold);
	}
	public void add_100000()
	{
		int gold = 100000;
		AddGold (gold);
	}


	public void restart()
	{
		Application.LoadLevel(0);
	}

}
