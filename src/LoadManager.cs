/*
 * Loads the "main" scene asynchronously, shows its progress on a slider and activates the scene
 * once loading reaches 0.9.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.SceneManagement;
using UnityEngine.UI;

public class LoadManager : MonoBehaviour
{
    public Slider slider;

    void Start()
    {
        StartCoroutine(Loadlevel());
    }

	void Update()
	{

	}

	IEnumerator Loadlevel()
	{
		AsyncOperation operation = SceneManager.LoadSceneAsync("main"); //开始隐式加载

		operation.allowSceneActivation = false; //关闭场景加载完成自动跳转

		while (!operation.isDone)
		{
			slider.value = operation.progress;
			// With activation off, progress stops at 0.9 and isDone stays false, so this branch is
			// what lets the loop end.
			if (operation.progress >= 0.9f)
			{
				slider.value = 1.0f;

				//手动跳转到下一个场景
				operation.allowSceneActivation = true;
			}
			yield return null ;
		}
	}

}
