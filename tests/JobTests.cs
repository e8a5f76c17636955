/*
 * Plays the game's scripts through Host the way a player would. Each test loads a level, either
 * with Start or through Host.Main. It then feeds command lines to Host.Run while standard output
 * is captured, and checks the printed lines, object colours, GUI button lists, the loaded level
 * and any files written. GameObject.all, the GUI press and the scripts' static fields are shared
 * by all tests, so the tests must run one at a time, and each one sets up the statics it depends
 * on.
 */
using System;
using System.IO;
using UnityEngine;
using Xunit;

// the scripts keep static state, as Unity does: no two tests run at once
[assembly: CollectionBehavior(DisableTestParallelization = true)]

// the jobs of ../shared/JOBS.md, played through the host's levels and commands
public class JobTests
{
	static void Start(int level)
	{
		// Static fields outlive Host.Load, so Paused and hasQuit left by an earlier test are
		// cleared here. Other statics, such as Brush.Code, are not reset here, so a test that
		// reads them sets them itself.
		ButtonTest.Paused = 0;
		Application.hasQuit = false;
		Host.Load(level);
	}

	// runs the commands; what the game printed
	static string Run(params string[] lines)
	{
		// Only what these commands print is captured, because Start ran before the redirect. That
		// is why exact checks such as "ad shown\nload level 1\n" cover a whole frame.
		StringWriter output = new StringWriter();
		Console.SetOut(output);
		foreach (string line in lines) Host.Run(line);
		return output.ToString();
	}

	/// <summary>
	/// GameObject.Find sees only active objects, so this throws if the object is inactive or has no
	/// Renderer.
	/// </summary>
	static Color Colour(string name)
	{
		return GameObject.Find(name).GetComponent<Renderer>().material.color;
	}

	// a folder of the phone's that exists, zalrilio/, in a fresh working folder
	static void InFreshFolder()
	{
		// Each call makes a new temporary folder. The capture path is relative, so screenshots
		// land under it, and GetFileSystemEntries(".") can prove that nothing was written beside
		// the phone folder.
		Directory.SetCurrentDirectory(Directory.CreateTempSubdirectory().FullName);
		Directory.CreateDirectory("zalrilio");
	}

	[Fact]
	public void TheStartBuildsTheMainMenuAndReportsACommandThatItCannotRun()
	{
		StringWriter output = new StringWriter();
		Console.SetOut(output);
		// One command per line. When the input runs out, ReadLine returns null and Main returns.
		// Two unknown names, a non-number N and a show are expected, in that order.
		Console.SetIn(new StringReader("click Nobody\nenter Nobody\npress Play x\nshow\n"));
		Application.hasQuit = false;
		Host.Main();
		Assert.Contains("no active object named Nobody\nno active object named Nobody\npress NAME N: N is a number\nlevel 0\nPlay: active, RGBA(1.000, 1.000, 1.000, 1.000)\n", output.ToString());
		// The eight objects are Play, Rate, More Games, the four level links and Quit.
		Assert.Equal(8, GameObject.all.Count);
	}

	[Fact]
	public void MenuButtonsLightUpAndGoWhiteAgainWithAClick()
	{
		Start(0);
		string output = Run("enter Play", "enter Rate", "enter More Games", "enter Level 2", "enter Quit");
		Assert.Equal(Color.green, Colour("Play"));
		Assert.Equal(Color.yellow, Colour("Rate"));
		Assert.Equal(Color.yellow, Colour("More Games"));
		Assert.Equal(Color.gray, Colour("Level 2"));
		Assert.Equal(Color.gray, Colour("Quit"));
		output += Run("leave Play");
		Assert.Equal(Color.white, Colour("Play"));
		// Six commands ran, and one "sound: click" is expected from each.
		Assert.Equal(6, output.Split("sound: click").Length - 1);
	}

	[Fact]
	public void PlayShowsAnAdThenThePictureSelection()
	{
		Start(0);
		// The load waits for the end of the frame, so the ad line comes before the load line, and
		// the level is already 1 when Run returns.
		Assert.Equal("ad shown\nload level 1\n", Run("click Play"));
		Assert.Equal(1, Application.loadedLevel);
		Assert.NotNull(GameObject.Find("Pictures"));
	}

	[Fact]
	public void ALevelLinkShowsAnAdThenItsLevel()
	{
		Start(0);
		Assert.Equal("ad shown\nload level 3\n", Run("click Level 3"));
		Assert.Equal(3, Application.loadedLevel);
	}

	[Fact]
	public void RateOpensTheStorePageMoreGamesAndRestartTheMakersSearch()
	{
		Start(0);
		Assert.Contains("open https://play.google.com/store/apps/details?id=com.DalreTor.ColourMe", Run("click Rate"));
		Assert.Contains("open https://play.google.com/store/search?q=garrerel", Run("click More Games"));
		Start(17);
		// Restart is pressed as its first GUI button rather than clicked.
		Assert.Contains("open https://play.google.com/store/search?q=teldelix", Run("press Restart 1"));
		// Restart only opened a page, so level 17 stays loaded.
		Assert.Equal(17, Application.loadedLevel);
	}

