/*
 * Holds one download job: the source URL, the destination path, and callbacks for progress, total
 * size and completion. It only carries data and starts nothing itself.
 */
using System;

public class RequestItem
{ 
    public string Url;//需要http请求的文件地址
    public string SavePath;//http请求保存文件的路径

    public Action<float> Progress;//网络请求文件的下载进度回调
    public Action<int> Total;//总下载大小的回调
    public Action<string> Complete;//当前网络请求的文件下载完成后的回调

    public RequestItem(string url, string savepath,
        Action<float> progress, Action<int> total, Action<string> complete)
    {
        this.Url = url;
        this.SavePath = savepath;
        this.Progress = progress;
        this.Total = total;
        this.Complete = complete;
    }
}
