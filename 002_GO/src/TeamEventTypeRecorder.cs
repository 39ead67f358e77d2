/*
 * Holds sprite references for the army, civilian, package and robber event types.
 */
using UnityEngine;

public class TeamEventTypeRecorder : MonoBehaviour {
    public UISprite armySprite;
    public UISprite civilianSprite;
    public UISprite packageSprite;
    public UISprite robberSprite;
}
