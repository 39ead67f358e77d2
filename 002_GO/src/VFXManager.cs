/*
 * Provides a scene-wide manager that loads battle effect prefabs from the "fx.battlefield" asset
 * bundle, pools their instances per VFXID and places them under VFXContainer. Awake sets the
 * static instance, and Start fills vfxParams, the per-scene effect lists and one queue per effect.
 * LoadSceneUIVFXPrefab loads a scene's prefabs asynchronously, and until it finishes, PlayVFX
 * returns null for them. PlayVFX takes an instance from GetVFXInstance, which reuses a pooled
 * object or creates one, and CollectVFXInstance returns it to the pool. Update hides container
 * children whose particles have stopped, and static helpers set render queues and estimate effect
 * lengths.
 */
using UnityEngine;
using System.Collections;
using System.Collections.Generic;
using System;
using AssetBundles;

public class VFXManager : MonoBehaviour
{
	public static VFXManager instance;
	public static VFXManager Instance { get { return instance; } }
	
	public GameObject VFXContainer;

	// 描述：特效对象池，保存每个特效id相对应的对象池
	public Dictionary<VFXID, System.Collections.Queue> vfxPoolDict = new Dictionary<VFXID, Queue>(VFX_PREFAB_TOTAL_COUNT);

	// Save all registered VFXs. So we can call it easily.
	public Dictionary<VFXID, GameObject> vfxPrefabs = new Dictionary<VFXID, GameObject>(); 
	
	/// <summary>
	/// Maps a scene UI name to the effects it needs; it is filled by RegisterBattleUIVFX and read
	/// by the load and unload methods.
	/// </summary>
	public Dictionary<string, List<VFXID>> sceneUIToVFX = new Dictionary<string, List<VFXID>>(); 
	/// <summary>
	/// Holds each effect's asset name in the bundle plus a flip setting. LoadVFXAsync and PlayVFX
	/// index it directly, so an id without an entry throws.
	/// </summary>
	public Dictionary<VFXID, VFXParam> vfxParams = new Dictionary<VFXID, VFXParam>();

	public static readonly int VFX_PREFAB_TOTAL_COUNT = Enum.GetNames(typeof(VFXID)).Length;

    // 地图与元素之间的RenderQueue
    public static int VFXRQBetweenMapAndActor = 1500;

    // 元素与UI之间的RenderQueue
    public static int VFXRQBetweenActorAndUI = 2500;

    // 遮罩UI的RenderQueue
    public static int VFXRQCoverUI = 3500;


	// 描述：awake 方法
	public void Awake()
	{
		instance = this;
	}

	// 描述：载入指定UI下的特效
	public void LoadSceneUIVFXPrefab(string sceneName, Action callback)
	{
		List<Coroutine> loads = new List<Coroutine>();
		// An unregistered scene loads nothing, but the callback still runs.
		if (sceneUIToVFX.ContainsKey(sceneName))
		{
			List<VFXID> needLoadVFX = sceneUIToVFX[sceneName]; 

			foreach (VFXID sceneEffect in needLoadVFX)
			{
				// Only absent or cleared prefabs are fetched, so calling this again for an already
				// loaded scene starts no loads.
				if (!vfxPrefabs.ContainsKey(sceneEffect) || vfxPrefabs[sceneEffect] == null)
				{
					loads.Add(StartCoroutine(LoadVFXAsync(sceneEffect)));
				}
			}
		}
		StartCoroutine(InvokeAfterLoads(loads, callback));
	}

	// 描述：等待所有特效载入完成后执行回调
	private IEnumerator InvokeAfterLoads(List<Coroutine> loads, Action callback)
	{
		// Yielding a Coroutine waits for it to end. The loads already run side by side, so waiting
		// in list order just waits for the slowest.
		foreach (Coroutine load in loads)
		{
			yield return load;
		}
		if (callback != null)
			callback();
	}

	// 描述：卸载指定UI下的特效
	public void UnLoadSceneUIVFXPrefab(string sceneName)
	{
		if (sceneUIToVFX.ContainsKey(sceneName))
		{
			List<VFXID> needUnLoadVFX = sceneUIToVFX[sceneName]; 

			foreach (VFXID sceneEffect in needUnLoadVFX)
			{
				// Setting the entry to null rather than removing it is enough for
				// LoadSceneUIVFXPrefab and PlayVFX to treat it as unloaded. The bundle is unloaded
				// once for each entry cleared.
				if (vfxPrefabs.ContainsKey(sceneEffect) && vfxPrefabs[sceneEffect] != null)
				{
					vfxPrefabs[sceneEffect] = null;
                    AssetBundleManager.UnloadAssetBundle("fx.battlefield");
				}
			}

			Resources.UnloadUnusedAssets();
		}
	}

