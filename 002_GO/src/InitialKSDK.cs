using UnityEngine;
using SimpleJson;

public class InitialKSDK : MonoBehaviour {
    void Start()
    {
        Debug.Log("InitialKSDK------Start");
        AndroidInterfaces.CallInitialKSDK();
    }
    // Update is called once per frame
    void Update () {
	
	}
}
