/// <summary>
/// Holds a single IsRounds flag, which the host reads after each play-mode click.
/// </summary>
public class MProfile
{
	public bool IsRounds;
}
