/*
 * Downloads queued files one after another over HTTP. AddDownLoadItem queues a RequestItem; Update,
 * called every frame, starts the next file, reports its size and progress, and once the file is
 * saved at SavePath calls Complete with its URL. A failed file is queued again after a second.
 * ClearDownLoad drops the queue and the file in flight.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Net.Http;
using System.Threading;
using System.Threading.Tasks;
using UnityEngine;

public class DownloadManager
{
    /// <summary>
    /// Created on the first read of Instance; the getter takes no lock.
    /// </summary>
    private static DownloadManager instance;
    /// <summary>
    /// One HttpClient is shared by every download.
    /// </summary>
    private static readonly HttpClient client = new HttpClient();

    private Queue<RequestItem> queue = new Queue<RequestItem>();
    private RequestItem current;
    private Task<string> task;
    private CancellationTokenSource cancel;
    /// <summary>
    /// The download task writes these and Update reads them each frame.
    /// </summary>
    private volatile int received;
    /// <summary>
    /// Stays 0 when the response has no Content-Length, so neither Total nor Progress is called for
    /// that file.
    /// </summary>
    private volatile int total;
    /// <summary>
    /// Makes Total fire once per attempt; it is reset on each dequeue, so a retried file reports
    /// its size again.
    /// </summary>
    private bool totalReported;

    public static DownloadManager Instance
    {
        get
        {
            if (instance == null)
            {
                instance = new DownloadManager();
            }
            return instance;
        }
    }

    public void AddDownLoadItem(RequestItem item)
    {
        queue.Enqueue(item);
    }

    public void ClearDownLoad()
    {
        queue.Clear();
        if (cancel != null)
        {
            // The cancelled task's result is never read, because task is dropped below.
            cancel.Cancel();
        }
        current = null;
        task = null;
        cancel = null;
    }

    public void Update()
    {
        if (current == null)
        {
            if (queue.Count == 0)
            {
                return;
            }
            // The counters are reset before the download starts, so the previous file's values are
            // not reported for this one.
            current = queue.Dequeue();
            received = 0;
            total = 0;
            totalReported = false;
            cancel = new CancellationTokenSource();
            task = Download(current, cancel.Token);
        }

        RequestItem item = current;
        // Progress is received divided by total, so 40960 of 81920 bytes gives 0.5.
        if (total > 0)
        {
            if (!totalReported && item.Total != null)
            {
                totalReported = true;
                item.Total(total);
            }
            if (item.Progress != null)
            {
                item.Progress((float)received / total);
            }
        }
        // Returning until the task finishes means task.Result below never blocks.
        if (!task.IsCompleted)
        {
            return;
        }

        string error = task.Result;
        // Clearing current lets the next Update dequeue the next item.
        current = null;
        task = null;
        cancel = null;
        if (error != null)
        {
            Debug.LogWarning("download failed, retrying: " + item.Url + "\n" + error);
            // A failed item goes to the back of the queue, behind items added since, and is
            // re-queued after each failure.
            queue.Enqueue(item);
        }
        else if (item.Complete != null)
        {
            item.Complete(item.Url);
        }
    }

    // Null when the file was saved, otherwise the error.
    private async Task<string> Download(RequestItem item, CancellationToken token)
    {
        try
        {
            // ResponseHeadersRead returns once the headers arrive, so Content-Length is known and
            // the body is streamed in chunks.
            using (HttpResponseMessage response = await client.GetAsync(item.Url, HttpCompletionOption.ResponseHeadersRead, token))
            {
                // A non-success status throws, and the catch below turns it into the returned
                // error.
                response.EnsureSuccessStatusCode();
                total = (int)(response.Content.Headers.ContentLength ?? 0);
                // GetDirectoryName is empty for a bare file name, and then no folder is created.
                string folder = Path.GetDirectoryName(item.SavePath);
                if (!string.IsNullOrEmpty(folder))
                {
                    Directory.CreateDirectory(folder);
                }
                using (Stream input = await response.Content.ReadAsStreamAsync(token))
                using (FileStream output = File.Create(item.SavePath))
                {
                    byte[] buffer = new byte[81920];
                    int read;
                    while ((read = await input.ReadAsync(buffer, 0, buffer.Length, token)) > 0)
                    {
                        await output.WriteAsync(buffer, 0, read, token);
                        received += read;
                    }
                }
            }
            return null;
        }
        catch (Exception e)
        {
            // The one-second pause before a retry is skipped when ClearDownLoad cancelled the
            // download.
            if (!token.IsCancellationRequested)
            {
                await System.Threading.Tasks.Task.Delay(1000);
            }
            return e.Message;
        }
    }
}
