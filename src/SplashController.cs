/*
 * Keeps the splash scene up for 1.5 seconds, then loads the scene named Title from a coroutine
 * started in Start.
 */
using UnityEngine;
using System.Collections;
using UnityEngine.SceneManagement;

public class SplashController : MonoBehaviour
{
	// Use this for initialization
	void Start ()
	{
      StartCoroutine (StartUp());
	}

	// Update is called once per frame
	void Update ()
	{
	
	}

	IEnumerator StartUp() {
		yield return new WaitForSeconds(1.5f);
		SceneManager.LoadScene("Title");
	}
}
