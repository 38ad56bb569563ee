/*
 * Holds the game's sounds on one registered instance that survives scene loads; static methods
 * play them through that instance.
 */
using UnityEngine;

public class SoundManagerScript : MonoBehaviour {

    public static SoundManagerScript Instance;

    void Awake(){
        if (!Instance) Instance = this;
    }

	public MSound[] HitSounds;
    public MSound DeathSound;
    public MSound BigComboSound;
    public MSound SmallComboSound;
    public MSound BeginSound;
    public MSound ClickSound;

	// Use this for initialization
	void Start () {
		// Only the registered copy persists; any duplicate goes away with its scene.
		if (Instance == this) DontDestroyOnLoad(gameObject);
	}

    public static void PlayHitSound()
    {
        // Int Range excludes the max: three sounds give index 0, 1 or 2.
        int index = Random.Range(0,Instance.HitSounds.Length);
        Instance.HitSounds[index].play();
    }

    public static void PlayDeathSound()
    {
        Instance.DeathSound.play();
    }

    public static void PlayBigComboSound()
    {
        Instance.BigComboSound.play();
    }

    public static void PlaySmallComboSound()
    {
        Instance.SmallComboSound.play();
    }

    public static void PlayBeginSound()
    {
        Instance.BeginSound.play();
    }

    /// <summary>
    /// Uses this object's own ClickSound rather than the registered Instance's.
    /// </summary>
    public void PlayClickSound()
    {
        ClickSound.play();
    }
}
