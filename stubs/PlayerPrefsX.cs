// Working replacement for the PlayerPrefsX script: a bool kept as 1 or 0 through PlayerPrefs.
using UnityEngine;

public class PlayerPrefsX
{
	public static void SetBool(string name, bool value)
	{
		PlayerPrefs.SetInt(name, value ? 1 : 0);
	}
}
