/*
 * Runs Program.Main with a sheet name and its sprite names, catches its console lines in a
 * StringWriter, and checks which parts each call is expected to reskin.
 */
using System;
using System.IO;
using Xunit;

public class ReSkinAnimationTests
{
	private static string Run(params string[] args)
	{
		StringWriter output = new();
		Console.SetOut(output);
		Program.Main(args);
		return output.ToString();
	}

	[Fact]
	public void StartSkinsOnlyWhatTheSheetHolds()
	{
		// The sheet holds only a body sprite, so Start is expected to swap the body's sprite and
		// leave the head's.
		string output = Run("Blue", "body");
		Assert.Contains("Start: body from Blue", output);
		Assert.Contains("Start: head kept", output);
	}

	[Fact]
	public void LateUpdateSkinsTheHeadAgain()
	{
		// Both names are on the sheet, yet LateUpdate is expected to swap only the head, the
		// object tagged SnakeHead.
		string output = Run("Blue", "head", "body");
		Assert.Contains("LateUpdate: head from Blue", output);
		Assert.Contains("LateUpdate: body kept", output);
	}
}
