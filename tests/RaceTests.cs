/*
 * Plays track 1 of tier 1 from the go-to-race screen: 310 frames of countdown, then input through
 * keys, touch buttons or checkpoint triggers. Records.txt and Data.txt are read back from disk to
 * check what the end of a lap saved.
 */
using System.IO;
using UnityEngine;
using Xunit;

/// <summary>The race, levels 10 to 30: countdown, driving, the pause menu and a lap through the four checkpoints.</summary>
public class RaceTests : GameTest
{
	[Fact]
	public void ALapUnderTheTimeToBeatIsRecordedAndPaid()
	{
		SeedRecords("00:50.00;01:00.00;01:30.00;no");
		ToTrack(1, 1);
		Assert.Contains("loaded level 10", Type("click PLAY"));
		string screen = Type("wait 310");
		Assert.Contains("label: [GoGoTexture]", screen);
		WheelCollider wheel = Script<PlayerCar_SUBARU>().RealLeftWheel;
		Type("key down", "wait 5");
		Assert.True(wheel.motorTorque < 0);
		// After a second key down and then a key up, the motor torque turns positive.
		Type("key down", "key up", "wait 10");
		Assert.True(wheel.motorTorque > 0);
		// NEXT does not appear after only three checkpoints, even with 1000 frames gone; it needs
		// the fourth.
		screen = Type("trigger JPoint1", "wait 1000", "trigger JPoint2", "trigger JPoint3");
		Assert.DoesNotContain("NEXT", screen);
		screen = Type("trigger JPoint4");
		Assert.Contains("label: + Cr 750", screen);
		Assert.Contains("label: [YouWin1osTexture]", screen);
		string[] record = File.ReadAllLines(Path.Combine(data, "Records.txt"))[0].Split(';');
		Assert.StartsWith("00:20.0", record[0]);
		// The new lap takes the best slot, the old best 00:50.00 moves to second, the old second
		// 01:00.00 is dropped, the time to beat stays and the flag becomes ok.
		Assert.Equal(new[] { "00:50.00", "01:30.00", "ok" }, record[1..]);
		Assert.Equal("750", Saved(1));
		screen = Type("key up", "click NEXT");
		Assert.Equal(2, JSelectMenu.PistaSelect);
		Assert.Contains("loaded level 1", screen);
	}

	[Fact]
	public void ALapOverTheTimeToBeatMeansTryAgain()
	{
		SeedRecords("99:99.99;99:99.99;00:10.00;no");
		ToTrack(1, 1);
		string screen = Type("click PLAY", "wait 310", "trigger JPoint1", "wait 1000", "trigger JPoint2", "trigger JPoint3", "trigger JPoint4");
		Assert.Contains("label: Try again", screen);
		Assert.DoesNotContain("NEXT", screen);
		Assert.DoesNotContain("+ Cr", screen);
		// Only the end of the line is checked, so the time to beat and the no flag stay; cash in
		// slot 1 stays 0.
		Assert.EndsWith(";00:10.00;no", File.ReadAllLines(Path.Combine(data, "Records.txt"))[0]);
		Assert.Equal("0", Saved(1));
	}

	[Fact]
	public void HoldingATouchButtonTurnsItsInputOn()
	{
		ToTrack(1, 1);
		Type("click PLAY", "wait 310");
		PlayerCar_SUBARU truck = Script<PlayerCar_SUBARU>();
		Type("touch ArrowLEFT", "wait 1");
		Assert.Equal(1, truck.LEFT);
		Assert.NotEqual(Quaternion.identity.z, truck.transform.rotation.z);
		Type("touch ArrowLEFT");
		Assert.Equal(0, truck.LEFT);
	}

	[Fact]
	public void PauseResumesRestartsOrExits()
	{
		ToTrack(1, 1);
		Type("click PLAY", "wait 310");
		string screen = Type("click | |");
		Assert.Contains("box: PAUSE", screen);
		// Pause freezes the game by setting Time.timeScale to 0, and <- sets it back to 1.
		Assert.Equal(0, Time.timeScale);
		screen = Type("click <-");
		Assert.Contains("[1] | |", screen);
		Assert.Equal(1, Time.timeScale);
		Assert.Contains("loaded level 1", Type("click | |", "click RESTART"));
		Assert.Contains("loaded level 0", Type("click PLAY", "click | |", "click EXIT"));
	}
}
