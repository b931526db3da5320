/*
 * Covers the main menu, the routing in LoadingScene and the command reader that Game drives. Each
 * case starts from a fresh Game.Start at the main menu.
 */
using UnityEngine.SceneManagement;
using Xunit;

public class StartTests {

	[Fact]
	public void MainMenuShowsItsBannerAndAnimationsOpensStorePagesAndPlayResetsProgress () {
		Game.Start ();
		Assert.Contains ("ad: banner AdPosition_Top", Game.Play ("wait 0.75"));
		Assert.StartsWith ("eye1: active=true", Game.Look ("eye1"));
		Game.Play ("wait 0.5");
		// eye1 is active at 0.75 seconds and inactive half a second later.
		Assert.StartsWith ("eye1: active=false", Game.Look ("eye1"));
		Assert.Contains ("scale=(1.12,1.12,1)", Game.Look ("play"));

		string pages = Game.Play ("click rateuss; click more.game");
		Assert.Contains ("url: https://play.google.com/store/apps/details?id=com.example.game", pages);
		Assert.Contains ("url: https://play.google.com/store/apps/developer?id=examplestudio", pages);
		// Both store buttons print their page and load no scene.
		Assert.Empty (Game.Scenes (pages));

		GameManager.Instance.cwr1 = 2;
		GameManager.Instance.use1 = GameManager.Instance.use2 = GameManager.Instance.use3 = true;
		// Play loads the selection and resets cwr1 and all three use flags.
		Assert.Equal (new[] { "selection" }, Game.Scenes (Game.Play ("click play; wait 0.1")));
		Assert.Equal (0, GameManager.Instance.cwr1);
		Assert.False (GameManager.Instance.use1 || GameManager.Instance.use2 || GameManager.Instance.use3);
	}

	[Fact]
	public void LoadingSceneGoesOnToTheStepItsCallerMeans () {
		// numbers and steps pair by index, matching the cases of LoadingScene's switch.
		int[] numbers = { 2, 4, 10, 12, 100 };
		string[] steps = { "scene1b", "scene2b", "Scene3a", "selection", "main_scene" };
		for (int i = 0; i < numbers.Length; i++) {
			Game.Start ();
			LoadingScene.SceneNumber = numbers[i];
			SceneManager.LoadScene ("LoadingScene");
			// The wait runs LoadingScene's Start, so its own line prints before the target's.
			Assert.Equal (new[] { "LoadingScene", steps[i] }, Game.Scenes (Game.Play ("wait 0.1")));
		}
	}

	[Fact]
	public void CommandsSkipCommentsAndBlankLinesAnswerOthersWithTheirListAndEndOnQuit () {
		Game.Start ();
		// A line starting with # and a blank command both print nothing.
		Assert.Equal ("", Game.Play ("# a comment;  "));
		Assert.Equal ("commands: click NAME, drag NAME ONTO, wait SECONDS, look NAME, quit", Game.Play ("jump").Trim ());
		// An unknown verb, or wait without a number, prints the command list.
		Assert.Equal ("commands: click NAME, drag NAME ONTO, wait SECONDS, look NAME, quit", Game.Play ("wait soon").Trim ());
		// Command returns false on quit, which ends the loop.
		Assert.False (Program.Command ("quit"));
	}
}
