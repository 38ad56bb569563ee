// A plain stand-in for the Everyplay SDK, whose service is gone: it keeps what it was last asked to show.
public static class Everyplay
{
	public static string shown;

	public static void PlayLastRecording() { shown = nameof(PlayLastRecording); }

	public static void Show() { shown = nameof(Show); }
}
