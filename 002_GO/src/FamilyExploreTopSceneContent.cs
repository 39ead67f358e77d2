/*
 * Each frame, DES-encodes a fixed three-byte buffer with a 24-byte key built from a string's first
 * characters, then logs the encoded bytes as one character each.
 */
using UnityEngine;
using Debugger;

public class FamilyExploreTopSceneContent : MonoBehaviour 
{
		public UIScrollView landScrollView;
		public float speed = 1f;
		public bool isRight;

		public void Update()
		{
				byte[] data = { 1, 2, 3 };

		string keystr = "PLACEHOLDER_DES_KEY_PLACEHOLDER";
		byte[] deskey = new byte[24];

		for (int i = 0; i < 24; ++i)
		{
			deskey[i] = (byte)keystr[i];
		}

		byte[] codeData = DESHelper.DesEncode(deskey, data);

		string str = "";
		for (int i = 0; i < codeData.Length; ++i)
		{
			str += ((char)codeData[i]).ToString();
		}
		Loggers.Log(str);



	}
}