    // 描述：进行特效预制体的异步载入
    public IEnumerator LoadVFXAsync(VFXID vfxE)
    {
        AssetBundleLoadAssetOperation request = AssetBundleManager.LoadAssetAsync("fx.battlefield", vfxParams[vfxE].pathName, typeof(GameObject));

        // A null request ends the load with no prefab stored, so PlayVFX keeps returning null for
        // this id.
        if (request == null)
            yield break;

        yield return StartCoroutine(request);

        // Assigns when the key exists, since an unloaded entry stays in the dictionary as null and
        // Add would throw on it.
        if (vfxPrefabs.ContainsKey(vfxE))
        {
            vfxPrefabs[vfxE] = request.GetAsset<GameObject>();
        }
        else
        {
            vfxPrefabs.Add(vfxE, request.GetAsset<GameObject>());
        }
    }


	// 描述：注册每个界面内将播放的特效
	public void RegisterAllSceneUIVFX()
	{
		RegisterBattleUIVFX();
	}

	public void RegisterBattleUIVFX()
	{
		List<VFXID> commonVFX = new List<VFXID>();
		commonVFX.Add(VFXID.fire);
		commonVFX.Add(VFXID.water);
		commonVFX.Add(VFXID.whirlwind);
		commonVFX.Add(VFXID.splashLighting);
		commonVFX.Add(VFXID.rock);
		commonVFX.Add(VFXID.bladeLight);
		commonVFX.Add(VFXID.zuZhou);
		commonVFX.Add(VFXID.xuanYun);
		commonVFX.Add(VFXID.zhuFu);
		commonVFX.Add(VFXID.jingHua);
		commonVFX.Add(VFXID.magicShield);
		commonVFX.Add(VFXID.respawn);
		commonVFX.Add(VFXID.buff);
		commonVFX.Add(VFXID.swordBuff);
		commonVFX.Add(VFXID.shieldBuff);
		commonVFX.Add(VFXID.debuff);
		commonVFX.Add(VFXID.arrowRain);
		commonVFX.Add(VFXID.swordDebuff);
		commonVFX.Add(VFXID.shieldDebuff);
		
		// Add throws if "BattleUI" is already registered, so this must run only once per manager.
		sceneUIToVFX.Add("BattleUI", commonVFX);
	}
	
	public void RecordVFXPaths()
	{
		// Several ids share one asset name, such as buff, swordBuff and zhuFu, which all use
		// "ZhuFu".
		vfxParams.Add(VFXID.fire, new VFXParam(VFXID.fire, true, "HuoGong"));
		vfxParams.Add(VFXID.rock, new VFXParam(VFXID.rock, true, "LuoShi"));
		vfxParams.Add(VFXID.water, new VFXParam(VFXID.water, false, "ShuiGongJi"));
		vfxParams.Add(VFXID.whirlwind, new VFXParam(VFXID.whirlwind, false, "XuanFeng"));
		vfxParams.Add(VFXID.splashLighting, new VFXParam(VFXID.splashLighting, false, "ShanDian"));
		vfxParams.Add(VFXID.bladeLight, new VFXParam(VFXID.bladeLight, false, "DaoGuang"));
		vfxParams.Add(VFXID.zuZhou, new VFXParam(VFXID.zuZhou, false, "ZhongDu"));
		vfxParams.Add(VFXID.xuanYun, new VFXParam(VFXID.xuanYun, false, "XuanYun"));
		vfxParams.Add(VFXID.zhuFu, new VFXParam(VFXID.zhuFu, false, "ZhuFu"));
		vfxParams.Add(VFXID.jingHua, new VFXParam(VFXID.jingHua, false, "JingHua"));
		vfxParams.Add(VFXID.magicShield, new VFXParam(VFXID.magicShield, false, "HuDun"));
		vfxParams.Add(VFXID.respawn, new VFXParam(VFXID.respawn, false, "JiaXue"));
		vfxParams.Add(VFXID.buff, new VFXParam(VFXID.buff, false, "ZhuFu"));
		vfxParams.Add(VFXID.swordBuff, new VFXParam(VFXID.swordBuff, false, "ZhuFu"));
		vfxParams.Add(VFXID.shieldBuff, new VFXParam(VFXID.shieldBuff, false, "HuDun1"));
		vfxParams.Add(VFXID.arrowRain, new VFXParam(VFXID.arrowRain, true, "JianYu"));
		vfxParams.Add(VFXID.debuff, new VFXParam(VFXID.debuff, false, "GongJiXiaJiang"));
		vfxParams.Add(VFXID.swordDebuff, new VFXParam(VFXID.swordDebuff, false, "GongJiXiaJiang"));
		vfxParams.Add(VFXID.shieldDebuff, new VFXParam(VFXID.shieldDebuff, false, "FangYuXingJiang"));
	}

