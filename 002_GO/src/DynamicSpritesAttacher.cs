/*
 * Declares an empty component with no fields or behavior.
 */
using System;
using UnityEngine;
using Object = UnityEngine.Object;


public class DynamicSpritesAttacher : MonoBehaviour
{
}
