/*
 * Carries a UITexture together with a flag for keeping its original size and a scale factor.
 */
using UnityEngine;

public class TextureParam
{
    public UITexture tex;
    public bool needOriginSize;
    public float scale;

    public TextureParam(UITexture _tex, bool _needOriginSize, float _scale)
    {
        tex = _tex;

        needOriginSize = _needOriginSize;

        scale = _scale;
    }
}
