using System;
using System.IO;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace GO.Tests
{
    // The player's folders for tests that run the game's code in this process: the shipped tables are
    // installed into a fresh persistent-data folder before the engine or DataManager is first touched, removed at the run's end.
    public static class TestEnv
    {
        static bool ready;

        public static void Init()
        {
            if (ready) return;
            ready = true;
            string root = Path.Combine(Path.GetTempPath(), "go-tests-" + Environment.ProcessId);
            string tables = Path.Combine(AppContext.BaseDirectory, "Data", "Tables");
            foreach (string file in Directory.GetFiles(tables, "*", SearchOption.AllDirectories))
            {
                string to = Path.Combine(root, "Tables", Path.GetRelativePath(tables, file));
                Directory.CreateDirectory(Path.GetDirectoryName(to));
                File.Copy(file, to, true);
            }
            Environment.SetEnvironmentVariable("UNITY_PERSISTENT_DATA_PATH", root);
            AppDomain.CurrentDomain.ProcessExit += (s, e) => Directory.Delete(root, true);
        }
    }
}
