// The game's settings
public static class Settings
{
	public const string SnakeHead = "SnakeHead";
}
