/*
 * Replays the three biscuit steps, build indexes 11, 12 and 13, as timed scripts of clicks and
 * waits through Game. The end state is read with look, and the scenes with the lines printed by a
 * final click on next. Each test begins with Game.Start, which runs the start program again before
 * loading its step.
 */
using Xunit;

public class BiscuitTests {

	[Fact]
	public void BiscuitStepOneLaysCreamAndChocolateOnTwoPlatesThenGoesOnThroughTheLoadingScene () {
		Game.Start (11);
		// tk2dButton.Click does nothing on a disabled or inactive button, so a click sent while an
		// animation still runs can be lost; the waits are sized for that.
		Game.Play ("click offbtn; wait 2.5; click creamwheel; wait 9.5; click creamwheel; wait 4; click offbtn; wait 5; " +
			"click heaton; wait 5.5; click heatoff; wait 1.5; click offbtn; wait 2.5; click offbtn; wait 2.5; click chocowheel; " +
			"wait 11.5; click chocowheel; wait 4; click offbtn; wait 5; click heaton; wait 5.5; click heatoff; wait 1.5; " +
			"click offbtn; wait 3.5");
		Assert.Contains ("scale=(0.85,0.98,1)", Game.Look ("creamlayer"));
		Assert.Contains ("pos=(9.83,-1.76,0)", Game.Look ("plate1"));
		// LoadingScene is printed first, then Scene3a, the scene its switch picks for SceneNumber
		// 10.
		Assert.Equal (new[] { "LoadingScene", "Scene3a" }, Game.Scenes (Game.Play ("click next; wait 0.1")));
	}

	// Each plate takes four rides of the belt: cream, chocolate, sprinkles and out.
	[Fact]
	public void BiscuitStepTwoTopsBothPlatesWithCreamChocolateAndSprinkles () {
		// The string ends in ';', so plate + plate runs as one list, and the empty command left at
		// its end prints nothing.
		const string plate = "click offbtn1; wait 2.5; click creambtn; wait 7; click creambtn; wait 3.5; click offbtn1; wait 5; " +
			"click chocobtn; wait 6; click chocobtn; wait 3.5; click offbtn1; wait 2.5; click buntybtn; wait 8; click buntybtn; " +
			"wait 3.5; click offbtn1; wait 2.5;";
		Game.Start (12);
		Game.Play (plate + plate);
		Assert.Contains ("pos=(15.32,-0.09,0)", Game.Look ("plate1"));
		Assert.Contains ("pos=(0.38,-0.1,0)", Game.Look ("b_11"));
		// Unlike step one, this step loads its next scene directly, with no LoadingScene first.
		Assert.Equal (new[] { "Scene3b" }, Game.Scenes (Game.Play ("click next; wait 0.1")));
	}

	[Fact]
	public void BiscuitStepThreePacksTheBiscuitsForTheSelectionOrAsTheThirdProductForTheCashier () {
		const string packing = "click off; wait 3; click on1; wait 6.5; click off1; wait 3.5; click off; wait 3; click off; wait 3; " +
			"click on1; wait 6.5; click off1; wait 3.5; click off; wait 4";
		Game.Start (13);
		Game.Play (packing);
		Assert.Contains ("pos=(11.05,0.78,0)", Game.Look ("pack2"));
		Assert.Equal (new[] { "LoadingScene", "selection" }, Game.Scenes (Game.Play ("click next; wait 0.1")));
		// One finished product makes cwr1 1, and use3 marks the biscuit as made.
		Assert.Equal (1, GameManager.Instance.cwr1);
		Assert.True (GameManager.Instance.use3);

		// Game.Load doesn't rerun the start program, so the count of 2 survives, and the same
		// packing then ends at Scene4.
		GameManager.Instance.cwr1 = 2;
		Game.Load (13);
		Assert.Equal (new[] { "Scene4" }, Game.Scenes (Game.Play (packing + "; click next; wait 0.1")));
	}
}
