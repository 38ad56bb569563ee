/*
 * Registers itself as Instance in Awake and passes level loads on to Application.LoadLevel.
 */
using UnityEngine;

public class MainMenu : MonoBehaviour
{
	public static MainMenu Instance;

	void Awake()
	{
		Instance = this;
	}

	public void LoadLevel(int level)
	{
		Application.LoadLevel(level);
	}
}
