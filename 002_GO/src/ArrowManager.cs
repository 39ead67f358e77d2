/*
 * Keeps two reusable sets of projectiles, arcing arrows and straight-flying magic balls. Each set
 * has a dictionary of live instances keyed by creation index, a queue of idle instances and a list
 * of indices waiting to be returned. Start loads both prefabs asynchronously from the "arrow"
 * asset bundle; CreateArrow then reuses an idle instance, or makes a new one under arrowContainer,
 * and launches it. Projectiles hand themselves back through ToCollectArrow, which only hides them
 * and records their index, and Update moves those from the live dictionary to the idle queue. Each
 * method, but not the property getters, defers to a registered Lua patch when one exists.
 */
using UnityEngine;
using System.Collections;
using System.Collections.Generic;

public enum ArrowID
{
    ARROW_TYPE_1,
    MAGIC_BALL_TYPE_1,
    MAGIC_BALL_TYPE_2,

    /// <summary>
    /// ARROW_COUNT takes the value 3, the number of entries before it.
    /// </summary>
    ARROW_COUNT,
}

public enum FlyType
{
    StraightLine,
    Arc
}

/// <summary>
/// ExecuteInEditMode makes Unity call these lifecycle methods in the editor as well as in play
/// mode.
/// </summary>
[ExecuteInEditMode]
public class ArrowManager : MonoBehaviour
{
    /// <summary>
    /// Only the first ArrowManager to wake becomes the instance; Instance returns null before any
    /// has woken.
    /// </summary>
    public static ArrowManager instance;
    /// <summary>
    /// The prefab fields are static, so they are shared by every ArrowManager.
    /// </summary>
    public static GameObject arrowPrefab;
    public static GameObject magicBallPrefab;
    public GameObject arrowContainer;

    /// <summary>
    /// One counter serves both sets, so within a manager an arrow and a magic ball never share an
    /// index.
    /// </summary>
    public int arrowCreateIndex = 0;
    public Dictionary<int, Arrow> arrows = new Dictionary<int, Arrow>(100);
    public Queue<Arrow> restArrows = new Queue<Arrow>(100);
    /// <summary>
    /// Indices recorded by ToCollectArrow; moving those arrows into restArrows is deferred to
    /// Update.
    /// </summary>
    public List<int> arrowsNeedCollect = new List<int>(100);

    public Dictionary<int, Arrow> magicBalls = new Dictionary<int, Arrow>(100);
    public Queue<Arrow> restMagicBalls = new Queue<Arrow>(100);
    public List<int> magicBallsNeedCollect = new List<int>(100);

    public static ArrowManager Instance
    {
        get
        {
            return instance;
        }
    }

    public GameObject ArrowPrefab
    {
        get
        {
            return arrowPrefab;
        }
    }

    public void Awake()
    {
        if (LuaInject.HasPatch("ArrowManager", "Awake")){
			object ret =LuaInject.CallPatch("ArrowManager", "Awake",this);
			return ;
		}
        if (instance == null)
        {
            instance = this;
        }
    }

   

    public void Start()
    {
        if (LuaInject.HasPatch("ArrowManager", "Start"))
        {
            LuaInject.CallPatch("ArrowManager", "Start", this);
            return;
        }
        // Loading runs as a coroutine, so neither prefab is set until both loads complete.
        StartCoroutine(LoadResAsync(LoadResFinish));
    }

    public IEnumerator LoadResAsync(System.Action callback)
    {

        if (LuaInject.HasPatch("ArrowManager", "LoadResAsync"))
        {
            object ret = LuaInject.CallPatch("ArrowManager", "LoadResAsync", this, callback);
            yield return ret;
            yield break;
        }
        // Waits for the nested coroutine to finish before invoking the callback.
        yield return StartCoroutine(LoadPrefabsAsync());
        if (callback != null)
        {
            callback();
        }
    }

    public IEnumerator LoadPrefabsAsync()
    {
        if (LuaInject.HasPatch("ArrowManager", "LoadPrefabsAsync"))
        {
            object ret = LuaInject.CallPatch("ArrowManager", "LoadPrefabsAsync", this);
            yield return ret;
            yield break;
        }
        string assetBundleName = "arrow";
        // Both prefabs come from the same bundle and are loaded one after the other.
        AssetBundles.AssetBundleLoadAssetOperation ablao = AssetBundles.AssetBundleManager.LoadAssetAsync(assetBundleName, "Arrow", typeof(GameObject));
        yield return ablao;
        arrowPrefab = ablao.GetAsset<GameObject>();
        ablao = AssetBundles.AssetBundleManager.LoadAssetAsync(assetBundleName, "ArrowMagicBall", typeof(GameObject));
        yield return ablao;
        magicBallPrefab = ablao.GetAsset<GameObject>();

    }

    public IEnumerator LoadPrefabs()
    {
        if (LuaInject.HasPatch("ArrowManager", "LoadPrefabs"))
        {
            object ret = LuaInject.CallPatch("ArrowManager", "LoadPrefabs", this);
            yield return ret;
            yield break;
        }
        yield return 0;

    }

    public void LoadResFinish()
    {
        if (LuaInject.HasPatch("ArrowManager", "LoadResFinish"))
        {
            LuaInject.CallPatch("ArrowManager", "LoadResFinish", this);
            return;
        }
    }

    public void UnloadRes()
    {
        if (LuaInject.HasPatch("ArrowManager", "UnloadRes"))
        {
            LuaInject.CallPatch("ArrowManager", "UnloadRes", this);
            return;
        }
        string assetBundleName = "arrow";
        // Unloads the bundle the prefabs came from; the static prefab fields are left as they are.
        AssetBundles.AssetBundleManager.UnloadAssetBundle(assetBundleName);
    }

