/*
 * Sends each listed SE_ message to SoundManegers, checks that its own Sound clip is printed last,
 * and checks that nothing reaches the error output.
 */
using UnityEngine;
using Xunit;

public class SoundManegersTests {

	[Fact]
	public void EachMessagePlaysItsOwnClip () {
		Play.Start();
		foreach (string sound in "001 002 003 004 005 006 007 008 009 010 011 012 015 016".Split(' ')) {
			GameObject.Find("SoundManegers").SendMessage("SE_" + sound);
			Assert.EndsWith("sound Sound" + sound + "\n", Play.Output.ToString());
		}
		Assert.Equal("", Play.Errors.ToString());
	}
}
