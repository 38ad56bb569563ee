using System;
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.EventSystems;

// The host's part: drives each job once as the engine would and prints what happened.
var s = new Scene();
// Each entry is a method group, so job.Method.Name is the Scene method's own name. The array order
// is the run order.
foreach (var job in new Func<object>[] { s.PlayerAnimation, s.CameraEffect, s.BotAnimation, s.AttackState, s.BlockState, s.PanelShown,
	s.EveryplayButtons, s.LevelButtonStars, s.PlayModes, s.Sounds })
	Console.WriteLine(job.Method.Name + ": " + job());

// The scene's objects with the game's scripts, sent Awake then Start; each job returns what came out.
public class Scene
{
	/// <summary>
	/// Holds every object made through Make, in creation order, which is the order Awake and Start
	/// are sent in.
	/// </summary>
	readonly List<GameObject> objects = new();
	/// <summary>
	/// Seven sounds, in creation order: two hit sounds, then death, big combo, small combo, begin
	/// and click. Sounds reports their playing flags in this order.
	/// </summary>
	readonly List<MSound> allSounds = new();
	public AnimatorControllerScript player;
	public Animator botAnimator;
	public BotAnimatorController bot;
	public SoundManagerScript sounds;
	public MApplication app;
	public EPPanel panel;
	public EveryPlayButton replayButton, everyplayButton;
	public MLevelButton levelButton;
	public PlayModeScript playMode;

	/// <summary>
	/// Passing false gives a scene whose MApplication has stars turned off.
	/// </summary>
	public Scene(bool useStars = true)
	{
		player = Make<AnimatorControllerScript>();
		// The animator knows only these names, and the stub resolves trigger hashes against this
		// list.
		player.Anim = Animator(player.gameObject, "Punch", "Kick", "Uppercut", "Damage", "Death", "SuperKill", "DeathPunch", "Start");
		player.gameObject.AddComponent<AnimatorScript>();
		Animator(Make<Camera>().gameObject, "Effect");
		bot = Make<BotAnimatorController>();
		bot.gameObject.AddComponent<BotScript>();
		// This object is not made through Make, so it is never sent Awake or Start.
		bot.Anim = botAnimator = Animator(new GameObject(), "Punch", "Kick", "Uppercut", "Damage", "Damage2", "MidDamage", "Block");
		// This parent link is the only tie from the animator's object to the bot's object.
		botAnimator.transform.parent = bot.transform;
		// Instance is static and outlives any Scene built earlier, so it is cleared before this
		// Scene creates its own manager.
		SoundManagerScript.Instance = null;
		sounds = Make<SoundManagerScript>();
		sounds.HitSounds = new[] { Sound(), Sound() };
		sounds.DeathSound = Sound(); sounds.BigComboSound = Sound(); sounds.SmallComboSound = Sound();
		sounds.BeginSound = Sound(); sounds.ClickSound = Sound();
		app = Make<MApplication>();
		app.useStars = useStars;
		Make<MainMenu>();
		Make<EveryplayManager>().isEnable = true;
		panel = Make<EPPanel>();
		replayButton = Make<EveryPlayButton>();
		everyplayButton = Make<EveryPlayButton>();
		everyplayButton.mode = EveryPlayButton.Mode.ShowEPInterface;
		levelButton = Make<MLevelButton>();
		for (int i = 0; i < 3; i++)
		{
			// The stars array on MLevelButton must already hold at least three slots, or this line
			// throws.
			var star = levelButton.stars[i] = Make<MStar>();
			star.gameObject.AddComponent<Renderer>();
			star.enabled = false;
		}
		playMode = Make<PlayModeScript>();
		foreach (var o in objects) o.SendMessage("Awake");
		// Start runs only after every object has had Awake, so any Start can rely on fields that
		// some Awake has set.
		foreach (var o in objects) o.SendMessage("Start");
	}

