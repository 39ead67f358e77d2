/*
 * Plays a looping background battle for five pairs of armies. Each pair marches inward from x =
 * ±500, meets at the centre and fights for five seconds. Then one side is hidden and the pair
 * marches back out and restarts with new random soldiers. Update advances each pair through
 * runState, and UpdatePosition moves both sides and switches state at the meeting and exit points.
 * The static methods reach the component through instance, which is set in Start, so they throw
 * before Start has run.
 */
using UnityEngine;
using BeltaVel.Tool;

public enum FactionArmyRunState
{
    Enter,
    EnterAfterSmoke,
    Fight,
    Exit,
}

public class FactionBattleBattleFieldPage : MonoBehaviour 
{
    [HideInInspector]
    public static FactionBattleBattleFieldPage instance;

    /// <summary>
    /// Every per-pair array is indexed from 0 to ARMY_COUNT_MAX - 1, so armyContainers, leftArmys,
    /// rightArmys and warSmokes each need at least five entries.
    /// </summary>
    public const int ARMY_COUNT_MAX = 5;
    public static int ARMY_INIT_POS_X = 500;
    public static int ARMY_FIGHT_POS_X = 100;
	/// <summary>
	/// Units per second for each side. At 60 frames per second a side moves 2.5 per frame, so two
	/// sides starting 1000 apart meet after about 3.3 seconds.
	/// </summary>
	public const float ARMY_MOVE_SPEED_X = 150f;

    public GameObject[] armyContainers;
    public BattleArmyItem[] leftArmys;
    public BattleArmyItem[] rightArmys;
    public ParticleSystem[] warSmokes;
    public UISprite blueSky;
    public UISprite land;
    public GameObject clouds;
    public bool showArmys = false;

    /// <summary>
    /// Scratch vectors shared by all pairs; ShowArmys and UpdatePosition overwrite them for
    /// whichever pair they handle.
    /// </summary>
    public Vector3 leftArmyPos = new Vector3();
    public Vector3 rightArmyPos = new Vector3();

    public FactionArmyRunState[] runState = new FactionArmyRunState[ARMY_COUNT_MAX];
    public float[] standTime = new float[ARMY_COUNT_MAX];

	// Use this for initialization
	public void Start () 
    {
        instance = this;
	}


    public static void Init()
    {
        for (int i = 0; i < instance.warSmokes.Length; ++i)
        {
            instance.warSmokes[i].Stop();
        }
    }

    /// <summary>
    /// if is night style the image is dim 
    /// </summary>
    /// <param name="night"></param>
    public static void SetNight(bool night)
    {
        // At night the sky is tinted to 60 and the land to 150 of 255 per channel, and the clouds
        // are hidden; by day both go back to white and the clouds show.
        if (night)
        {
            instance.blueSky.color = new Color32((byte)60,(byte)60,(byte)60,(byte)255);
            instance.land.color = new Color32((byte)150, (byte)150, (byte)150, (byte)255);
        }
        else
        {
            instance.blueSky.color = Color.white;
            instance.land.color = Color.white;
        }
        instance.clouds.SetActive(!night);
    }


    public Soldier GetRandomSoldier()
    {
        // Walks the soldier values in enumeration order and returns the one at position rand; an
        // empty collection, or a rand that reaches Count, gives null.
        int rand = RandomTool.Int(0, GameSystem.Soldiers.Values.Count);
        int i = 0;
        foreach (Soldier soldier in GameSystem.Soldiers.Values)
        {
            if (i >= rand)
            {
                return soldier;
            }
            ++i;
        }
        return null;
    }


    /// <summary>
    /// show all the armys in map
    /// </summary> 
    public static void ShowArmys(bool show)
    {
		// Hiding only deactivates the containers and leaves runState as it is; Update stops
		// advancing the pairs because showArmys is false.
		instance.showArmys = show;
        for (int i = 0; i < ARMY_COUNT_MAX; ++i)
        {
            instance.armyContainers[i].SetActive(instance.showArmys);
            if (instance.showArmys)
            {
                instance.runState[i] = FactionArmyRunState.Enter;
                instance.leftArmys[i].gameObject.SetActive(true);
                instance.leftArmys[i].Soldier = instance.GetRandomSoldier();
                instance.rightArmys[i].gameObject.SetActive(true);
                instance.rightArmys[i].Soldier = instance.GetRandomSoldier();
                // Only x is set here; y and z keep whatever the shared scratch vectors last held.
                instance.leftArmyPos.x = -ARMY_INIT_POS_X;
                instance.rightArmyPos.x = ARMY_INIT_POS_X;

                instance.leftArmys[i].transform.localPosition = instance.leftArmyPos;
                instance.rightArmys[i].transform.localPosition = instance.rightArmyPos;
                // Each container gets a random x offset between -ARMY_FIGHT_POS_X and
                // ARMY_FIGHT_POS_X, so the pairs clash at different points.
                instance.armyContainers[i].transform.localPosition = new Vector3(RandomTool.IntRange(-ARMY_FIGHT_POS_X, ARMY_FIGHT_POS_X), 0, 0);
                instance.warSmokes[i].Stop();
            } 
        }
    }

