using UnityEngine;
using Xunit;

// The engine is global: the tests run one at a time.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

public class ItemchangesTests {

	[Fact]
	public void ChangeTnnShowsSpriteTexturenn () {
		EngineHost.Reset();
		GameObject slot = new GameObject("ItemWaku01");
		SpriteRenderer spriteRenderer = slot.AddComponent<SpriteRenderer>();
		Itemchanges001 changes = slot.AddComponent<Itemchanges001>();
		Sprite[] sprites = new Sprite[15];
		for (int n = 1; n <= 15; n++) {
			sprites[n - 1] = new Sprite { name = "Texture" + n.ToString("00") };
			typeof(Itemchanges001).GetField(sprites[n - 1].name).SetValue(changes, sprites[n - 1]);
		}
		for (int n = 1; n <= 15; n++) {
			slot.SendMessage("ChangeT" + n.ToString("00"));
			Assert.Same(sprites[n - 1], spriteRenderer.sprite);
		}
	}
}
