/*
 * Drives the cashier, build index 14. Each scan is followed by a typed price, then +, then a drag
 * of the product onto its slot, and = totals the three. FirstScan is the opening that both tests
 * share.
 */
using Xunit;

public class CashierTests {

	const string FirstScan = "wait 3; click of; wait 6; click sanner; wait 5";

	[Fact]
	public void CashierRingsUpTheThreeProductsAndGoesBackToTheMainMenu () {
		Game.Start (14);
		Game.Play (FirstScan + "; click 2; click 0; click +; drag cakelast cake1; click of; wait 6; click sanner; wait 5; " +
			"click 5; click +; drag biscuitlast biscuit1; click of; wait 6; click sanner; wait 5; click 1; click 0; click +; " +
			"drag burgerlatst burger1; click =; wait 1");
		// Typed prices 20, 5 and 10 give the total " 35", with its leading space.
		Assert.Contains ("text=\" 35\"", Game.Look ("t1"));
		Assert.Contains ("sprite=true", Game.Look ("tag101"));
		Assert.Equal (new[] { "LoadingScene", "main_scene" }, Game.Scenes (Game.Play ("click cash3; click cash5; wait 10; click next; wait 0.1")));
		// Paying and going back to the main menu raises gcount to 1.
		Assert.Equal (1, GameManager.Instance.gcount);
	}

	[Fact]
	public void CashierRefusesAWrongPriceUntilItIsClearedAndTheRightOneTyped () {
		Game.Start (14);
		Game.Play (FirstScan + "; click 3; click 0");
		// A price of 30 for the first scan shows hand00 and disables +.
		Assert.Contains ("sprite=true", Game.Look ("hand00"));
		Assert.Contains ("button=false", Game.Look ("+"));
		Game.Play ("click clear-btn");
		// Clearing hides hand00 and leaves the display text as a single space.
		Assert.Contains ("sprite=false", Game.Look ("hand00"));
		Assert.Contains ("text=\" \"", Game.Look ("t1"));
		Game.Play ("click 2; click 0");
		Assert.Contains ("text=\" 20\"", Game.Look ("t1"));
		Assert.Contains ("button=true", Game.Look ("+"));

		Game.Load (14);
		// Game.Load restarts the cashier, and a single 5 also leaves + disabled.
		Game.Play (FirstScan + "; click 5");
		Assert.Contains ("button=false", Game.Look ("+"));
	}
}