    public void Update()
    {
        if (gameObject.activeSelf && showArmys)
        {
			for (int i = 0; i < ARMY_COUNT_MAX; ++i)
            {
                switch (runState[i])
                {
                    case FactionArmyRunState.Enter:
                        UpdatePosition(i, true);
                        // The smoke starts once the left army is within 150 of the centre, about
                        // one second before the two sides meet at 0.
                        if(leftArmys[i].transform.localPosition.x >= -ARMY_MOVE_SPEED_X)
                        {
                            warSmokes[i].Play();
                            runState[i] = FactionArmyRunState.EnterAfterSmoke;
                        }
                        break;
                    case FactionArmyRunState.EnterAfterSmoke:
                        UpdatePosition(i, true);
                        break;
                    case FactionArmyRunState.Fight:
                        standTime[i] -= Time.deltaTime;
                        if (standTime[i] <= 0)
                        {
                            // A positive draw hides the left army, and any other draw hides the
                            // right one; the survivor then walks back out.
                            if (RandomTool.IntRange(-200, 200) > 0)
                            {
                                leftArmys[i].gameObject.SetActive(false);
                            }
                            else 
                            {
                                rightArmys[i].gameObject.SetActive(false);
                            }
                            runState[i] = FactionArmyRunState.Exit;
                            
                            warSmokes[i].Stop();
                        }
                        break;
                    case FactionArmyRunState.Exit:
                        UpdatePosition(i, false);
                        break;
                }
            }
        }
    }

    /// <summary>
    /// Moves pair i by ARMY_MOVE_SPEED_X × deltaTime, inward when enter is true and outward
    /// otherwise, using the shared scratch vectors. It then writes the new positions back to both
    /// transforms.
    /// </summary>
    public void UpdatePosition(int i, bool enter)
    {
        float offsetX = ARMY_MOVE_SPEED_X * Time.deltaTime;
        leftArmyPos = leftArmys[i].transform.localPosition;
        rightArmyPos = rightArmys[i].transform.localPosition;
        if (enter)
        {
            leftArmyPos.x += offsetX;
            rightArmyPos.x -= offsetX;
            // Once the sides cross, both snap to x = 0 and the 5-second fight begins. For example,
            // at -1.2 and 1.2 a step of 2.5 gives 1.3 ≥ -1.3, so they snap.
            if (leftArmyPos.x >= rightArmyPos.x)
            {
                leftArmyPos.x = 0;
                rightArmyPos.x = 0;
                runState[i] = FactionArmyRunState.Fight;
                standTime[i] = 5f;
            }
        }
        else
        {
            leftArmyPos.x -= offsetX;
            rightArmyPos.x += offsetX;
            // Only the right side is tested. When it reaches 500, both sides reset to ±500 and the
            // pair re-enters with fresh soldiers and a new offset.
            if (rightArmyPos.x >= ARMY_INIT_POS_X)
            {
                leftArmyPos.x = -ARMY_INIT_POS_X;
                rightArmyPos.x = ARMY_INIT_POS_X;
                runState[i] = FactionArmyRunState.Enter;
                instance.leftArmys[i].gameObject.SetActive(true);
                instance.leftArmys[i].Soldier = instance.GetRandomSoldier();
                instance.rightArmys[i].gameObject.SetActive(true);
                instance.rightArmys[i].Soldier = instance.GetRandomSoldier();
                instance.armyContainers[i].transform.localPosition = new Vector3(RandomTool.IntRange(-ARMY_FIGHT_POS_X, ARMY_FIGHT_POS_X), 0, 0);
            }
        }
        leftArmys[i].transform.localPosition = leftArmyPos;
        rightArmys[i].transform.localPosition = rightArmyPos;
    }
}