    public Arrow CreateArrow(FlyType flyType, SoldierActor owner, SoldierActor target)
    {
        if (LuaInject.HasPatch("ArrowManager", "CreateArrow"))
        {
            object ret = LuaInject.CallPatch("ArrowManager", "CreateArrow", this, flyType, owner, target);
            return (Arrow)ret;
        }

        Arrow arrow = null;
        // Each flight type draws on its own set; only these two types are handled.
        if (flyType == FlyType.StraightLine)
        {
            if (restMagicBalls.Count > 0)
            {
                arrow = restMagicBalls.Dequeue();
                // Removes the tween components left by the previous hit effect before reuse; Reset
                // then restores scale and alpha.
                Destroy(arrow.gameObject.GetComponent<TweenScale>());
                Destroy(arrow.gameObject.GetComponent<TweenAlpha>());
                arrow.Reset(flyType);
                magicBalls.Add(arrow.Index, arrow);
            }
            else
            {
                arrow = NGUITools.AddChild(arrowContainer, magicBallPrefab).GetComponent<Arrow>();
                arrow.Reset(flyType);
                // A new instance takes the next creation index and keeps it for every later reuse.
                arrow.Index = arrowCreateIndex;
                arrowCreateIndex++;
                magicBalls.Add(arrow.Index, arrow);
            }
        }
        else if (flyType == FlyType.Arc)
        {
            if (restArrows.Count > 0)
            {
                arrow = restArrows.Dequeue();
                arrow.Reset(flyType);
                // Add throws if the index is already live; an index reaches the idle queue only
                // after it has been removed from the dictionary.
                arrows.Add(arrow.Index, arrow);
            }
            else
            {
                arrow = NGUITools.AddChild(arrowContainer, arrowPrefab).GetComponent<Arrow>();
                arrow.Reset(flyType);
                arrow.Index = arrowCreateIndex;
                arrowCreateIndex++;
                arrows.Add(arrow.Index, arrow);
            }
        }
        // Reset has already set the flight type, so ComputeInitParam sees the new flyType when
        // choosing the launch height and turn rate.
        arrow.Target = target;
        arrow.gameObject.SetActive(true);
        arrow.ComputeInitParam(owner, target);
        return arrow;
    }

    public void ToCollectArrow(Arrow arrow)
    {
        if (LuaInject.HasPatch("ArrowManager", "ToCollectArrow"))
        {
            LuaInject.CallPatch("ArrowManager", "ToCollectArrow", this, arrow);
            return;
        }
        // Hides the arrow at once but leaves it in its live dictionary until the next Update runs
        // RealCollectArrows.
        arrow.gameObject.SetActive(false);
        if (arrow.FlyType == FlyType.StraightLine)
        {
            magicBallsNeedCollect.Add(arrow.Index);
        }
        else if (arrow.FlyType == FlyType.Arc)
        {
            arrowsNeedCollect.Add(arrow.Index);
        }
    }

    public void RealCollectArrows()
    {
        if (LuaInject.HasPatch("ArrowManager", "RealCollectArrows"))
        {
            LuaInject.CallPatch("ArrowManager", "RealCollectArrows", this);
            return;
        }
        // Each recorded index moves its arrow from the live dictionary to the idle queue, and then
        // the list is emptied.
        foreach (int arrowID in arrowsNeedCollect)
        {
            restArrows.Enqueue(arrows[arrowID]);
            arrows.Remove(arrowID);
        }
        arrowsNeedCollect.Clear();

        foreach (int arrowID in magicBallsNeedCollect)
        {
            restMagicBalls.Enqueue(magicBalls[arrowID]);
            magicBalls.Remove(arrowID);
        }
        magicBallsNeedCollect.Clear();
    }

    public void CollectAllArrows()
    {
        if (LuaInject.HasPatch("ArrowManager", "CollectAllArrows"))
        {
            LuaInject.CallPatch("ArrowManager", "CollectAllArrows", this);
            return;
        }
        // Returns every live instance to its idle queue at once. Pending indices are dropped
        // because those arrows are now already queued and removed from the dictionaries.
        foreach (Arrow arrow in arrows.Values)
        {
            arrow.gameObject.SetActive(false);
            restArrows.Enqueue(arrow);
        }
        arrows.Clear();
        arrowsNeedCollect.Clear();


        foreach (Arrow arrow in magicBalls.Values)
        {
            arrow.gameObject.SetActive(false);
            restMagicBalls.Enqueue(arrow);
        }
        magicBalls.Clear();
        magicBallsNeedCollect.Clear();
    }

    public void Update()
    {
        if (LuaInject.HasPatch("ArrowManager", "Update"))
        {
            LuaInject.CallPatch("ArrowManager", "Update", this);
            return;
        }
        // Runs the deferred collection once per frame.
        RealCollectArrows();
    }

    public void KeepArrowsBillBoard(Quaternion quaternion)
    {
        if (LuaInject.HasPatch("ArrowManager", "KeepArrowsBillBoard"))
        {
            LuaInject.CallPatch("ArrowManager", "KeepArrowsBillBoard", this, quaternion);
            return;
        }
        // Only magic balls are set to the given rotation; arc arrows keep the rotation from their
        // own flight update.
        foreach (Arrow a in magicBalls.Values)
        {
            a.transform.localRotation = quaternion;
        }
    }
}
