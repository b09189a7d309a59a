using UnityEngine;
using UnityEngine.UI;

public class TimeManager : MonoBehaviour
{
	private int hour;   //时
	private int minute; // 分
	private int second; //秒
	private bool running;
	/// <summary>
	/// Total seconds as a float. For example, 3725.4 is shown as 01:02:05.
	/// </summary>
	private float timeSpend = 0; //总秒数
	private Text text_timeSpend;

	void Start()
	{
		// Requires a Text on this object, because Update and reset() both write to it.
		text_timeSpend = GetComponent<Text>();
	}

	// Update is called once per frame;
	void Update()
	{
		//如果时间停止不计时
		if (!running)
		{ return; }
		//每帧的间隔时间相加
		timeSpend = timeSpend + Time.deltaTime;
		//小时 = 总秒数除以3600
		hour = (int)timeSpend / 3600;
		//分 = （总时间减去小时所剩下的秒）/60
		minute = ((int)timeSpend - hour * 3600) / 60;
		//秒 = 总时间 - 小时所占的秒 - 分占的秒
		second = (int)timeSpend - hour * 3600 - minute * 60;
		//text 显示输出 时间格式 正确的
		text_timeSpend.text = string.Format("{0:D2}:{1:D2}:{2:D2}", hour, minute, second);
	}

	/// <summary>
	/// Toggles counting. The elapsed time is kept while paused.
	/// </summary>
	public void change()
	{
		if (running == false)
		{
			running = true;
		}
		else
		{
			running = false;
		}
	}

	/// <summary>
	/// Stops the clock as well as zeroing it.
	/// </summary>
	public void reset() 
	{
		timeSpend = 0;
		text_timeSpend.text = "00:00:00";
		running = false;
	}
}
