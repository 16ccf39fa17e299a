/*
 * Swaps which of two objects is active when a collider tagged "con" enters this trigger.
 */
using UnityEngine;

public class newtock : MonoBehaviour {
	public GameObject next;
	public GameObject previus;

	public void OnTriggerStay(Collider other)
	{
		if (other.tag == "con")
		{
			// OnTriggerStay runs every physics step during overlap, so these calls repeat.
			next.SetActive(true);
			previus.SetActive(false);

		}

	}



	
}
