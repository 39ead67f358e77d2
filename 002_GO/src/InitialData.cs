/// <summary>
/// The Init Value of ParticleSystem
/// </summary> 
public class InitialData
{
    public float startSize;
    public float lengthScale;
    public float velocityScale;
}
