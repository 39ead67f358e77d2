using UnityEngine;

public class RandomEventTigerMachineNode : MonoBehaviour {
	public UISprite nodeSprite;
	public string NodeSpriteName
	{
		get { return nodeSprite.spriteName; }
		set 
		{
			nodeSprite.spriteName = value;
			nodeSprite.MakePixelPerfect();
			
		}
	}
	// Use this for initialization
	public void Start () {
	}
	
	// Update is called once per frame
	public void Update () {
	}
}
