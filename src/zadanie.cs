using UnityEngine;

public class zadanie : MonoBehaviour {

public GameObject proval;
public GameObject vkltxt;
public GameObject previus;
public GameObject otklconvas;


private bool Button_ax_sr = true;
private bool paid = false;





public void AddCoins (int coins) { // call to add coins from other scripts
    // A missing key counts as 0.
    PlayerPrefs.SetInt("TotalCoins", PlayerPrefs.GetInt("TotalCoins", 0) + coins);}





public void OnTriggerStay(Collider other) // the touch of a trigger
{
if (other.tag == "con")
{proval.SetActive(true);
vkltxt.SetActive(true);
previus.SetActive(false);
    otklconvas.SetActive(false);

   

        // This runs every physics step while a "con" collider stays inside; the reward is paid once.
        if (!paid) {
            paid = true;
     AddCoins (2000);
        }

}




}


public void restart()
{
    Application.LoadLevel("loadmenu");
}

}
