using System;
using System.Collections.Generic;
using System.IO;
using System.IO.Compression;
using System.Linq;
using System.Security.Cryptography;
using System.Threading;
using UnityEngine;
using Xunit;

namespace GO.Tests.Game
{
    // The boot's update step in this process, on the main page tests' game, against the stand-in servers: as the README's
    // recipe makes it, a folder with a newer asset list (one text changed, a hot-fix patch of TextDatas added) and table
    // package and a player file that names it; PackageManager asks for the asset info, downloads the changed table, the
    // patch and the package, checks it against its md5 file and installs it, in a fresh persistent folder that holds the
    // shipped tables and their list as an install leaves them; the scripts then started, the patch registered by name
    // replaces its method.
    [Collection("MainPage")]
    public class PackageTests
    {
        public PackageTests() { System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(MainPageJobTests).TypeHandle); }

        // The tables folder copied to `to`, and its list (`path|md5|length` a line) written at `list`.
        static void CopyTables(string to, string list)
        {
            string tables = Path.Combine(AppContext.BaseDirectory, "Data", "Tables");
            foreach (string file in Directory.GetFiles(tables, "*", SearchOption.AllDirectories))
            {
                string copy = Path.Combine(to, Path.GetRelativePath(tables, file));
                Directory.CreateDirectory(Path.GetDirectoryName(copy));
                File.Copy(file, copy);
            }
            if (list != null) WriteList(to, list);
        }

        static string Md5(string file) => Convert.ToHexStringLower(MD5.HashData(File.ReadAllBytes(file)));

        // The list of the files under the tables' folder and its sibling lua/, as the README's `find Tables lua` makes it.
        static void WriteList(string tables, string list)
        {
            string assets = Path.GetDirectoryName(tables);
            File.WriteAllText(list, string.Concat(Directory.GetFiles(assets, "*", SearchOption.AllDirectories).Select(f => Path.GetRelativePath(assets, f).Replace('\\', '/'))
                .Where(p => p.StartsWith("Tables/") || p.StartsWith("lua/")).OrderBy(p => p, StringComparer.Ordinal)
                .Select(p => p + "|" + Md5(Path.Combine(assets, p)) + "|" + new FileInfo(Path.Combine(assets, p)).Length + "\n")));
        }

        // The login step's activation report (GOGameManager's Login state, no patch registered): queued once.
        [Fact]
        public void LoginStepReportsTheActivationOnce()
        {
            var queue = HttpNetworkManager.Instance.requestItemQueue;
            string log = BaseNetworkManager.Instance.logServerAddress;
            BaseNetworkManager.Instance.logServerAddress = "http://127.0.0.1:4204/{0}";   // as the entry server's logserver sets it
            Assert.NotNull(GONetworkManager.Instance);   // made by the boot's earlier states
            int sent = queue.Count(i => i.command == "ActiveGame");
            iOSInterfaces.CallInitSdk();
            BaseNetworkManager.Instance.logServerAddress = log;
            Assert.Equal(sent + 1, queue.Count(i => i.command == "ActiveGame"));
        }

        // The login picture's bundle read twice at once for the first pages (UISystem.LoadReplacementFont): each caller gets it
        // loaded, and it is released after the last one.
        [Fact]
        public void FirstRequiredBundleIsLoadedForEachCallerAndReleasedAfterTheLast()
        {
            string file = Path.Combine(GetPersitentDataPath.PersistentDataPath, ArtResManager.loginMain_Res_Path);
            Directory.CreateDirectory(Path.GetDirectoryName(file));
            File.WriteAllBytes(file, new byte[1]);
            var loaded = new List<bool>();
            AssetBundle bundle = null;
            var first = ArtResManager.LoadFirstRequiredData(ArtResManager.loginMain_Res_Path, (e, t, b) => { loaded.Add(b != null); bundle = b; });
            var second = ArtResManager.LoadFirstRequiredData(ArtResManager.loginMain_Res_Path, (e, t, b) => loaded.Add(b != null));
            first.MoveNext();
            second.MoveNext();
            while (first.MoveNext() || second.MoveNext()) { }
            File.Delete(file);
            Assert.Equal(new[] { true, true }, loaded);
            Assert.True(bundle == null);
        }

