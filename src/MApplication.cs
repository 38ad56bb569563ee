/*
 * Registers itself as instance in Awake and holds the star setting and the player's profile.
 */
using UnityEngine;

public class MApplication : MonoBehaviour
{
	public static MApplication instance;

	public bool useStars;
	public MProfile profile = new MProfile();

	void Awake()
	{
		instance = this;
	}
}
