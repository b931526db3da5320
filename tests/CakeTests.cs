/*
 * Walks through the six cake steps, build indexes 5 to 10, each from a fresh Game.Start. Steps one
 * and six go on through LoadingScene, while steps two to five load their next scene directly.
 * Positions, scales, sprite and button flags, fill amounts and angles are read at fixed moments,
 * so several checks hang on the exact waits before them.
 */
using Xunit;

public class CakeTests {

	[Fact]
	public void CakeStepOneDropsFlourCheeseAndEggsThenGoesOnThroughTheLoadingScene () {
		Game.Start (5);
		Game.Play ("click on; wait 3; click fwheel; wait 12; click fwheel; wait 3; click on; wait 3; click cwheel; wait 17; " +
			"click cwheel; wait 3; click on; wait 3; click gwheel; wait 12.5; click gwheel; wait 3; click on; wait 3");
		Assert.Contains ("pos=(-0.18,0.59,0)", Game.Look ("egg-yalk2"));
		// LoadingScene then loads scene2b, its case for SceneNumber 4.
		Assert.Equal (new[] { "LoadingScene", "scene2b" }, Game.Scenes (Game.Play ("click next; wait 0.1")));
	}

	[Fact]
	public void CakeStepTwoMixesAndBakes () {
		Game.Start (6);
		Game.Play ("click on; wait 6.5; click offm; wait 6; click offm; wait 5.5; click on; wait 3; click onh; wait 7; " +
			"click offh; wait 2; click on; wait 4");
		Assert.Contains ("pos=(-0.12,0.05,0) scale=(1,0.52,1)", Game.Look ("mixst"));
		// The flour flag on GameManager is cleared by the time mixing and baking end.
		Assert.False (GameManager.Instance.flour);
		Assert.Equal (new[] { "scene2c" }, Game.Scenes (Game.Play ("click next; wait 0.1")));
	}

	[Fact]
	public void CakeStepThreeLaysTheCreamAndTheRibbon () {
		Game.Start (7);
		Game.Play ("click off; wait 4; click creamwheel; wait 9; click creamwheel; wait 3; click off; wait 4; click wheel1; " +
			"wait 11.5; click wheel1; wait 4; click off; wait 1");
		// One second after the last click, off is already hidden; next becomes enabled within the
		// following 2.5 seconds.
		Assert.Contains ("sprite=false", Game.Look ("off"));
		Game.Play ("wait 2.5");
		Assert.Contains ("button=true", Game.Look ("next"));
		Assert.Contains ("pos=(10.58,0.35,0)", Game.Look ("tray"));
		Assert.Contains ("angle=90", Game.Look ("eh2"));
		Assert.Equal (new[] { "scene2d" }, Game.Scenes (Game.Play ("click next; wait 0.1")));
	}

	[Fact]
	public void CakeStepFourPressesAndHeatsTheCreamWithThePin () {
		Game.Start (8);
		Game.Play ("click off; wait 3; click off; wait 3; click onh; wait 17; click offh; wait 8.5; click off; wait 4; " +
			"click onh; wait 15.5; click offh; wait 5.5; click off; wait 4");
		Assert.Contains ("pos=(0.07,-1.12,0)", Game.Look ("pin"));
		Assert.Contains ("pos=(0.96,4.04,0)", Game.Look ("heatmach"));
		Assert.Equal (new[] { "scene2e" }, Game.Scenes (Game.Play ("click next; wait 0.1")));
	}

	[Fact]
	public void CakeStepFiveFillsTheCreamBarsPlacesTheStonesAndTheFlowers () {
		Game.Start (9);
		Game.Play ("click off; wait 3.5; click cream; wait 3");
		Assert.Contains ("sprite=true", Game.Look ("handa2"));
		Game.Play ("drag cr1 cr; click cr; wait 0.5");
		// Half a second after the click, handa2 is hidden and 12 shows no sprite field yet.
		Assert.Contains ("sprite=false", Game.Look ("handa2"));
		Assert.DoesNotContain ("sprite", Game.Look ("12"));
		// The pattern accepts a fill from 0.3 up to, but not including, 0.7, so the bar is partway
		// down.
		Assert.Matches ("fill=0\\.[3-6]", Game.Look ("I2"));
		Game.Play ("wait 0.6");
		// Fill is the last field and reaches exactly 0 within 0.6 more seconds, and only then is
		// 12 shown.
		Assert.EndsWith (" fill=0", Game.Look ("I2"));
		Assert.Contains ("sprite=true", Game.Look ("12"));

		Game.Play ("wait 45; click stones; wait 3; drag stonemach1 stonemach; click handl; wait 41; click flower; wait 4; " +
			"drag flower4 flower1; click flower; wait 4; drag flower3 flower2");
		Assert.Contains ("sprite=true", Game.Look ("53"));
		Assert.Contains ("sprite=true", Game.Look ("sq2"));
		Assert.Contains ("sprite=false", Game.Look ("handa1"));
		// handa3 is either hidden or has no sprite field.
		Assert.DoesNotContain ("sprite=true", Game.Look ("handa3"));
		Assert.Equal (new[] { "Scene2f" }, Game.Scenes (Game.Play ("click next; wait 0.1")));
	}

	[Fact]
	public void CakeStepSixPacksTheCakeForTheSelectionOrAsTheThirdProductForTheCashier () {
		// The packing ends with next and a short wait, so its output already holds the scene
		// lines.
		const string packing = "click off; wait 3.5; click on1; wait 7; click off1; wait 4; click off; wait 4.5; click next; wait 0.1";
		Game.Start (10);
		Game.Play ("click on1; wait 3");
		// Three seconds after on1, movingmach sits at the origin.
		Assert.Contains ("pos=(0,0,0)", Game.Look ("movingmach"));
		Assert.Equal (new[] { "LoadingScene", "selection" }, Game.Scenes (Game.Play (packing)));
		Assert.Equal (1, GameManager.Instance.cwr1);
		Assert.True (GameManager.Instance.use2);

		// With two products counted, the same packing goes to Scene4 instead of the selection.
		GameManager.Instance.cwr1 = 2;
		Game.Load (10);
		Assert.Equal (new[] { "Scene4" }, Game.Scenes (Game.Play (packing)));
	}
}
