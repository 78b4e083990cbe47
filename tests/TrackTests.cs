/*
 * Seeds records for each track and walks the tier and track menus. It checks which tracks are
 * unlocked, what the go-to-race screen prints, and how slot 0 of the game data counts down visits
 * until the rate request.
 */
using System.Linq;
using Xunit;

/// <summary>The track select, level 9, and the go-to-race screen, level 1.</summary>
public class TrackTests : GameTest
{
	/// <summary>
	/// One beaten track: best time 01:20.00, under the 01:30.00 to beat, an unset second time and
	/// the ok flag.
	/// </summary>
	const string Beaten = "01:20.00;99:99.99;01:30.00;ok";

	[Fact]
	public void ATrackOpensOnceTheOneBeforeItWasBeaten()
	{
		Start();
		string screen = Type("click Start", "wait 240", "click TIER 1");
		Assert.Contains("[1] TRACK 1", screen);
		Assert.Contains("label: TRACK 2 locked", screen);
		Assert.DoesNotContain("] TRACK 2", screen);
		SeedRecords(Beaten);
		screen = Type("click Back", "click TIER 1");
		Assert.Contains("[2] TRACK 2", screen);
		Assert.Contains("label: TRACK 3 locked", screen);
		// With five tracks beaten, tier 2 opens on track 6 as its first button, and track 7 stays
		// locked behind track 6.
		SeedRecords(Enumerable.Repeat(Beaten, 5).ToArray());
		screen = Type("click Back", "click TIER 2");
		Assert.Contains("[1] TRACK 6", screen);
		Assert.Contains("label: TRACK 7 locked", screen);
		screen = Type("click TRACK 6");
		Assert.Equal(6, JSelectMenu.PistaSelect);
		Assert.Contains("loaded level 1", screen);
		Assert.Contains("loaded level 8", Type("click Cancel"));
		Assert.Contains("loaded level 8", Type("click TIER 1", "click Back"));
	}

	[Fact]
	public void TheGoToRaceScreenShowsTheTimesAndPlayLoadsTheTrack()
	{
		string screen = ToTrack(1, 1);
		Assert.Contains("text RecorText1: Best time 1:  --:--.--", screen);
		Assert.Contains("text RecorText3: Beat Time ->  01:30.00 to UNLOCK next Stage", screen);
		Assert.Contains("label: [YouWin1osTexture] / 01:26.00", screen);
		Assert.Contains("label: [YouWin3osTexture] / 01:30.00", screen);
		Assert.Contains("loaded level 10", Type("click PLAY"));
		SeedRecords(Enumerable.Repeat(Beaten, 14).Append("01:05.50;01:07.00;01:30.00;no").ToArray());
		screen = ToTrack(3, 15);
		Assert.Contains("text RecorText1: Best time 1:  01:05.50", screen);
		Assert.Contains("text RecorText2: Best time 2:  01:07.00", screen);
		// Track 1 plays in level 10 but track 15 plays in level 2, so the level loaded is not the
		// track number.
		Assert.Contains("loaded level 2", Type("click PLAY"));
	}

	[Fact]
	public void TheRateRequestComesWhenTheVisitsRunOut()
	{
		string screen = ToTrack(1, 1);
		// Showing the go-to-race screen lowers slot 0 from its default of 16 to 15.
		Assert.Equal("15", Saved(0));
		Assert.DoesNotContain("Rate", screen);
		Seed((0, 1), (1, 300));
		screen = Type("click Cancel", "click TIER 1", "click TRACK 1");
		Assert.Contains("[1] Rate", screen);
		Assert.DoesNotContain("PLAY", screen);
		screen = Type("click Rate");
		Assert.Contains("opened https://play.google.com/store/apps/details?id=com.prilanor.admobunity", screen);
		Assert.Contains("[1] PLAY", screen);
		// Rate adds 20000 to the cash, taking 300 to 20300, and sets slot 0 to 120. Later sets
		// slot 0 to 16, and No, Thanks sets it to 120 without adding cash.
		Assert.Equal("20300", Saved(1));
		Assert.Equal("120", Saved(0));
		Seed((0, 1));
		Type("click Cancel", "click TIER 1", "click TRACK 1", "click Later...");
		Assert.Equal("16", Saved(0));
		Seed((0, 1));
		Type("click Cancel", "click TIER 1", "click TRACK 1", "click No, Thanks");
		Assert.Equal("120", Saved(0));
		Assert.Equal("20300", Saved(1));
	}
}
