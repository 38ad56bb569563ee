/*
 * Registers itself as Instance in Awake, keeps an isEnable flag and forwards replay and show
 * requests to Everyplay.
 */
using UnityEngine;

public class EveryplayManager : MonoBehaviour
{
	public static EveryplayManager Instance;

	public bool isEnable;

	void Awake()
	{
		Instance = this;
	}

	public void PlayLastRecording()
	{
		Everyplay.PlayLastRecording();
	}

	public void ShowEveryplay()
	{
		Everyplay.Show();
	}
}
