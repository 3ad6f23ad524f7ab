/*
 * Each case starts a fresh Program, runs its line as one frame and compares the whole state line
 * returned.
 */
using Xunit;

public class JobsTest
{
	/// <summary>
	/// The -40 and -41 cases expect death only at the lower height, and only the J and K cases
	/// expect volume 1.
	/// </summary>
	[Theory]
	[InlineData("Coin Coin Wall", "coins 2 red False green False blue False finish False death False sounds 2 volume 0")]
	[InlineData("GreenConsole Finish", "coins 0 red False green True blue False finish True death False sounds 2 volume 0")]
	[InlineData("Death", "coins 0 red False green False blue False finish False death True sounds 0 volume 0")]
	[InlineData("-40", "coins 0 red False green False blue False finish False death False sounds 0 volume 0")]
	[InlineData("-41", "coins 0 red False green False blue False finish False death True sounds 0 volume 0")]
	[InlineData("J", "coins 0 red False green False blue False finish False death False sounds 0 volume 1")]
	[InlineData("K", "coins 0 red False green False blue False finish False death False sounds 0 volume 1")]
	public void FrameGivesTheState(string line, string state)
	{
		Assert.Equal(state, new Program().Frame(line));
	}
}
