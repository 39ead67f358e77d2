/*
 * Unity component that passes the login-success parameter, unchanged, to the InitialUI held in
 * initialuis.
 */
using UnityEngine;
/// <summary>
///接收Java插件传的参数
/// </summary>
public class InitialUIsendmessage : MonoBehaviour {
	public InitialUI initialuis;

	public InitialUIsendmessage()
	{
	}
	#region 文件注释
	public void SdkLoginSuccess(string param)
	{
		// initialuis has to be assigned before this callback arrives, otherwise the call throws a
		// NullReferenceException.
		initialuis.SdkLoginSuccess(param);
	}

	public void SdkInitBack(string status)
	{

	}
	#endregion
}
