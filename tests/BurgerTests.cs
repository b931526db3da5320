/*
 * Checks the selection screen and the two burger steps, build indexes 2, 3 and 4, by scripted
 * clicks, drags and waits through Game. Assertions read object state with look, and the scenes
 * from the lines that the last commands print.
 */
using Xunit;

public class BurgerTests {

	[Fact]
	public void SelectionOpensEachProductsFirstStepButNotAProductAlreadyMade () {
		string[] buttons = { "burgr", "cake", "biscuit" };
		string[] steps = { "scene1", "Scene2", "Scene3" };
		for (int i = 0; i < buttons.Length; i++) {
			// A fresh start for each button, so the scene left by the previous pass can't affect
			// the next.
			Game.Start (2);
			Assert.Equal (new[] { steps[i] }, Game.Scenes (Game.Play ("click " + buttons[i] + "; wait 0.1")));
		}

		// With no index, Game.Start stops at the main menu, and use1 is set before the selection
		// loads so that it reads the flag as it starts.
		Game.Start ();
		GameManager.Instance.use1 = true;
		Game.Load (2);
		// A product already made gets a disabled button, so clicking it prints no scene line.
		Assert.Contains ("button=false", Game.Look ("burgr"));
		Assert.Empty (Game.Scenes (Game.Play ("click burgr; wait 0.1")));
	}

	[Fact]
	public void BurgerStepOneGrindsAndShapesTheCutletsThenGoesOnThroughTheLoadingScene () {
		Game.Start (3);
		// After one drag, off stays disabled. A second drag, after the wait, enables it.
		Game.Play ("drag meat umeat");
		Assert.Contains ("button=false", Game.Look ("off"));
		Game.Play ("wait 4; drag meat umeat");
		Assert.Contains ("button=true", Game.Look ("off"));

		Game.Play ("click off; wait 23; click on; wait 3.5; click btnm; wait 3.5; click btnm; wait 5.5; click btn; wait 3.5; click btn; wait 5");
		Assert.Contains ("pos=(7.57,-1.41,0)", Game.Look ("shape"));
		Assert.Equal (new[] { "LoadingScene", "scene1b" }, Game.Scenes (Game.Play ("click next; wait 0.1")));
	}

	[Fact]
	public void BurgerStepTwoPacksTheBurgerCountsItAndGoesBackToTheSelection () {
		Game.Start (4);
		Game.Play ("click bugs; wait 2.5");
		Assert.Contains ("pos=(0,0,0)", Game.Look ("leaf2"));
		Game.Play ("drag leaf2 leaf1");
		// Dragging leaf2 onto leaf1 turns on leaf1's collider and doesn't hide leaf2.
		Assert.Contains ("collider=true", Game.Look ("leaf1"));
		Assert.DoesNotContain ("sprite=false", Game.Look ("leaf2"));

		// Each drag names the object, then the one it is dropped on. The waits let each animation
		// end before the next input.
		Game.Play ("click bugb; wait 2.5; click bugs; wait 2.5; drag leaf2 leaf; click cheese; wait 2.5; drag butter butter1; " +
			"click patie; wait 3; drag oil oil2; click oil2; wait 3.5; click oil2; wait 2.5; drag plate plate1; wait 7.5; " +
			"drag pattie1 pattie; wait 2.5; click tomato; wait 2.5; click katchup1; wait 7.5; click bugs; wait 2.5; " +
			"drag leaf3 leaf1; wait 2.5; click bugb; wait 1; drag 2 3; wait 4.5; drag after-fry1 after-fry; wait 1.5; " +
			"drag bugback p3; wait 5");
		Assert.Contains ("pos=(0,0.95,0)", Game.Look ("p2"));
		Assert.Equal (new[] { "LoadingScene", "selection" }, Game.Scenes (Game.Play ("click next; wait 0.1")));
		// Packing counts the product in cwr1 and sets use1, and the selection just loaded shows
		// the burger button disabled.
		Assert.Equal (1, GameManager.Instance.cwr1);
		Assert.True (GameManager.Instance.use1);
		Assert.Contains ("button=false", Game.Look ("burgr"));
	}
}
