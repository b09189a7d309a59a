/*
 * Plays clips from the audios array through this object's AudioSource, with each public method
 * bound to one fixed index, and stop halts playback.
 */
using UnityEngine;
using UnityEngine.SceneManagement;

public class music : MonoBehaviour
{
	/// <summary>
	/// Index order matters: one plays audios[0] and Twentyone plays audios[20], so all methods work
	/// only if the array holds at least 21 entries. With a shorter array, the higher-numbered
	/// methods throw IndexOutOfRangeException.
	/// </summary>
	public AudioClip[] audios;

	void Start()
	{

	}

	void Update()
	{

	}

	public void one()
	{
		// Each call looks up the AudioSource on this same GameObject, so that component must sit
		// beside this script. The clip is assigned before Play, so the chosen clip replaces
		// whatever clip the source had before it starts.
		GetComponent<AudioSource>().clip = audios[0];

		GetComponent<AudioSource>().Play();
	}

	public void two()
	{
		GetComponent<AudioSource>().clip = audios[1];

		GetComponent<AudioSource>().Play();
	}

	public void three()
	{
		GetComponent<AudioSource>().clip = audios[2];

		GetComponent<AudioSource>().Play();
	}

	public void four()
	{
		GetComponent<AudioSource>().clip = audios[3];

		GetComponent<AudioSource>().Play();
	}

	public void five()
	{
		GetComponent<AudioSource>().clip = audios[4];

		GetComponent<AudioSource>().Play();
	}

	public void six()
	{
		GetComponent<AudioSource>().clip = audios[5];

		GetComponent<AudioSource>().Play();
	}

	public void seven()
	{
		GetComponent<AudioSource>().clip = audios[6];

		GetComponent<AudioSource>().Play();
	}

	public void eight()
	{
		GetComponent<AudioSource>().clip = audios[7];

		GetComponent<AudioSource>().Play();
	}

	public void nine()
	{
		GetComponent<AudioSource>().clip = audios[8];

		GetComponent<AudioSource>().Play();
	}

	public void ten()
	{
		GetComponent<AudioSource>().clip = audios[9];

		GetComponent<AudioSource>().Play();
	}

	public void eleven()
	{
		GetComponent<AudioSource>().clip = audios[10];

		GetComponent<AudioSource>().Play();
	}

	public void Twelve()
	{
		GetComponent<AudioSource>().clip = audios[11];

		GetComponent<AudioSource>().Play();
	}

	public void Thirteen()
	{
		GetComponent<AudioSource>().clip = audios[12];

		GetComponent<AudioSource>().Play();
	}

	public void Fourteen()
	{
		GetComponent<AudioSource>().clip = audios[13];

		GetComponent<AudioSource>().Play();
	}

	public void Fifteen()
	{
		GetComponent<AudioSource>().clip = audios[14];

		GetComponent<AudioSource>().Play();
	}

	public void Sixteen()
	{
		GetComponent<AudioSource>().clip = audios[15];

		GetComponent<AudioSource>().Play();
	}

	public void Seventeen()
	{
		GetComponent<AudioSource>().clip = audios[16];

		GetComponent<AudioSource>().Play();
	}

	public void Eightteen()
	{
		GetComponent<AudioSource>().clip = audios[17];

		GetComponent<AudioSource>().Play();
	}

	public void Nineteen()
	{
		GetComponent<AudioSource>().clip = audios[18];

		GetComponent<AudioSource>().Play();
	}

	public void Twenty()
	{
		GetComponent<AudioSource>().clip = audios[19];

		GetComponent<AudioSource>().Play();
	}

	public void Twentyone()
	{
		GetComponent<AudioSource>().clip = audios[20];

		GetComponent<AudioSource>().Play();
	}

	public void stop()
	{
		// Stops the shared source whichever method started it; the last clip stays assigned.
		GetComponent<AudioSource>().Stop();
	}
}
