using System;
using System.IO;

// The tests share one config folder and internal database; HelperClass.GetConfigFilesPath probes
// the folder by creating and deleting a subfolder, which races when test classes run at once.
[assembly: Xunit.CollectionBehavior(DisableTestParallelization = true)]

namespace dbdesc.Tests
{
    /// <summary>
    /// Points the programs' config folder (Mono: XDG_CONFIG_HOME) at a fresh temporary folder once
    /// per test run, so the internal database is created there and not in the user's folder.
    /// </summary>
    internal static class TestConfig
    {
        internal static readonly string ConfigHome;

        static TestConfig()
        {
            ConfigHome = Path.Combine(Path.GetTempPath(), "dbdesc-tests-" + Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(ConfigHome);
            Environment.SetEnvironmentVariable("XDG_CONFIG_HOME", ConfigHome);
            // First use creates and upgrades the database: here, once, before any test opens it.
            new Tellavan.dbdescLib.InternalDatabase();
        }
    }
}
