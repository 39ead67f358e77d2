/// <summary>
/// Results of getting version data: Success, or one of three No_ cases.
/// </summary>
public enum GetVersionError
{
    Success,
    No_isForceUpdateKey,
    No_configVersionKey,
    No_DownloadServer,
}
