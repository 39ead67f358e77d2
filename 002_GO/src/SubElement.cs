/*
 * Serializable bag of per-element settings, covering position, angle, scale, colors, offset and
 * random seeds that default to 0.5, with no behavior of its own.
 */
using UnityEngine;

[System.Serializable]
public class SubElement
{
    public float position;
    public float angle;
    public float scale;
	public Color color=Color.white;
    public Vector3 offset = Vector2.zero;
	public Color colorFinal =Color.white;
	public float random = 0.5f;
	public float random2 = 0.5f;
	public float RandomScaleSeed = 0.5f;
	public float RandomColorSeedR = 0.5f;
	public float RandomColorSeedG = 0.5f;
	public float RandomColorSeedB = 0.5f;
	public float RandomColorSeedA = 0.5f;
}