        [Fact]
        public void PackageManagerDownloadsTheChangedTableAPatchAndTheNewerTablePackageFromTheDataServer()
        {
            string root = AppContext.BaseDirectory;
            while (!File.Exists(Path.Combine(root, "GO.sln"))) root = Path.GetDirectoryName(root);
            string folder = Path.Combine(Path.GetTempPath(), "go-newer-" + Guid.NewGuid().ToString("N")), tables = Path.Combine(folder, "assets", "Tables");
            CopyTables(tables, null);
            string text = Path.Combine(tables, "TextData.json");
            File.WriteAllText(text, File.ReadAllText(text).Replace("\"Log in\"", "\"Sign in\""));
            Directory.CreateDirectory(Path.Combine(folder, "assets", "lua"));
            File.WriteAllText(Path.Combine(folder, "assets", "lua", "TextDatas_HF.lua"), "TextDatas_HF = {}\nfunction TextDatas_HF.GetData(self, key)\n"
                + "    local data = TextData.New()\n    data.ID, data.text = key, 'Patched ' .. key\n    return data\nend\n");
            WriteList(tables, Path.Combine(folder, "assets", "files.txt"));
            Directory.CreateDirectory(Path.Combine(folder, "tables", "2"));
            ZipFile.CreateFromDirectory(tables, Path.Combine(folder, "tables", "2", "achieve.zip"));
            File.WriteAllText(Path.Combine(folder, "tables", "2", "verifyServer.json"), "{" + string.Join(",",
                Directory.GetFiles(tables, "*.json", SearchOption.AllDirectories).Select(f => "\"" + Path.GetRelativePath(tables, f) + "\": \"" + Md5(f) + "\"")) + "}");
            string json = Path.Combine(folder, "player.json");
            File.WriteAllText(json, File.ReadAllText(Path.Combine(root, "stubs", "Server", "player.json"))
                .Replace("\"assetVersion\": \"1\"", "\"assetVersion\": \"2\", \"serverFolder\": \"" + folder + "\"").Replace("\"dataVersion\": 1", "\"dataVersion\": 2")
                .Replace("\"assetHotfixVersions\": []", "\"assetHotfixVersions\": [\"" + BaseNetworkManager.Instance.GetVersionText() + "\"]"));

            string before = Environment.GetEnvironmentVariable("UNITY_PERSISTENT_DATA_PATH");
            string persistent = Path.Combine(Path.GetTempPath(), "go-tests-" + Guid.NewGuid().ToString("N"));
            CopyTables(Path.Combine(persistent, "Tables"), Path.Combine(persistent, "files.txt"));
            using var server = BootTests.Start(Path.Combine(root, "stubs", "Server", "bin", "Debug", "net10.0", "Server.dll"), "\"" + json + "\"");
            try
            {
                Assert.StartsWith("server:", server.StandardOutput.ReadLine());
                Environment.SetEnvironmentVariable("UNITY_PERSISTENT_DATA_PATH", persistent);
                var package = new GameObject("PackageManager").AddComponent<PackageManager>();
                Environment.SetEnvironmentVariable("UNITY_PERSISTENT_DATA_PATH", before);
                BaseNetworkManager.Instance.accountServerAddress = "http://127.0.0.1:4202/{0}";   // as the entry server's webserver sets it
                var states = new List<PackageManager.RunState>();
                package.OnStateChange += states.Add;
                var synced = new List<string>();   // the sync step's progress: files done of its count
                package.OnProcess += (done, count, state) => { if (state == PackageManager.RunState.SyncAssetFiles) synced.Add(done + "/" + count); };

                package.ChangeState(PackageManager.RunState.Init);
                // What GOGameManager's Update runs each frame for the package step.
                for (int i = 0; i < 3000 && !states.Contains(PackageManager.RunState.Finish); i++)
                {
                    EngineLoop.Frame(0.02f);
                    HttpNetworkManager.Instance.Update();
                    DownloadManager.Instance.Update();
                    Thread.Sleep(5);
                }
                UnityEngine.Object.Destroy(package.gameObject);

                Assert.Equal(new[] { "Init", "FetchInfo", "PrepareAssetDownload", "DownloadAssets", "SyncAssetFiles", "DownloadTables", "ExtractTables", "VerifyTables", "Finish" },
                    states.ConvertAll(s => s.ToString()));
                Assert.Equal(new[] { "1/2", "2/2" }, synced);
                Assert.Equal(2, package.GetLocalDataVersion());
                Assert.Contains("\"Sign in\"", File.ReadAllText(Path.Combine(persistent, "Tables", "TextData.json")));
                Assert.Equal(File.ReadAllText(Path.Combine(folder, "assets", "files.txt")), File.ReadAllText(Path.Combine(persistent, "files.txt")));

                // The boot's next step starts the scripts (GOGameManager.InitLua); the patch is read from the persistent lua/.
                Environment.SetEnvironmentVariable("UNITY_PERSISTENT_DATA_PATH", persistent);
                AppFacade.Instance.GetManager<LuaFramework.GameManager>("GameManager").OnResourceInited();
                LuaInject.AddHotfixLuaFile("TextDatas", "TextDatas_HF");
                Assert.Equal("Patched login", TextManager.GetText("login"));
            }
            finally
            {
                AppFacade.Instance.GetManager<LuaFramework.LuaManager>("LuaScriptMgr").lua.DoString("TextDatas_HF = nil");
                Environment.SetEnvironmentVariable("UNITY_PERSISTENT_DATA_PATH", before);
                server.Kill(true);
                Directory.Delete(folder, true);
                Directory.Delete(persistent, true);
            }
        }
    }
}
