/*
 * Serializable record for one global map city: placement, rotation, size, sprite and atlas names,
 * id and name.
 */
using UnityEngine;
using System;

[Serializable]
public class GlobalMapCityData
{
    public Vector3 localPosition;
    public Vector3 localRotate;
    public int width;
    public int height;
    public string imageName;
    public string atlasName;
    public int id;
    public string cityName;
    public int[] uvs;
    public int[] normals;
}
