/*
 * Swaps which of two objects is active; if neither is active in the hierarchy, switchonetwo does
 * nothing.
 */
using UnityEngine;

public class Swtchpage : MonoBehaviour
{
	public GameObject one;
	public GameObject two;
	void Start()
	{
		
	}

	
	void Update()
	{
		
	}

	public void switchonetwo() {

		if (one.activeInHierarchy)
		{
			one.SetActive(false);
			two.SetActive(true);
		}
		else if (two.activeInHierarchy)
		{
			two.SetActive(false);
			one.SetActive(true);
		}
	}
}
