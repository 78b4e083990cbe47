using System;
using System.IO;
using UnityEngine;
using Xunit;

// The game keeps its state in statics, so no two tests run at once.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

/// <summary>
/// Each test gets its own data folder.
/// </summary>
public abstract class GameTest : IDisposable
{
	protected readonly string data = Directory.CreateTempSubdirectory("game-test").FullName;

	protected GameTest()
	{
		Environment.SetEnvironmentVariable("PERSISTENT_DATA_PATH", data);
	}

	public void Dispose() => Directory.Delete(data, true);
}
