using System;
using System.Collections.Generic;
using System.IO;
using System.IO.Compression;
using System.Reflection;
using System.Security.Cryptography;
using System.Threading;
using SimpleJson;
using UnityEngine;
using Xunit;

namespace GO.Tests.Game
{
    // The boot's own install steps, each in a fresh persistent folder: the app's assets.zip extracted by
    // ExtractManager, and a downloaded table package checked against its md5 file by PackageManager.
    public class PackageTests
    {
        // The launch scene's HttpThread, which the managers' progress reports (GONetworkManager.ActiveGame) go through.
        public PackageTests()
        {
            TestEnv.Init();
            if (HttpThread.Instance == null) new GameObject("HttpThread").AddComponent<HttpThread>();
        }

        static string Fresh(string variable)
        {
            string folder = Path.Combine(Path.GetTempPath(), "go-tests-" + Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(folder);
            Environment.SetEnvironmentVariable(variable, folder);
            return folder;
        }

        static void Zip(string path, params (string name, byte[] data)[] entries)
        {
            using var zip = new ZipArchive(File.Create(path), ZipArchiveMode.Create);
            foreach (var (name, data) in entries)
                using (var s = zip.CreateEntry(name).Open()) s.Write(data);
        }

        static void RunUntil(Func<bool> done)
        {
            for (int i = 0; i < 500 && !done(); i++) { EngineLoop.Frame(0.02f); Thread.Sleep(5); }
        }

        [Fact]
        public void ExtractManagerExtractsTheAppPackageOnceIntoAnEmptyFolder()
        {
            string before = Environment.GetEnvironmentVariable("UNITY_PERSISTENT_DATA_PATH"), app = Environment.GetEnvironmentVariable("UNITY_STREAMING_ASSETS_PATH");
            try
            {
                string persistent = Fresh("UNITY_PERSISTENT_DATA_PATH"), streaming = Fresh("UNITY_STREAMING_ASSETS_PATH");
                byte[] text = File.ReadAllBytes(Path.Combine(AppContext.BaseDirectory, "Data", "Tables", "TextData.json"));
                Zip(Path.Combine(streaming, ExtractManager.PACKAGE_NAME), ("Tables/TextData.json", text),
                    (ExtractManager.localPlistName, System.Text.Encoding.UTF8.GetBytes("Tables/TextData.json|" + Convert.ToHexStringLower(MD5.HashData(text)) + "|" + text.Length + "\n")));
                var extract = new GameObject("ExtractManager").AddComponent<ExtractManager>();
                bool finished = false;
                extract.OnFinish += () => finished = true;

                Assert.True(extract.CheckNeedExtract());
                extract.Run1();
                RunUntil(() => finished);

                Assert.True(finished);
                Assert.Equal(text, File.ReadAllBytes(Path.Combine(persistent, "Tables", "TextData.json")));
                Assert.Equal(PlatformInterfaces.GetClientVersion(), extract.GetLocalBundleVersion());
                Assert.False(extract.CheckNeedExtract());
            }
            finally
            {
                Environment.SetEnvironmentVariable("UNITY_PERSISTENT_DATA_PATH", before);
                Environment.SetEnvironmentVariable("UNITY_STREAMING_ASSETS_PATH", app);
            }
        }

        [Theory]
        [InlineData(true)]
        [InlineData(false)]
        public void PackageManagerKeepsAVerifiedTablePackageAndFetchesAMismatchedOneAgain(bool md5Matches)
        {
            string before = Environment.GetEnvironmentVariable("UNITY_PERSISTENT_DATA_PATH");
            string persistent = Fresh("UNITY_PERSISTENT_DATA_PATH");
            var package = new GameObject("PackageManager").AddComponent<PackageManager>();
            Environment.SetEnvironmentVariable("UNITY_PERSISTENT_DATA_PATH", before);
            byte[] text = System.Text.Encoding.UTF8.GetBytes("[{\"ID\": \"login\", \"text\": \"Sign in\"}]");
            string zip = Path.Combine(persistent, PackageManager.TABLE_PACKAGE_NAME);
            Zip(zip, ("TextData.json", text));
            var verify = new JsonObject { ["TextData.json"] = md5Matches ? Convert.ToHexStringLower(MD5.HashData(text)) : "0123" };
            // What DownloadVerifyFile and DoDownloadTables keep from the server: the md5 file and the downloaded package.
            typeof(PackageManager).GetField("verifyInfo", BindingFlags.NonPublic | BindingFlags.Instance).SetValue(package, verify);
            typeof(PackageManager).GetField("downloadTableZipFile", BindingFlags.NonPublic | BindingFlags.Instance).SetValue(package, zip);
            package.remoteTableVersion = 2;
            var states = new List<PackageManager.RunState>();
            package.OnStateChange += states.Add;

            package.ChangeState(PackageManager.RunState.ExtractTables);
            RunUntil(() => states.Contains(PackageManager.RunState.Finish));

            string[] expected = md5Matches
                ? new[] { "ExtractTables", "VerifyTables", "Finish" }
                : new[] { "ExtractTables", "VerifyTables", "DownloadTables", "Finish" };
            Assert.Equal(expected, states.ConvertAll(s => s.ToString()));
            Assert.Equal(md5Matches ? 2 : 1, package.GetLocalDataVersion());
            Assert.Equal(md5Matches, File.Exists(Path.Combine(persistent, "Tables", "TextData.json")));
        }
    }
}
