/*
 * Runs the track selection screen. Start unlocks the buttons up to the saved track counter, and a
 * press stores the chosen track in GameManager before loading scene 2. On Android, Escape returns
 * to scene 0.
 */
using UnityEngine;
using System.Collections;
using UnityEngine.UI;
using System.Collections.Generic;

public class SelectionScript : MonoBehaviour {

	public Sprite lockSprite;
	public List<Button> selectionButtons = new List<Button>();

	void Start ()
	{
		AudioListener.volume = 1;
		
		Debug.Log("value " + PlayerPrefs.GetInt("trackcounter"));
		
		for (int x = 0; x < selectionButtons.Count; x++)
		{
			// Indexes up to and including the saved counter are unlocked, and with no saved value
			// only index 0 is. For example, a counter of 2 unlocks 0, 1 and 2.
			if (x <= PlayerPrefs.GetInt("trackcounter", 0))
			{
				selectionButtons [x].enabled = true;
				// Each unlocked button needs a child named Lock, which is hidden here.
				selectionButtons [x].gameObject.transform.Find ("Lock").gameObject.SetActive(false);
			}
			else
			{
				// A locked button stops responding and keeps its Lock child visible.
				selectionButtons [x].enabled = false;
			}
		}
		
		GameManager.Instance.isSceneActive = false;
		
		adsManager.Instance.showAdmobIntertitial();
	}

	void Update ()
	{
		if (Application.platform == RuntimePlatform.Android)
		{
			if (Input.GetKey(KeyCode.Escape))
			{
				Application.LoadLevel( 0 );
			}
		}
	}
	public void TrackBtnUp(int trackNum)
	{
		Debug.Log ("Track Number " + trackNum);
		// Set before the load so the next scene reads this track.
		GameManager.Instance.currentLevel = trackNum;

		
		Application.LoadLevel( 2 );
		adsManager.Instance.showAdmobIntertitial();
	}

	public void BackButton()
	{
		Application.LoadLevel ( 0 );
	}
	/// <summary>
	/// Does the same as TrackBtnUp after five seconds, and must be started as a coroutine.
	/// </summary>
	public IEnumerator NewScene(int trackNum)
	{
		yield return new WaitForSeconds (5.0f);
		Debug.Log ("Enter");
		GameManager.Instance.currentLevel = trackNum;
		Application.LoadLevel( 2 );
		
	}

	
}
