/*
 * Caps the application's target frame rate at 80 when this object wakes.
 */
using UnityEngine;
using UnityEngine.UI;
public class FPS : MonoBehaviour
{
	void Awake()
	{
		Application.targetFrameRate = 80;
	}
}