	[Fact]
	public void QuitEndsTheGameWhileBackShowsAnAdAndLoadsLevel3()
	{
		Start(17);
		Assert.Equal("quit\n", Run("click Quit"));
		Assert.True(Application.hasQuit);
		Assert.Equal(17, Application.loadedLevel);
		Start(17);
		Assert.Equal("ad shown\nload level 3\n", Run("click Back"));
		Assert.False(Application.hasQuit);
		Assert.Equal(3, Application.loadedLevel);
	}

	[Fact]
	public void MenuLightsUpGreenAndGoesBackToTheMainMenu()
	{
		Start(17);
		Run("enter Menu");
		Assert.Equal(Color.green, Colour("Menu"));
		Start(2);
		Run("click Menu");
		Assert.Equal(0, Application.loadedLevel);
	}

	[Fact]
	public void ThePaletteOpensAndAColourSetsTheBrushAndClosesIt()
	{
		Start(2);
		Run("press Palette 1");
		// After the first button is pressed, the next frame's OnGUI draws 31 buttons. Pressing the
		// last of them sets Brush.Code to 30.
		Assert.Equal(31, GameObject.Find("Palette").buttons.Count);
		Run("press Palette 31");
		Assert.Equal(30, Brush.Code);
		Run("show");
		// The show frame draws a single palette button, which means the palette has closed.
		Assert.Single(GameObject.Find("Palette").buttons);
	}

	[Fact]
	public void ThePaletteAndTheHomeMenuDoNotOpenOverEachOther()
	{
		Start(2);
		// Both orders are tried. Whichever menu opens first must keep the other one shut.
		Run("press Home 1", "press Palette 1");
		Assert.Equal(0, ButtonTest.Paused);
		Start(2);
		Run("press Palette 1", "press Home 1");
		Assert.Equal(0, Home.MenuVisible);
		Assert.Single(GameObject.Find("Home").buttons);
	}

	[Fact]
	public void ATappedRegionTakesTheColourOfBrushCode()
	{
		Start(2);
		// Code is static, so it is set directly: 1 gives red and 30 gives white.
		Brush.Code = 1;
		Run("click Region 1");
		Assert.Equal(new Color(1, 0, 0), Colour("Region 1"));
		Brush.Code = 30;
		Run("click Region 1");
		Assert.Equal(Color.white, Colour("Region 1"));
	}

	[Fact]
	public void TheHomeMenuSavesTheScreenIntoTheFoldersThatExistStartsANewPictureAndExits()
	{
		InFreshFolder();
		Start(2);
		Run("press Home 1");
		// The open menu's buttons are numbered from 1, so 2 saves, 3 starts a new picture and 4
		// exits.
		Assert.Equal(new[] { "", "Save", " New ", " Exit " }, GameObject.Find("Home").buttons);
		string output = Run("press Home 2");
		Assert.Equal("Image Saved", GameObject.Find("Save Text").GetComponent<GUIText>().text);
		Assert.StartsWith("screen saved to zalrilio/ ZALRILIO GAME ", output);
		Assert.Single(Directory.GetFiles("zalrilio"));
		Assert.Single(Directory.GetFileSystemEntries("."));
		Assert.Equal("ad shown\nload level 1\n", Run("press Home 3"));
		Assert.Equal(1, Application.loadedLevel);
		Start(2);
		// Level 2 is loaded again because New moved the game to level 1.
		Run("press Home 1", "press Home 4");
		Assert.Equal(17, Application.loadedLevel);
	}

	[Fact]
	public void TheSaveObjectCapturesTheScreenWhenTapped()
	{
		InFreshFolder();
		Start(2);
		Assert.StartsWith("screen saved to zalrilio/ ZALRILIO GAME ", Run("click Save"));
		Assert.Single(Directory.GetFiles("zalrilio"));
	}

	static void OnlyPictureActive(int k)
	{
		// GameObject.all.Find is used instead of GameObject.Find so that inactive pictures are
		// found too.
		for (int n = 1; n <= 15; n++) Assert.Equal(n == k, GameObject.all.Find(o => o.name == "Picture " + n).activeSelf);
	}

	[Fact]
	public void ChoosingAPictureLoadsItsLevelWithOnlyItsPictureActive()
	{
		Start(1);
		// Picture button n loads level n + 1: 4 gives 5, and 15 gives 16.
		Run("press Pictures 4");
		Assert.Equal(5, Application.loadedLevel);
		Run("show");
		OnlyPictureActive(4);
		Start(1);
		Run("press Pictures 15", "show");
		Assert.Equal(16, Application.loadedLevel);
		OnlyPictureActive(15);
	}

	[Fact]
	public void NewInTheHomeMenuResetsThePictureInThePictureSelection()
	{
		Start(1);
		Run("press Pictures 2");
		Assert.Equal(2, Environment.Picture);
		Run("press Home 1", "press Home 3");
		Assert.Equal(1, Application.loadedLevel);
		// Environment.Picture is static, so it keeps 2 across the load until New sets it to 0.
		Assert.Equal(0, Environment.Picture);
	}

	[Fact]
	public void ASwatchShowsItsColourAndATapMakesItTheBrushColour()
	{
		Start(2);
		Assert.Equal(Color.black, Colour("Black"));
		// "Olive" is OliveBrush's object name after Host strips "Brush" from it.
		Run("click Black", "click Region 1", "click Olive", "click Region 2");
		Assert.Equal(Color.black, Colour("Region 1"));
		Assert.Equal(new Color(0.23f, 0.33f, 0.14f), Colour("Region 2"));
	}
}