	// 描述：start 方法
	public void Start () 
	{
		RecordVFXPaths();
		RegisterAllSceneUIVFX();
		// Every effect used with PlayVFX, GetVFXInstance or CollectVFXInstance needs a queue here,
		// because those methods index vfxPoolDict directly. Each id registered for BattleUI gets
		// one.
		vfxPoolDict.Add(VFXID.fire, new Queue(10, 1));
		vfxPoolDict.Add(VFXID.water, new Queue(10, 1));
		vfxPoolDict.Add(VFXID.whirlwind, new Queue(10, 1));
		vfxPoolDict.Add(VFXID.splashLighting, new Queue(10, 1));
		vfxPoolDict.Add(VFXID.rock, new Queue(10, 1));
		vfxPoolDict.Add(VFXID.bladeLight, new Queue(10, 1));
		vfxPoolDict.Add(VFXID.zuZhou, new Queue(10, 1));
		vfxPoolDict.Add(VFXID.xuanYun, new Queue(10, 1));
		vfxPoolDict.Add(VFXID.zhuFu, new Queue(10, 1));
		vfxPoolDict.Add(VFXID.jingHua, new Queue(10, 1));
		vfxPoolDict.Add(VFXID.magicShield, new Queue(10, 1));

		// 描述：用于补充的预设特效
		vfxPoolDict.Add(VFXID.buff, new Queue(10, 1));
		vfxPoolDict.Add(VFXID.swordBuff, new Queue(10, 1));
		vfxPoolDict.Add(VFXID.shieldBuff, new Queue(10, 1));
		vfxPoolDict.Add(VFXID.debuff, new Queue(10, 1));
		vfxPoolDict.Add(VFXID.swordDebuff, new Queue(10, 1));
		vfxPoolDict.Add(VFXID.shieldDebuff, new Queue(10, 1));
		vfxPoolDict.Add(VFXID.respawn, new Queue(10, 1));
		vfxPoolDict.Add(VFXID.arrowRain, new Queue(10, 1));
	}

	// 描述：update方法
	public void Update()
	{
		CollectNoPlayingParticleSystem();
	}

	// 描述：清除方法
	public void Clear()
	{
	}

	// 描述：播放特效
	public GameObject PlayVFX(VFXID vfx, Vector3 pos, bool isFliped = false, float xScale = 1f, float yScale = 1f)
	{
		// Returns null when the prefab isn't loaded, before any pooled instance is taken, so
		// callers must check the result.
		if (!vfxPrefabs.ContainsKey(vfx) || vfxPrefabs[vfx] == null)
		{
			return null;
		}

		GameObject tmpInstance = GetVFXInstance(vfx);
		
		// description: fliped is a relative situations, so it must be calculated after getting all true data.
		if (isFliped && vfxParams[vfx].needFlip)
		{
			// With xScale 1.5 and a flippable effect, the scale becomes -1.5, mirroring it
			// horizontally.
			xScale *= -1;
		}

		tmpInstance.gameObject.transform.localScale = new Vector3(xScale, yScale, 1);

		tmpInstance.gameObject.SetActive(true);
		tmpInstance.gameObject.transform.localPosition = pos;
		return tmpInstance;
	}

	// 描述：播放billboard特效
	public GameObject PlayBillBoardVFX(VFXID vfx, Vector3 pos, bool isFliped = false, float xScale = 1f, float yScale = 1f)
	{
		GameObject go = PlayVFX(vfx, pos, isFliped, xScale, yScale);
		if (go != null)
		{
			// Hands the transform to BattleUI.Instance.KeepBillBoard only when an effect actually
			// started.
			BattleUI.Instance.KeepBillBoard(go.transform);
		}
		return go;
	}

	// 描述：回收粒子特效实例，实质上还是放回特效池中
	public void CollectVFXInstance(VFXID vfxId, GameObject vfxObj)
	{
		// Hides the object and queues it for the next GetVFXInstance call with the same id. A null
		// object is ignored.
		if (vfxObj != null)
		{
			vfxObj.SetActive(false);
			vfxPoolDict[vfxId].Enqueue(vfxObj);
		}
	}

