/*
 * Checks that the records file and the game data file are written with defaults only when they are
 * absent, survive a later CreateFile, and go back to defaults on ResetFile. Each test runs
 * CreateFile, ReadFile, edits the static arrays, runs SaveFile, then creates and reads again to
 * see what the disk kept.
 */
using Xunit;

public class FilesTests : GameTest
{
	[Fact]
	public void RecordsKeptOnDiskOutliveAFreshStartAndCreateFile()
	{
		FILES.CreateFile();
		FILES.ReadFile();
		Assert.Equal(21, PlayerCar_SUBARU.Recors1.Count);
		PlayerCar_SUBARU.Recors1[0] = "01:10.00";
		PlayerCar_SUBARU.Recors2[0] = "01:20.00";
		PlayerCar_SUBARU.OkNoPinakas[0] = "ok";
		FILES.SaveFile();
		// Clearing the list shows that the values come back from disk, not from what the first
		// read left in memory.
		PlayerCar_SUBARU.Recors1.Clear();
		FILES.CreateFile();
		FILES.ReadFile();
		// Recors3[0] is never set here, so 01:30.00 is the default time to beat that CreateFile
		// writes.
		Assert.Equal(new object[] { "01:10.00", "01:20.00", "01:30.00", "ok" },
			new[] { PlayerCar_SUBARU.Recors1[0], PlayerCar_SUBARU.Recors2[0], PlayerCar_SUBARU.Recors3[0], PlayerCar_SUBARU.OkNoPinakas[0] });
		Assert.Equal("99:99.99", PlayerCar_SUBARU.Recors1[20]);
		Assert.Equal("Records read", FILES.SaveTestText);
	}

	[Fact]
	public void GameDataKeptOnDiskOutlivesAFreshStartAndCreateFile()
	{
		FILES_DATA.CreateFile();
		FILES_DATA.ReadFile();
		Assert.Equal(new float[] { 16, 0, 1, 0, 0, 0, 0, 5000 }, PlayerCar_SUBARU.FilesDataDim[..8]);
		Assert.Equal(55000, PlayerCar_SUBARU.FilesDataDim[17]);
		Assert.Equal(1, PlayerCar_SUBARU.FilesDataDim[12 * 3 + 17]);
		PlayerCar_SUBARU.FilesDataDim[1] = 1234.5f;
		FILES_DATA.SaveFile();
		PlayerCar_SUBARU.FilesDataDim[1] = 0;
		FILES_DATA.CreateFile();
		FILES_DATA.ReadFile();
		Assert.Equal(1234.5f, PlayerCar_SUBARU.FilesDataDim[1]);
	}

	[Fact]
	public void ResetFileBringsBackTheDefaults()
	{
		FILES.CreateFile();
		FILES.ReadFile();
		PlayerCar_SUBARU.OkNoPinakas[3] = "ok";
		FILES.SaveFile();
		FILES_DATA.CreateFile();
		FILES_DATA.ReadFile();
		PlayerCar_SUBARU.FilesDataDim[1] = 900;
		FILES_DATA.SaveFile();
		// Reset also reloads memory, because the asserts right after it pass without a ReadFile.
		// The later reads show that the files on disk hold the defaults too.
		FILES.ResetFile();
		FILES_DATA.ResetFile();
		Assert.Equal("no", PlayerCar_SUBARU.OkNoPinakas[3]);
		Assert.Equal(0, PlayerCar_SUBARU.FilesDataDim[1]);
		PlayerCar_SUBARU.FilesDataDim[1] = 900;
		FILES.ReadFile();
		FILES_DATA.ReadFile();
		Assert.Equal("no", PlayerCar_SUBARU.OkNoPinakas[3]);
		Assert.Equal(0, PlayerCar_SUBARU.FilesDataDim[1]);
	}
}
