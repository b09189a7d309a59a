/*
 * Parses two life labels each frame. When one player hits zero, its marker shows at once and its
 * menu shows later. When both hit zero, the shared loseMenu3 shows and the per-player menus are
 * hidden.
 */
using UnityEngine;
using UnityEngine.UI;

public class winandlose2 : MonoBehaviour
{
	public Text playerLife1;
	public Text playerLife2;
	int countnum1;
	int countnum2;
	public GameObject lose1;
	public GameObject loseMenu1;
	public GameObject lose2;
	public GameObject loseMenu2;
	public GameObject loseMenu3;

	float timer = 0;
	float waittime = 0;
	void Start()
	{

	}

	void Update()
	{
		countnum1 = int.Parse(playerLife1.text);
		countnum2 = int.Parse(playerLife2.text);

		//使两个角色没死的时候血量减少抵达为0时，游戏不会结束
		if (countnum1 > 0 && countnum2 >0)
		{
			timer = 0;
			waittime = 0;
		}

		if (countnum1 == 0)
		{		
			waittime += Time.deltaTime;
			lose1.SetActive(true);
			// Example: player one hits zero. waittime passes 0.5 s, then timer builds to 1 s, so
			// loseMenu1 appears about 1.5 s after the zero.
			if(waittime >= 0.5f && countnum2 >0)
			{
				
				timer += Time.deltaTime;
				if (timer >= 1)
				{
					loseMenu1.SetActive(true);
				}	
			}
			if (countnum2 == 0)
			{
				lose2.SetActive(true);
				loseMenu3.SetActive(true);
			}
		}
		else if (countnum2 == 0)
		{
			waittime += Time.deltaTime;
			lose2.SetActive(true);
			if (waittime >= 0.5f && countnum1 > 0)
			{
				timer += Time.deltaTime;
				if (timer >= 1)
				{
					loseMenu2.SetActive(true);
				}
			}
			if (countnum1 == 0)
			{
				lose1.SetActive(true);
				loseMenu3.SetActive(true);
			}
		}

		// This check runs after both branches, so loseMenu3 always overrides a per-player menu
		// that is already showing.
		if (loseMenu3.activeInHierarchy)
		{
			loseMenu1.SetActive(false);
			loseMenu2.SetActive(false);
		}
	}
}
