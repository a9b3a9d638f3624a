/*
 * Runs Program.Main with console output captured and checks the printed lines, so each test drives
 * the game scripts through the stub engine. The constructor wipes the PlayerPrefs folder, rewinds
 * the stub clock and restores the test-build flag, because these live in files and statics that
 * outlast a run. xUnit builds a new instance for each test, so each test starts from that reset.
 */
using System;
using System.IO;
using UnityEngine;
using Xunit;

public class GameTests {
	public GameTests(){
		if(Directory.Exists("PlayerPrefs")) Directory.Delete("PlayerPrefs", true);
		Time.realtimeSinceStartup = 0;
		Database.isTestBuild = true;
	}

	static string Run(params string[] args){
		StringWriter output = new StringWriter();
		Console.SetOut(output);
		Program.Main(args);
		return output.ToString();
	}

	[Fact]
	public void StudioSplashOpensSplashThenAnAdUnlessRemoved(){
		Assert.Contains("Level Splash at 3 s\nInitAdmob", Run());
		File.WriteAllText("PlayerPrefs/AdRemoved", "1");
		string text = Run();
		Assert.DoesNotContain("InitAdmob", text.Substring(text.IndexOf("Level Splash")));
	}

	[Fact]
	public void GameSplashOpensTutorialForAFirstTimerThenGarage(){
		Database.firstTimer = false;
		// A tap makes the frames 1 s long, so the second splash's frame falls at 2 s.
		Assert.Contains("Level Tutorial at 2 s", Run("tap"));
		Assert.True(Database.firstTimer);
		Assert.Contains("Level Garage", Run());
	}

	[Fact]
	public void CrashMakesRiderARagdollAndBouncesBike(){
		Assert.Contains("Ragdoll True, bike velocity 0 200 0", Run());
	}

	[Fact]
	public void TimeOutShowsAfterTenMinutesOnlyInATestBuild(){
		Assert.Contains("Time-out shows True", Run());
		Database.isTestBuild = false;
		Assert.Contains("Time-out shows False", Run());
	}
}
