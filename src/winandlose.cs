/*
 * Each frame, parses the life label. When it reads exactly zero, the loss marker shows at once and
 * the loss menu shows after 1.5 seconds at zero.
 */
using UnityEngine;
using UnityEngine.UI;

public class winandlose : MonoBehaviour
{
	public Text playerLife;
	int countnum;
	public GameObject lose;
	public GameObject loseMenu;

	float timer = 0;
	void Start()
	{

	}


	void Update()
	{
		countnum = int.Parse(playerLife.text);

		if (countnum > 0) {
			timer = 0;
		 }

		if (countnum == 0)
		{
			lose.SetActive(true);
			timer += Time.deltaTime;
			if (timer >= 1.5) {
				loseMenu.SetActive(true);
			}
		}
	}
}
