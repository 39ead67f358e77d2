/*
 * Serializable data for one decoration: its transform values, pixel size, the image and atlas
 * names that GlobalMapAdornmentItem uses to find its sprite, and a debug id.
 */
using System;
using UnityEngine;

//地图装饰数据结构
[Serializable]
public class GlobalMapAdornmentData
{
    public Vector3 localPosition;
    public Vector3 localRotate;
    public Vector3 localScale = Vector3.one;
    public int width;
    public int height;
    // 对应图片纹理名字，用于动态查找。避免在类中缓存Texture
    public string imageName;
    // 对应图片图集名字，用于动态查找
    public string atlasName;
    // 显示id，用于Debug，无实际意义
    public int id;
    public int[] uvs;
    public int[] normals;
}
