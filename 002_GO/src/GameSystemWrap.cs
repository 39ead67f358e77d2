using BeltaVel;
using KSFramework;
using UnityEngine;

public partial class GameSystemWrap
{
    public GameSystemWrap()
    {
    }
}
