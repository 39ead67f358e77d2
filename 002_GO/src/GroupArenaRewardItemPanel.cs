/*
 * Holds one reward row: name and description labels, a progress slider, a reward grid, colored and
 * gray variants, an item prefab and a recycle transform.
 */
using UnityEngine;

public class GroupArenaRewardItemPanel : MakeLuaPanel
{
    public UILabel rewardNameLabel;
    public UILabel descriptionLabel;
    public UISlider slider;
    public UIGrid rewardGrid;
    public GameObject coloredObject;
    public GameObject grayObject;
    public GameObject rewardItemPrefab;
    public Transform recycle;
}
