/*
 * Holds the gift box item references: position tween, grid, item prefab and save transform.
 */
using UnityEngine;

public class GifBoxItemUI : MakeLuaPanel
{
    public TweenPosition posTween;
    public UIGrid grid;
    public GameObject prefab;
    public Transform save;
}
