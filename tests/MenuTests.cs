/*
 * Checks the main menu's credits, quit popup and Play through the loading scene, then the help
 * scene's pages and Escape back, reading MainMenu's flags and the drawn textures.
 */
using UnityEngine;
using Xunit;

/// <summary>Main menu, help and loading screens.</summary>
public class MenuTests : GameRun
{
	[Fact]
	public void MainMenuCreditsBackAndPlayThroughTheLoadingScreen()
	{
		MainMenu menu = Get<MainMenu>();
		// (1600, 600) opens the credits and (1680, 930) returns to the main menu.
		Do("click 1600 600");
		Assert.True(menu.showcredits);
		Assert.False(menu.showmainmenu);
		// The shown interstitial is destroyed and a fresh one requested, not the other way round.
		Assert.Contains("LoadAd", Engine.Log.FindLast(line => line.StartsWith("GoogleMobileAds")));
		Do("click 1680 930");
		Assert.True(menu.showmainmenu);
		Do("key Escape");
		Assert.True(menu.boolQuit);
		// (1150, 580) is the quit popup's No, which closes it; (770, 580) quits.
		Do("click 1150 580");

		string shown = Do(Play);
		Assert.Equal("LoadingCharSelection", Scene);
		// The Play tap draws the loading texture in the same frame, and a 0.1 s wait then reaches
		// Character_Selection.
		Assert.Contains("texture UI Elements/Loading/Loading", shown);
		Do("wait 0.1");
		Assert.Equal("Character_Selection", Scene);
	}

	[Fact]
	public void EscapeOpensTheQuitPopupWhoseNoClosesItAndQuitEnds()
	{
		Do("key Escape");
		Assert.True(Get<MainMenu>().boolQuit);
		Do("click 1150 580");
		Assert.False(Get<MainMenu>().boolQuit);
		Assert.False(Engine.QuitRequested);
		Do("key Escape", "click 770 580");
		Assert.True(Engine.QuitRequested);
	}

	[Fact]
	public void HelpSwitchesPagesAndEscapeReturnsToTheMainMenu()
	{
		Assert.Contains("texture UI Elements/Help/Help ", Do(MenuHelp, "wait 0.1"));
		Assert.Equal("Help", Scene);
		// (1700, 390) shows the Story page and (1700, 280) shows Help again; the trailing space
		// ends the texture name before its rect.
		Assert.Contains("texture UI Elements/Help/Story ", Do("click 1700 390"));
		Assert.Contains("texture UI Elements/Help/Help ", Do("click 1700 280"));
		Do("key Escape", "wait 0.1");
		Assert.Equal("Main_Menu", Scene);
	}
}
