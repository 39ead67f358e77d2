/*
 * One graphics quality level: its id and the camera far clip used at that level.
 */
public class VersionItem
{
    public int id;
    public float QualityCameraFarClip;
}