	/// <summary>
	/// Objects made after the constructor, as the tests do, are not woken and need SendMessage
	/// called on them directly.
	/// </summary>
	public T Make<T>() where T : Component, new()
	{
		var o = new GameObject();
		objects.Add(o);
		return o.AddComponent<T>();
	}

	static Animator Animator(GameObject o, params string[] names)
	{
		var animator = o.AddComponent<Animator>();
		animator.parameters = Array.ConvertAll(names, name => new AnimatorControllerParameter { name = name });
		return animator;
	}

	MSound Sound()
	{
		var sound = Make<MSound>();
		sound.gameObject.AddComponent<AudioSource>();
		allSounds.Add(sound);
		return sound;
	}

	static bool Playing(MSound sound) => sound.GetComponent<AudioSource>().isPlaying;

	static string Join<T>(IEnumerable<T> items) => string.Join(" ", items);

	public string PlayerAnimation()
	{
		player.DoAction(0);
		player.GetDamage(); player.OnDeath(); player.SmallCombo(); player.BigCombo(); player.StartAnim();
		// Triggers is a set, so a name that is set twice appears only once.
		return Join(player.Anim.triggers);
	}

	public string CameraEffect()
	{
		player.GetComponent<AnimatorScript>().CameraAnimationStart();
		// Camera.main is the camera built in the constructor, because the stub keeps the last
		// camera made.
		return Join(Camera.main.GetComponent<Animator>().triggers) + ", " + Playing(sounds.BigComboSound);
	}

	public string BotAnimation()
	{
		bot.DoAction(); bot.GetDamage(); bot.GetDamage(true); bot.BlockDamage();
		var before = Join(botAnimator.triggers);
		// The second half of the result shows which triggers survive ResetAttackTriggers.
		bot.ResetAttackTriggers();
		return before + "; " + Join(botAnimator.triggers);
	}

	public string AttackState()
	{
		// The stub's AnimatorStateInfo carries no data, so default and layer 0 are enough here.
		new BotAttackBehaviour().OnStateEnter(botAnimator, default, 0);
		return Join(botAnimator.triggers);
	}

	public string BlockState()
	{
		var botScript = bot.GetComponent<BotScript>();
		var block = new BotBlockBehaviour();
		block.OnStateUpdate(botAnimator, default, 0);
		// The flag is read between update and exit to catch the blocking state while it lasts.
		var blocks = botScript.isBlock;
		block.OnStateExit(botAnimator, default, 0);
		return blocks + ", " + botScript.isBlock;
	}

	public object PanelShown() => panel.gameObject.activeSelf;

	public string EveryplayButtons()
	{
		replayButton.OnPointerClick(new PointerEventData());
		// Everyplay.shown keeps only the last call, so it is read between the two clicks.
		var shown = Everyplay.shown;
		everyplayButton.OnPointerClick(new PointerEventData());
		return shown + ", " + Everyplay.shown;
	}

	public string LevelButtonStars()
	{
		levelButton.SetStars(2);
		return Join(Array.ConvertAll(levelButton.stars, star => star.GetComponent<Renderer>().enabled + "/" + star.enabled));
	}

	public string PlayModes()
	{
		playMode.OnTimeClick();
		var time = app.profile.IsRounds + " " + Application.loadedLevel;
		// The level is set back to 0 so that the second click's load shows up on its own.
		Application.LoadLevel(0);
		playMode.OnSurvivalClick();
		return time + "; " + app.profile.IsRounds + " " + Application.loadedLevel;
	}

	public string Sounds()
	{
		SoundManagerScript.PlayHitSound(); SoundManagerScript.PlayDeathSound(); SoundManagerScript.PlayBigComboSound();
		SoundManagerScript.PlaySmallComboSound(); SoundManagerScript.PlayBeginSound(); sounds.PlayClickSound();
		return Join(allSounds.ConvertAll(Playing));
	}
}
