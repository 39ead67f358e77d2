/*
 * Animates a matching indicator. The sprite on this object cycles realm icons every 0.8 seconds,
 * and an optional label shows the matching text followed by one, two or three dots every 0.5
 * seconds.
 */
using UnityEngine;

public class GroupArenaChangHeadIcon : MonoBehaviour {

    //匹配时的...变化
    string[] labelList = new string[] { "[b].", "[b]..", "[b]..." };
    private string ga_matching;
    UISprite mSprite;
    public UILabel pipeizhong; 
	void Awake () {       
	    mSprite = GetComponent<UISprite>();
		isplay=true;
        ga_matching = TextManager.GetText("ga_matching");


	}
    int realmID = 1;
    bool isplay = true;
    float time = 0;
    float timelabel=0;
        int labelID = 0;
    /// <summary>
    /// Resets the icon timer and dot count, so re-enabling restarts the dots at one but keeps the
    /// icon sequence where it was.
    /// </summary>
    void  OnDisable() {
        time=0; 
        labelID = 0;
    }
	// Update is called once per frame
	void Update () {
        if (!isplay)
            return;
        time += Time.deltaTime;

        if (time >= 0.8f)
        {          
            time = 0;
            isplay = false;
            // Produces realm_icon_01 to realm_icon_08. After 08 the value is 9, and it wraps to 1
            // on the next tick.
            if (realmID >= 9)
                realmID = 1;
                mSprite.spriteName = string.Format("realm_icon_0{0}", realmID);        
                realmID ++;
                isplay = true;                  
        }


        timelabel += Time.deltaTime;
        if (timelabel >= 0.5f)
        {
            if (pipeizhong != null)
            {
           
                if (labelID == 3)
                {
                    labelID = 0;
                }
                pipeizhong.text = string.Format("{0}{1}", ga_matching, labelList[labelID]);
                labelID++;
                timelabel = 0;
            }

        }
	
	}
}
