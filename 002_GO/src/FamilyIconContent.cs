/*
 * Sizes an icon sprite and its outline to a given width-to-height ratio by keeping one side fixed
 * and scaling the other. A non-empty name also swaps the image of both sprites.
 */
using UnityEngine;

public class FamilyIconContent : MonoBehaviour 
{
		public UISprite iconSprite;
		public UISprite outlineSprite;
		public UILabel iconLabel;
		public int iconLength;

		public bool baseOnWidth = false;

		// Use this for initialization
		public void Start () 
		{
				Reset(0,0,"");	
		}

		public void Reset(int iconWidth, int iconHeight, string iconName = "")
		{
				bool isIconName =  string.IsNullOrEmpty(iconName) == false;
				iconSprite.spriteName = isIconName  ?  	iconName : iconSprite.spriteName;
				// The icon's name is set first, so the outline always ends up with the same sprite
				// name as the icon.
				outlineSprite.spriteName = isIconName  ?  	iconName : iconSprite.spriteName;
				outlineSprite.alpha = 0;

				if (baseOnWidth ? iconHeight == 0 : iconWidth == 0)
				{
						return;
				}

				//将icon设置在可视范围内
				if (baseOnWidth)
				{
						var calculateWidth = (float)iconWidth  / iconHeight * iconSprite.height;

						iconSprite.width = (int)calculateWidth;
						
						outlineSprite.width = (int)calculateWidth;
				}
				else
				{
						// For example, iconWidth 200, iconHeight 100 and a sprite width of 80 give
						// a height of 40.
						var calculateHeight = (float)iconHeight / iconWidth * iconSprite.width;
						
						iconSprite.height = (int)calculateHeight;
						
						outlineSprite.height = (int)calculateHeight;					
				}
		}
}
