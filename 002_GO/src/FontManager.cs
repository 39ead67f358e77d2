/*
 * Loads two NGUI fonts from asset bundles and refreshes them so text redraws. LoadFonts must run
 * as a coroutine. It stores the fonts in fields that RefreshFonts reads. RefreshFonts runs again
 * whenever the app resumes from pause.
 */
using UnityEngine;
using System.Collections;

public class FontManager : MonoBehaviour {

	public UILabel[] fontLabels;

    private UIFont font1;
    private UIFont font2;

	private static FontManager instance;

	public static FontManager Instance
	{
		get{
			return instance;
		}
	}

	void Awake(){
		// Instance is null until Awake runs, and a later FontManager replaces the earlier one.
		instance=this;
	}

	// Use this for initialization
	void Start () {
		
	}
	
	// Update is called once per frame
	void Update () {
		
	}

    public IEnumerator LoadFonts() {
        AssetBundles.AssetBundleLoadAssetOperation operation1 = AssetBundles.AssetBundleManager.LoadAssetAsync("basefont", "BaseFont", typeof(GameObject));
        
        // A null operation ends the coroutine early. If the second load fails, font1 stays set but
        // RefreshFonts is never called.
        if (operation1 == null)
        {
            Debug.Log(".............operation1 load bundle failed");
            yield break;
        }
        yield return StartCoroutine(operation1);
        GameObject fontObject1 = operation1.GetAsset<GameObject>();
        Debug.Log(fontObject1.name);
        font1 = fontObject1.GetComponent<UIFont>();

        AssetBundles.AssetBundleLoadAssetOperation operation2 = AssetBundles.AssetBundleManager.LoadAssetAsync("extendfont", "ExtendFont", typeof(GameObject));

        if (operation2 == null)
        {
            Debug.Log(".............operation2 load bundle failed");
            yield break;
        }
        yield return StartCoroutine(operation2);
        GameObject fontObject2 = operation2.GetAsset<GameObject>();
        font2 = fontObject2.GetComponent<UIFont>();

        RefreshFonts();

    }

    public void RefreshFonts() {
        Debug.Log("开始刷新字体");
        // The null checks let a refresh run before loading finishes; then only the broadcast
        // happens.
        if (font1 != null)
        {
            Debug.Log("刷新字体1");
            font1.ClearCharacterInfo();
            font1.MarkAsChanged();
        }
        if (font2 != null) {
            Debug.Log("刷新字体2");
            font2.ClearCharacterInfo();
            font2.MarkAsChanged();
        }
        // Sends a Refresh message so other components can redraw after the glyph caches were
        // cleared.
        NGUITools.Broadcast("Refresh");
    }

    void OnApplicationPause(bool hasPause) {
        Debug.Log("游戏获得焦点-"+hasPause.ToString());
        // False means the app is resuming, so fonts are rebuilt then.
        if (!hasPause) {
            RefreshFonts();
        }
    }
    
}
