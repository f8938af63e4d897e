/*
 * Runs Program.Main with the console redirected and checks the printed lines, then reaches
 * leftover objects through GameObject.Find. The stub's object list, PlayerPrefs, Application and
 * Advertisement are all static and outlive each run. Because of that, tests reset the state they
 * depend on before sending messages directly. Tests that check ads or the ball restore the flags
 * they change.
 */
using System.Reflection;
using UnityEngine;
using UnityEngine.Advertisements;
using Xunit;

// One class, as the engine's state is static.
public class GameTests
{
	static GameObject Find(string name) => GameObject.Find(name);

	/// <summary>
	/// Each call installs a fresh writer, so the returned text holds only this run's output.
	/// </summary>
	static string Run(params string[] args)
	{
		System.IO.StringWriter output = new();
		System.Console.SetOut(output);
		Program.Main(args);
		return output.ToString();
	}

	[Fact]
	public void MenuShowsScoreOrRateAndUnpauses()
	{
		Assert.Contains("Best Score : 42;", Run("1", "42"));
		Assert.Contains("RATE ME!;", Run("3"));
		Time.timeScale = 0;
		Find("Menu").SendMessage("Update");
		Assert.Equal(1, Time.timeScale);
	}

	[Fact]
	public void MenuLoadsPickOrOpensStore()
	{
		// Application.loadedLevel is static, so a scene index set by an earlier run stays unless
		// loadLevel changes it.
		Assert.Contains("scene 37;", Run("2"));
		Assert.Equal(2, xMenu.lvlSelected);
		Assert.Contains("scene 37; URL market://", Run("3"));
	}

	[Fact]
	public void MenuInitializesAdsThenShowsOne()
	{
		Run("0");
		// Sets the private static counter to zero so the result doesn't depend on how many Starts
		// earlier runs made. After that, the first Start only initializes ads and the second shows
		// one.
		typeof(xMenu).GetField("adCtr", BindingFlags.NonPublic | BindingFlags.Static).SetValue(null, 0);
		Advertisement.isInitialized = false;
		Advertisement.shownZone = null;
		Find("Menu").SendMessage("Start");
		Assert.True(Advertisement.isInitialized);
		Assert.Null(Advertisement.shownZone);
		Find("Menu").SendMessage("Start");
		Assert.Equal("defaultZone", Advertisement.shownZone);
	}

	[Fact]
	public void LevelStartShowsAd()
	{
		Run("0");
		Advertisement.shownZone = null;
		Find("AdShower").SendMessage("Start");
		Assert.Equal("defaultZone", Advertisement.shownZone);
	}

	[Fact]
	public void AdButtonResetsBallAfterAd()
	{
		Assert.Contains("Ad rewardedVideoZone; ball (0, 1, 0)", Run("0"));
		// The stub's IsReady returns isInitialized, so this makes no ad ready; the ball must then
		// stay at the origin.
		Advertisement.isInitialized = false;
		Find("Ball").transform.position = default;
		Find("AdButton").SendMessage("onPress");
		Assert.Equal(default, Find("Ball").transform.position);
		// Restored because the flag is static and other tests expect ads to be ready.
		Advertisement.isInitialized = true;
	}

	[Fact]
	public void GoalSpins() => Assert.Contains("Goal (0, 100, 0)", Run("0"));

	[Fact]
	public void TextureIsCopied() => Assert.Contains("texture copied True", Run("0"));

	[Fact]
	public void ReflectionIsMirrored() => Assert.Contains("reflection (0, -3, 0) (-30, 0, 0); depth Depth", Run("0"));

	[Fact]
	public void LoneTileKeepsAssignedWater()
	{
		GameObject tile = new("Tile");
		tile.AddComponent<PlanarReflection>();
		tile.AddComponent<WaterBase>();
		// The tile has no parent here, so only the assigned Low-quality water should decide
		// whether depth is requested.
		tile.AddComponent<WaterTile>().waterBase = new() { waterQuality = WaterQuality.Low };
		Camera.current = new GameObject("Camera").AddComponent<Camera>();
		tile.SendMessage("Start");
		tile.SendMessage("OnWillRenderObject");
		// Find returns the newest Reflection Camera, which should be the one this tile's
		// PlanarReflection made. With the tile and the camera at the origin, 2·0−0 gives y 0.
		Assert.Equal(0, Find("Reflection Camera").transform.position.y);
		Assert.Equal(DepthTextureMode.None, Camera.current.depthTextureMode);
	}
}
