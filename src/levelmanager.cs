/*
 * When the scene starts, shows the current level number and sends it to GameController's
 * intializeValues.
 */
using UnityEngine;

public class levelmanager : MonoBehaviour
{

	void Start () 
	{
		GameObject.Find("levelNO").GetComponent<TextMesh>().text = "Level " + GameManager.Instance.currentLevel.ToString();
		GameObject.Find("GameController").SendMessage("intializeValues", GameManager.Instance.currentLevel);
	}
	
	 void Update ()
	 {
	
	}
}
