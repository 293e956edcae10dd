using System;
using UnityEngine;
using UnityEngine.UI;

/// <summary>
/// The start: plays the engine's part for the game's three scenes. Each line of standard input is
/// one frame: a message (with an optional whole number or true/false) for the scene's script
/// object, or Escape, the Android back key held for that frame.
/// </summary>
public class Program
{
	public static int scene;
	static GameObject scripts;

	public static void Main()
	{
		Load(0);
		string line;
		while (!Application.hasQuit && (line = Console.ReadLine()) != null)
			Frame(line);
	}

	static GameObject Make(string name, bool active = true)
	{
		GameObject gameObject = new GameObject(name);
		gameObject.SetActive(active);
		return gameObject;
	}

	/// <summary>Clears the loaded scene, builds the new one and sends Start to its scripts.</summary>
	public static void Load(int index)
	{
		GameObject.scene.Clear();
		scene = index;
		if (index == 0)
		{
			scripts = Make("MainMenu");
			scripts.AddComponent<MainMenuScript>();
			Make("ExitDialog", false);
			Make("HelpScreen", false);
			Make("ModeSelect");
			Make("RateUs");
			Make("NewUpdate");
		}
		else if (index == 1)
		{
			scripts = Make("Selection");
			SelectionScript selection = scripts.AddComponent<SelectionScript>();
			for (int i = 1; i <= 5; i++)
			{
				GameObject track = Make("Track" + i);
				selection.selectionButtons.Add(track.AddComponent<Button>());
				Make("Lock").transform.SetParent(track.transform);
			}
		}
		else
		{
			scripts = Make("Level");
			scripts.AddComponent<levelmanager>();
			Make("levelNO").AddComponent<TextMesh>();
			Make("GameController").AddComponent<GameController>();
		}
		scripts.SendMessage("Start");
	}

	/// <summary>Runs one frame of input, sends Update, loads the scene LoadLevel asked for and prints the scene.</summary>
	public static void Frame(string line)
	{
		string[] words = line.Trim().Split(' ');
		bool flag;
		if (words[0] == "Escape")
			Input.heldKey = KeyCode.Escape;
		else if (words.Length == 1)
			scripts.SendMessage(words[0]);
		else
			scripts.SendMessage(words[0], bool.TryParse(words[1], out flag) ? flag : (object)int.Parse(words[1]));
		scripts.SendMessage("Update");
		Input.heldKey = KeyCode.None;
		if (Application.requestedLevel >= 0)
		{
			int index = Application.requestedLevel;
			Application.requestedLevel = -1;
			Load(index);
		}
		Console.WriteLine("scene " + scene);
		foreach (GameObject gameObject in GameObject.scene)
		{
			Transform parent = gameObject.transform.parent;
			TextMesh text = gameObject.GetComponent<TextMesh>();
			Button button = gameObject.GetComponent<Button>();
			Console.WriteLine("  " + (parent != null ? parent.gameObject.name + "/" : "") + gameObject.name
				+ (gameObject.activeSelf ? " on " : " off ") + gameObject.transform.localPosition + " " + gameObject.transform.localScale
				+ (text != null ? " \"" + text.text + "\"" : "") + (button != null ? (button.enabled ? " enabled" : " disabled") : ""));
		}
	}
}
