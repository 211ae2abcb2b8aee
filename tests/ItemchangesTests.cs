/*
 * Sends ChangeT01 through ChangeT15 to ItemWaku01 and checks that each one puts the Texture sprite
 * with the same two-digit number on it.
 */
using UnityEngine;
using Xunit;

public class ItemchangesTests {

	[Fact]
	public void ChangeTnnShowsSpriteTexturenn () {
		Play.Start();
		Play.Taps("btn0001");
		for (int n = 1; n <= 15; n++) {
			GameObject.Find("ItemWaku01").SendMessage("ChangeT" + n.ToString("00"));
			Assert.Equal("Texture" + n.ToString("00"), Play.SpriteOn("ItemWaku01"));
		}
	}
}
