using System;
using UnityEngine;
using BeltaVel.AssetBundles;
using Object = UnityEngine.Object;


public class DynamicSpritesAttacher : MonoBehaviour
{
}
