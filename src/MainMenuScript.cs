/*
 * Runs the main menu scene. Start resets volume and time scale, looks up the dialogs by name and
 * sets up ads through the ads singleton. The flag isMainMenuEnable gates the race and help buttons
 * and the MoreFun link: showing a dialog clears it, and each hide or cancel handler sets it again.
 */
using UnityEngine;
using UnityEngine.UI;
using UnityEngine.EventSystems;
using System;

public class MainMenuScript : MonoBehaviour {

	GameObject helpScreen;
	GameObject ExitDialog;
	bool isMainMenuEnable;
	GameObject RateUs;
	GameObject ModeSelect;
	// Use this for initialization
	void Start () {
		
		AudioListener.volume = 1;
		Time.timeScale = 1;
		
		// GameObject.Find returns only active objects, so these dialogs must be active when Start
		// runs or the fields stay null.
		ExitDialog = GameObject.Find ("ExitDialog");
		helpScreen = GameObject.Find ("HelpScreen");
		ModeSelect = GameObject.Find ("ModeSelect");
		RateUs = GameObject.Find ("RateUs");

		isMainMenuEnable = true;
		GameManager.Instance.IsFirstTime = false ;

		adsManager.Instance.intializeAllAds();
		adsManager.Instance.visibleAdmob();
		
	}
	
	// Update is called once per frame
	void Update () {
        if (Application.platform == RuntimePlatform.Android)
        {
           
            // GetKey stays true on every frame the key is held, so the exit dialog is activated
            // again each of those frames.
            if (Input.GetKey(KeyCode.Escape))
            {
                ExitDialog.SetActive(true);
                isMainMenuEnable = false;
            }
        }
    }
	
	public void RaceBtnUp()
	{
		if (isMainMenuEnable)
		{
			isMainMenuEnable = false;
			// Clearing the flag first keeps a second tap from loading scene index 1 again.
			Application.LoadLevel (1);
			adsManager.Instance.showAdmobIntertitial();
		}
	}

    public void SelectMode(int mode)
    {
        GameManager.Instance.selectedMode = mode;
    }

	public void HelpBtnUp()
	{
		if (isMainMenuEnable)
		{
			isMainMenuEnable = false;
			helpScreen.SetActive(true);
        }
	}
	
	public void MoreFun()
	{
		if(!isMainMenuEnable)
			return;
		Application.OpenURL("https://play.google.com/store/apps/details?id=com.telrofen.animal.puzzle.free");
	}
	
	public void HideHelpScreen()
	{
		isMainMenuEnable = true;
        helpScreen.SetActive(false);
	}

    public void HideModeScreen()
    {
        isMainMenuEnable = true;
        // The dialog is slid to local x -8 and not deactivated.
        animateDialog(ModeSelect, new Vector3(-8, 0, 0));
    }
	
	public void YesButtonUp()
	{
		Application.Quit ();
	}
	
	public void NoButtonUp()
	{
        ExitDialog.SetActive (false);
		isMainMenuEnable = true;
	}

	public void HideUpdateScreen()
	{
        // NewUpdate is looked up at call time, not cached in Start.
        animateDialog(GameObject.Find("NewUpdate"), new Vector3(-8, 0, 0));
        isMainMenuEnable = true;
	}
	
	public void SendEmail()
	{
	}
	
	private string MyEscapeURL (string url)
	{
		// EscapeURL turns spaces into '+', so "a b" becomes "a+b" and then "a%20b".
		return WWW.EscapeURL(url).Replace("+","%20");
	}

	public void RateUsBtn()
	{
		Application.OpenURL("https://play.google.com/store/apps/details?id=com.dalbera.cafe.restaurant");
	}
	public void morefunButton(){
		Application.OpenURL("https://play.google.com/store/apps/dev?id=YOUR_DEVELOPER_ID");
	}
	public void RemoveAdsUp()
	{
	}

	public void remove_ads()
	{
		
	}

    void animateDialog(GameObject gameObj, Vector3 points)
    {
        iTween.MoveTo(gameObj, iTween.Hash("position", points, "islocal", true, "easeType", iTween.EaseType.easeOutBounce, "time", .5f));
    }

	public void RestoreBtnUp()
	{

	}

	public void RateUsNo()
	{
		
		// Only x is tweened here, to local -900, leaving y and z unchanged.
		iTween.MoveTo (RateUs, iTween.Hash("x", -900, "islocal", true, "easeType", iTween.EaseType.easeOutBounce, "time", 0.5f));
		isMainMenuEnable = true;
	} 

	/// <summary>
	/// Logs on both pause and resume, since pauseStatus is not checked.
	/// </summary>
	void OnApplicationPause(bool pauseStatus) {
        Debug.Log("Game is exit from MainMenu  scene****************************");
 }


}
