/*
 * Checks each Scene job's output against the expected strings or patterns. xUnit makes a new
 * JobTests instance, and so a fresh Scene, for every test, but static fields such as the manager
 * instances, Everyplay.shown and the loaded level carry over between tests.
 */
using UnityEngine;
using UnityEngine.EventSystems;
using Xunit;

public class JobTests
{
	readonly Scene s = new Scene();

	[Fact]
	public void PlayerAnimationSetsItsTriggers() => Assert.Equal("Punch Damage Death SuperKill DeathPunch Start", s.PlayerAnimation());

	[Fact]
	public void ComboEventSetsCameraEffectAndPlaysSound() => Assert.Equal("Effect, True", s.CameraEffect());

	[Fact]
	public void BotAnimationKeepsToItsParameters()
	{
		// Each new Scene gets a fresh random choice, so the check runs twenty times. The
		// backreference requires that the same damage trigger remains after the reset.
		for (int i = 0; i < 20; i++)
			Assert.Matches(@"^(Punch|Kick|Uppercut) (Damage2?) MidDamage Block; \2 MidDamage Block$", new Scene().BotAnimation());
	}

	[Fact]
	public void AttackStateMakesTheBotAttack() => Assert.Matches("^(Punch|Kick|Uppercut)$", s.AttackState());

	[Fact]
	public void BlockStateBlocksUntilExitAndSkipsOtherParents()
	{
		Assert.Equal("True, False", s.BlockState());
		// Moving the animator under the app's object gives it a parent that is not a bot; the two
		// calls must then run without throwing.
		s.player.Anim.transform.parent = s.app.transform;
		new BotBlockBehaviour().OnStateUpdate(s.player.Anim, default, 0);
		new BotBlockBehaviour().OnStateExit(s.player.Anim, default, 0);
	}

	bool NewPanelShown()
	{
		var panel = s.Make<EPPanel>().gameObject;
		panel.SendMessage("Awake");
		return panel.activeSelf;
	}

	[Fact]
	public void PanelStaysOnlyWithAnEnabledManager()
	{
		Assert.True(NewPanelShown());
		EveryplayManager.Instance.isEnable = false;
		Assert.False(NewPanelShown());
		// With no manager at all, a new panel must still end up hidden.
		EveryplayManager.Instance = null;
		Assert.False(NewPanelShown());
	}

	[Fact]
	public void ButtonsReachTheirEveryplayCallsOnlyWithAManager()
	{
		Assert.Equal("PlayLastRecording, Show", s.EveryplayButtons());
		// After the manager is cleared, the replay click must leave the last recorded call
		// unchanged.
		EveryplayManager.Instance = null;
		s.replayButton.OnPointerClick(new PointerEventData());
		Assert.Equal("Show", Everyplay.shown);
	}

	[Fact]
	public void LevelButtonStarsFollowTheSettingAndMax()
	{
		Assert.Equal("True/True True/True True/False", s.LevelButtonStars());
		Assert.Equal("False/True False/True False/False", new Scene(useStars: false).LevelButtonStars());
	}

	[Fact]
	public void PlayModesSetRoundsAndLoadLevelOne() => Assert.Equal("True 1; False 1", s.PlayModes());

	[Fact]
	public void EachPlayMethodPlaysItsOwnSound()
	{
		// A second, freshly woken SoundManagerScript exists before the sounds play. The pattern
		// still requires exactly one of the two hit sounds and all five other sounds to play.
		s.Make<SoundManagerScript>().gameObject.SendMessage("Awake");
		Assert.Matches("^(True False|False True)( True){5}$", s.Sounds());
	}
}
