/*
 * Ties a UI object and its sprites to a DynamicAtlasLoader, which is asked for the atlas when the
 * object is shown and told to cancel when it is hidden or destroyed.
 */
using System;
using UnityEngine;

public class GameObjectWithDynamicSprites
{
    public GameObject gameObject;
    public UISprite[] sprites;
    public DynamicAtlasLoader Loader;
    public Action OnAtlasLoadFinish;

    public void OnGameObjectActiveChanged(bool visible)
    {
        if (visible == true)
            Loader.ProvideAtlas(this);
        else
            Loader.CancelProvideAtlas(this);
    }

    public void OnGameObjectDestroyed()
    {
        // Cancels only while the object is active, matching the hide path above, which already
        // cancels when the object goes inactive.
        if (gameObject.activeInHierarchy)
            Loader.CancelProvideAtlas(this);
        // Removes the object's entry from the shared DynamicAtlasProvider.prefabObjectDict whether
        // or not it was active.
        DynamicAtlasProvider.prefabObjectDict.Remove(gameObject);
    }
}
