/*
 * Restyles every cloud under cloudRootObject from the component's context menu. Each cloud gets a
 * random cloud sprite and a fixed shadow sprite, and both have their transforms reset. The shadow
 * is then given a fixed colour, half alpha, a lower depth, and the cloud's pixel-perfect size.
 * Apart from the patch check, Start and Update do nothing.
 */
using UnityEngine;

public class WorldMapMaker : MonoBehaviour
{
    public GameObject cloudRootObject;
    // Use this for initialization
    public void Start()
    {
        if (LuaInject.HasPatch("WorldMapMaker", "Start"))
        {
            var lr = LuaInject.CallPatch("WorldMapMaker", "Start", this);
            return;
        }
    }

    // Update is called once per frame
    public void Update()
    {
        if (LuaInject.HasPatch("WorldMapMaker", "Update"))
        {
            var lr = LuaInject.CallPatch("WorldMapMaker", "Update", this);
            return;
        }
    }

    // make clouds
    [ContextMenu("Make Clouds")]
    public void MakeClouds()
    {
        if (LuaInject.HasPatch("WorldMapMaker", "MakeClouds"))
        {
            var lr = LuaInject.CallPatch("WorldMapMaker", "MakeClouds", this);
            return;
        }
        // Passing true also includes inactive clouds.
        GlobalMapCloud[] cloudList = cloudRootObject.GetComponentsInChildren<GlobalMapCloud>(true);

        foreach (var c in cloudList)
        {
            // Each cloud needs children named SpriteCloud and SpriteShadow, each with a UISprite.
            Transform tSpriteCloud = c.transform.Find("SpriteCloud");
            Transform tSpriteShadow = c.transform.Find("SpriteShadow");

            UISprite tS = tSpriteCloud.GetComponent<UISprite>();
            UISprite tSShadow = tSpriteShadow.GetComponent<UISprite>();

            // Unity's integer Random.Range excludes its upper bound, so the name is cloud_1 to
            // cloud_5.
            string tCloudName = string.Format("cloud_{0}", Random.Range(1, 6).ToString());

            tS.spriteName = tCloudName;

            tSShadow.spriteName = "cloud_3";

            tS.transform.localScale = Vector3.one;
            tS.transform.localRotation = Quaternion.Euler(0, 0, 0);
            tSShadow.transform.localScale = Vector3.one;
            // Pushes the shadow 700 units along z, behind its cloud, with no x or y offset.
            tSShadow.transform.localPosition = new Vector3(0, 0, 700);
            tSShadow.transform.localRotation = Quaternion.Euler(0, 0, 0);

            tSShadow.color = new Color(0.1f, 0.05f, 0.18f);
            tSShadow.alpha = 0.5f;

            // adjust depth
            tS.depth = 33;

            // The cloud gets depth 33 and the shadow 26, so the cloud draws over its shadow.
            tSShadow.depth = 26;

            // The cloud takes its sprite's native size first, and the shadow then copies that
            // width and height.
            tS.MakePixelPerfect();
            tSShadow.width = tS.width;
            tSShadow.height = tS.height;
        }
    }
}
