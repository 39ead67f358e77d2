/*
 * Marks a team event slot. Reset shows the object sprite only when there is an event, copying name
 * and size from a given sprite. FinishEvent shows the done mark only for slots that had an event.
 */
using UnityEngine;

public class TeamEventObject : MonoBehaviour {
    public UISprite objectSprite;
    public UISprite doneSprite;

    public bool mHasEvent;

	public void Reset(bool hasEvent, UISprite sprite)
    {
        mHasEvent = hasEvent;
        doneSprite.gameObject.SetActive(false);
        objectSprite.gameObject.SetActive(hasEvent);
        if (sprite != null)
        {
            objectSprite.spriteName = sprite.spriteName;
            objectSprite.width = sprite.width;
            objectSprite.height = sprite.height;
        }
    }

    public void FinishEvent()
    {
        doneSprite.gameObject.SetActive(true&&mHasEvent);
    }
}
