/*
 * Opens menu levels directly by number or by script name, and checks which level each button loads
 * and which static selection it sets. The last test feeds drag deltas to the touch script.
 */
using Xunit;

/// <summary>The menus past the garage, and the scripts that the player starts by name.</summary>
public class MenuTests : GameTest
{
	[Fact]
	public void ATierButtonPicksTheTierAndTheStoreLinkOpensItsAddress()
	{
		Start();
		Type("click Start", "wait 240");
		string screen = Type("click Offroad2Texture");
		Assert.Contains("opened https://play.google.com/store/apps/details?id=com.OffroadMonster2Lite.wrc3", screen);
		screen = Type("click TIER 2");
		// The tier is kept in a static, so it can still be read after the next level has loaded.
		Assert.Equal(2, JSelectMenu.WhatCountrySelect);
		Assert.Contains("loaded level 9", screen);
		Start("8");
		Assert.Contains("loaded level 0", Type("click Back"));
	}

	[Fact]
	public void ComingSoonButtonsBothLeadToTheGarage()
	{
		Start("2");
		Assert.Contains("loaded level 0", Type("click More Tracks Coming Soon ..."));
		Start("2");
		Assert.Contains("loaded level 0", Type("click Back"));
	}

	[Fact]
	public void TheOlderCountrySelectLoadsGreeceItalyAndBack()
	{
		Start("JSelectCountry1");
		Assert.Contains("loaded level 9", Type("click GREECE"));
		Assert.Equal(1, JSelectMenu.WhatCountrySelect);
		Start("JSelectCountry1");
		Assert.Contains("loaded level 10", Type("click ITALY"));
		Start("JSelectCountry1");
		Assert.Contains("loaded level 0", Type("click Back"));
	}

	[Fact]
	public void AMovedTouchDragsTheCubeByItsDelta()
	{
		Start("IFpressCube");
		Assert.Contains("moved IFpressCube to 0.2, 0.1, 0", Type("drag 10 5"));
		// The second drag moves x by -0.6 for a delta of -30 and leaves y alone, so each unit of
		// delta moves the cube 0.02: 0.2 - 0.6 = -0.4.
		Assert.Contains("moved IFpressCube to -0.4, 0.1, 0", Type("drag -30 0"));
	}
}