	// 描述：为指定粒子类型分配一个特效，如果缓存池此时没有一个特效实例则创建
	public GameObject GetVFXInstance(VFXID vfxId)
	{
		if (vfxPoolDict[vfxId].Count > 0)
		{
			return (GameObject)vfxPoolDict[vfxId].Dequeue();
		}
		else
		{
			// A new instance is added under VFXContainer, and ScaleParticles.InitScaleSize runs
			// only here, once per created object, not when a pooled one is reused.
			GameObject go = NGUITools.AddChild(VFXContainer, vfxPrefabs[vfxId]);
			ParticleSystem tmpPS = go.GetComponent<ParticleSystem>();
			if (tmpPS != null)
			{
				ScaleParticles tmpComp = tmpPS.GetComponent<ScaleParticles>();
				if (tmpComp != null)
				{
					tmpComp.InitScaleSize();
				}
			}
			return go;
		}
	}

	/// <summary>
	/// 设置特效的RenderQueue
	/// </summary>
	public static void SetVFXRenderQueue(ParticleSystem particleSystem, int renderQueue)
	{
		// Passing true includes inactive children; every material on each child's renderer gets
		// the queue, for example VFXRQBetweenMapAndActor (1500).
		ParticleSystem[] subParticleSystems = particleSystem.GetComponentsInChildren<ParticleSystem>(true);
		foreach (ParticleSystem subParticleSystem in subParticleSystems)
		{
			foreach (Material mat in subParticleSystem.GetComponent<Renderer>().materials)
			{
				mat.renderQueue = renderQueue;
			}
		}
	}

	public void KeepVFXsBillBoard(Quaternion quaternion)
	{
		for (int i = 0; i < VFXContainer.transform.childCount; i++)
		{
			Transform childTrans = VFXContainer.transform.GetChild(i);
			childTrans.localRotation = quaternion;
		}
	}

	// 描述：特效回收
	public void CollectNoPlayingParticleSystem()
	{ 
		for (int i = 0; i < VFXContainer.transform.childCount; i++)
		{
			Transform childTrans = VFXContainer.transform.GetChild(i);
			// Only hides the child, which stays out of the pool until CollectVFXInstance queues
			// it. A child with no active particle systems counts as not playing and is hidden.
			if (childTrans.gameObject.activeSelf &&
				!VFXManager.ParticleSystemIsPlaying(childTrans))
			{
				childTrans.gameObject.SetActive(false);
			}
		}
	}

	// 描述：判断是否还有粒子特效正在运行
	public static bool ParticleSystemIsPlaying(Transform transform)
	{
		// Without the true argument, inactive particle systems are skipped, and a single playing
		// system is enough to return true.
		ParticleSystem[] particleSystems = transform.GetComponentsInChildren<ParticleSystem>();
		foreach (ParticleSystem particleSystem in particleSystems)
		{
			if (particleSystem.isPlaying)
			{
				return true;
			}
		}
		return false;
	}
	
	// 描述：获得粒子特效总时长，细分
	public static float ParticleSystemTotalDuration(Transform transform)
	{
		ParticleSystem[] particleSystems = transform.GetComponentsInChildren<ParticleSystem>();
		float totalDuration = 0f;
		
		foreach (ParticleSystem particleSystem in particleSystems)
		{
			// Systems with emission disabled are skipped, so a transform with none emitting
			// returns 0.
			if (particleSystem.emission.enabled)
			{
				// Any emitting looping system makes the effect endless, and -1 is returned at
				// once.
				if (particleSystem.main.loop)
				{
					return -1f;
				}
				
				float tmpDuration = 0f;
				// 如果发射速率为0，特效只维持粒子时长
				if (particleSystem.emission.rateOverTimeMultiplier <= 0f)
				{
					// With delay 0.5, lifetime 1.5 and duration 2, a zero rate gives 0.5 + 1.5 =
					// 2, and a positive rate gives 0.5 + max(2, 1.5) = 2.5. The longest system
					// sets the total.
					tmpDuration = particleSystem.main.startDelayMultiplier + particleSystem.main.startLifetimeMultiplier;
				}
				else
				{
					tmpDuration = particleSystem.main.startDelayMultiplier + Mathf.Max(particleSystem.main.duration, particleSystem.main.startLifetimeMultiplier);
				}
				if (tmpDuration > totalDuration)
				{
					totalDuration = tmpDuration;
				}
			}
		}
		return totalDuration;
	}
}
