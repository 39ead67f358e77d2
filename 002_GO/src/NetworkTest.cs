/*
 * Picks the fastest of several server addresses: FindBestNetwork asks each one at once, and the
 * first that answers at all is handed to the callback (null when none answers). Update, called
 * every frame, runs the callbacks on the main thread.
 */
using System;
using System.Collections.Generic;
using System.Net.Http;
using System.Threading.Tasks;

public class NetworkTest
{
    private static readonly HttpClient client = new HttpClient { Timeout = TimeSpan.FromSeconds(10) };
    private static List<KeyValuePair<Task<string>, Action<string>>> pending = new List<KeyValuePair<Task<string>, Action<string>>>();

    public static void FindBestNetwork(string[] urls, Action<string> callback)
    {
        pending.Add(new KeyValuePair<Task<string>, Action<string>>(Fastest(urls), callback));
    }

    public static void Update()
    {
        for (int i = 0; i < pending.Count;)
        {
            KeyValuePair<Task<string>, Action<string>> p = pending[i];
            if (!p.Key.IsCompleted)
            {
                i++;
                continue;
            }
            pending.RemoveAt(i);
            p.Value(p.Key.Result);
        }
    }

    private static async Task<string> Fastest(string[] urls)
    {
        List<Task<string>> probes = new List<Task<string>>();
        foreach (string url in urls)
        {
            probes.Add(Probe(url));
        }
        while (probes.Count > 0)
        {
            Task<string> first = await System.Threading.Tasks.Task.WhenAny(probes);
            probes.Remove(first);
            if (first.Result != null)
            {
                return first.Result;
            }
        }
        return null;
    }

    // Any HTTP answer, even an error status, shows that the server is reachable.
    private static async Task<string> Probe(string url)
    {
        try
        {
            using (await client.GetAsync(url, HttpCompletionOption.ResponseHeadersRead))
            {
                return url;
            }
        }
        catch (Exception)
        {
            return null;
        }
    }
}
