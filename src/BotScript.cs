/*
 * Holds the bot's blocking flag, which SetBlock raises and RemoveBlock clears.
 */
using UnityEngine;

public class BotScript : MonoBehaviour
{
	public bool isBlock;

	public void SetBlock()
	{
		isBlock = true;
	}

	public void RemoveBlock()
	{
		isBlock = false;
	}
}
