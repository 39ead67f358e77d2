/*
 * The HTTP downloader that PackageManager and ExtractManager each hold; they call nothing on it,
 * their downloads go through DownloadManager.
 */
public class HttpDownLoad
{
}
