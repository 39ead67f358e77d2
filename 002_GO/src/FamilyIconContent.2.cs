/*
 * Fills a family icon widget in one of two ways and then sets the outline sprite in both cases.
 * The first way shows an atlas sprite sized to a fixed length with its aspect ratio kept. The
 * second hides the sprite and shows the first character of a text in a label.
 */
using UnityEngine;

public class FamilyIconContent : MonoBehaviour {
    public UISprite iconSprite;
    public UISprite outlineSprite;
    public UILabel iconLabel;
    public int iconLength = 82;
    public bool baseOnWidth = true;
    // Use this for initialization
    public void Start() {
	}

    public void Reset(int familyIconId,int familyIconOutlineId,string pIconString = "")
    {
        string spriteName;
        string spriteOutlineName;
        // The id 999999 selects the text-label path instead of a sprite.
        if (familyIconId != 999999)
        {
            iconSprite.gameObject.SetActive(true);
            iconLabel.gameObject.SetActive(false);
            HeadIconManager.TranslateFamilyIconId(familyIconId, out spriteName);
            iconSprite.spriteName = spriteName;
            // If the translated name has no atlas entry, the sprite falls back to the name for id
            // 0.
            if (iconSprite.GetAtlasSprite() == null)
            {
                HeadIconManager.TranslateFamilyIconId(0, out spriteName);
                iconSprite.spriteName = spriteName;
            }
            int width = iconSprite.GetAtlasSprite().width;
            int height = iconSprite.GetAtlasSprite().height;
            float aspectRatio = 1f;
            if (baseOnWidth)
            {
                // Example: iconLength 82 on a 100x50 atlas sprite gives width 82 and height 41;
                // the computed side is truncated to an int.
                aspectRatio = (float)iconLength * height / width;
                iconSprite.width = iconLength;
                iconSprite.height = (int)aspectRatio;
            }
            else
            {
                aspectRatio = (float)iconLength * width / height;
                iconSprite.height = iconLength;
                iconSprite.width = (int)aspectRatio;
            }
        }
        else
        {
            iconSprite.gameObject.SetActive(false);
            iconLabel.gameObject.SetActive(true);
            iconLabel.text = string.IsNullOrEmpty(pIconString) ? string.Empty : pIconString.Substring(0, Mathf.Min(pIconString.Length, 1));
        }
        
        HeadIconManager.TranslateFamilyIconOutlineId(familyIconOutlineId,out spriteOutlineName);
        outlineSprite.spriteName = spriteOutlineName;

    }
}
