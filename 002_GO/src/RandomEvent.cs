/*
 * Holds the data for one rolled random event: its type and event data, plus the resource, prop,
 * chest, item amount or hero it grants. It also holds a flag for whether a task exists.
 */
using LuaInterface;
using UnityEngine;

public class RandomEvent {

    public EventData eventData;

    public RandomEventType type;

    public Resource resource;

    public Prop prop;

    //不使用时也传增加量
    public int itemAddCount;

    public int chestId;

    public Hero hero;

    /// <summary>
    /// The default is HERO_STATE_OWN. The three constants below are the only hero states defined
    /// here.
    /// </summary>
    public int heroState = HERO_STATE_OWN;

    public const int HERO_STATE_OWN = 0;

    public const int HERO_STATE_GAIN = 1;

    public const int HERO_STATE_GAIN_SOUL = 2;

    public bool taskExist = false;

}
