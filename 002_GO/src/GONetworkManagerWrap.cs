public partial class GONetworkManagerWrap
{
    public GONetworkManagerWrap()
    {
    }
}
