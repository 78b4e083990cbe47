/*
 * Drives the garage through the console player with game data seeded beforehand, then checks both
 * the printed labels and the slots written to Data.txt. Slot 1 holds the cash and slot 2 the
 * chosen truck. Prices and part levels sit at further slots for each truck, as the asserts on
 * Saved show.
 */
using Xunit;

/// <summary>The garage, level 0: truck choice, buying, upgrades, the start of a race and the info screen.</summary>
public class GarageTests : GameTest
{
	[Fact]
	public void LabelsFollowTheGameDataAndTheArrowsWrapThroughTheTrucks()
	{
		Seed((1, 1234), (18, 4), (19, 2), (20, 3));
		string screen = Start();
		Assert.NotNull(Script<JSelectMenu>().GetComponent(typeof(Start_Menu_Subaru1)));
		Assert.Contains("label: Cr 1234", screen);
		Assert.Contains("label: 700HP #1", screen);
		Assert.Contains("label: [Upgrade3_10Texture]", screen);
		Assert.Contains("[1] Start", screen);
		screen = Type("click >");
		Assert.Contains("label: 550HP #2", screen);
		Assert.Contains("label: Cr 5000", screen);
		Assert.Contains("[1] BUY", screen);
		// From truck 2, two left arrows pass truck 1 and wrap to truck 6, and one right arrow
		// wraps back to truck 1; slot 2 follows each move.
		screen = Type("click <", "click <");
		Assert.Contains("label: 550HP #6", screen);
		Assert.Equal(6, PlayerCar_SUBARU.FilesDataDim[2]);
		screen = Type("click >");
		Assert.Contains("label: 700HP #1", screen);
		Assert.Equal(1, PlayerCar_SUBARU.FilesDataDim[2]);
	}

	[Fact]
	public void BuyingATruckTakesItsPriceWhenTheCashCoversIt()
	{
		Seed((1, 6000));
		Start();
		string screen = Type("click >", "click BUY");
		Assert.Contains("box: BUY NEW CAR:", screen);
		// Buying truck 2 for 5000 leaves 1000 of 6000 and zeroes its price in slot 7, so truck 3,
		// priced 10000 in slot 8, can't be bought.
		screen = Type("click BUY");
		Assert.Contains("label: Cr 1000", screen);
		Assert.Contains("[1] Start", screen);
		Assert.Equal("1000", Saved(1));
		Assert.Equal("0", Saved(2 + 5));
		screen = Type("click >", "click BUY");
		Assert.Contains("box: WARNING: / Not enough CASH !", screen);
		Assert.DoesNotContain("BUY", screen);
		screen = Type("click CANCEL");
		Assert.Contains("[1] BUY", screen);
		Assert.Equal("1000", Saved(1));
		Assert.Equal("10000", Saved(3 + 5));
	}

	[Fact]
	public void UpgradingAPartRaisesItsLevelForLevelTimes750()
	{
		Seed((1, 1000));
		Start();
		string screen = Type("click UPGRADE", "wait 60");
		Assert.Contains("box: UPGRADE:", screen);
		Assert.Contains("[1] Cr 750", screen);
		screen = Type("click 1");
		Assert.Contains("box: UPGRADE ENGINE:", screen);
		// The engine of truck 1 sits at slot 1*3+15=18. At level 1 it costs 750, so buying it
		// leaves 1000-750=250 and reaches level 2, whose next step costs 1500, more than the cash
		// left.
		screen = Type("click BUY");
		Assert.Contains("[1] Cr 1500", screen);
		Assert.Equal("250", Saved(1));
		Assert.Equal("2", Saved(1 * 3 + 15));
		screen = Type("click 2");
		Assert.Contains("box: WARNING: / Not enough CASH !", screen);
		screen = Type("click CANCEL", "click Done", "wait 80");
		Assert.Contains("[2] UPGRADE", screen);
		Assert.Contains("label: 600HP #1", screen);
		Assert.Equal("1", Saved(1 * 3 + 16));
	}

	[Fact]
	public void StartRaisesTheDoorThenLoadsTheTierSelect()
	{
		Start();
		// The door needs more than 200 frames; by 240 frames the tier select, level 8, is loaded.
		string screen = Type("click Start", "wait 200");
		Assert.DoesNotContain("loaded", screen);
		Assert.DoesNotContain("[1] Start", screen);
		screen = Type("wait 40");
		Assert.Contains("loaded level 8", screen);
		Assert.Contains("[1] TIER 1", screen);
	}

	[Fact]
	public void TheInfoButtonShowsTheCreditsAndBackReturns()
	{
		Start();
		string screen = Type("click 3");
		Assert.Contains("loaded level 7", screen);
		Assert.Contains("box: Credits : / Developer & Script", screen);
		screen = Type("click Back");
		Assert.Contains("loaded level 0", screen);
	}
}
