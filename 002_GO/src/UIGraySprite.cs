/*
 * Lets an NGUI sprite switch between the shader of its own material and a gray shader at runtime.
 * The original shader is captured in OnStart, or on the first change while active if OnStart found
 * none. From then on the shader property reports whichever shader UseGray last chose. Every method
 * first hands control to a Lua patch when one is registered.
 */
using UnityEngine;
using System;

// A sprite that can switch to a gray shader.
public class UIGraySprite : UISprite
{
	public bool useGray;
	public Shader originShader;
	public Shader currentShader;

	protected override void OnStart()
	{
		if (LuaInject.HasPatch("UIGraySprite", "OnStart"))
		{
			object result0 = LuaInject.CallPatch("UIGraySprite", "OnStart", this);
			return ;
		}
		originShader = material != null ? material.shader : null;
		currentShader = originShader;
		useGray = false;
	}

	public override Shader shader
	{
		get { return currentShader; }
		// Assigning always throws, so the shader can be changed only through UseGray.
		set { throw new NotImplementedException(GetType() + " has no shader setter"); }
	}

	public void UseGray(bool use)
	{
		if (LuaInject.HasPatch("UIGraySprite", "UseGray"))
		{
			object result0 = LuaInject.CallPatch("UIGraySprite", "UseGray", this, use);
			return ;
		}
		useGray = use;
		// Without a panel only the flag changes, and the reported shader stays as it was.
		if (panel != null)
		{
			panel.RebuildAllDrawCalls();
			if (use)
			{
				currentShader = Shader.Find("Unlit/Transparent Colored Gray");
			}
			else
			{
				currentShader = originShader;
			}
		}
	}

	public override void MarkAsChanged()
	{
		if (LuaInject.HasPatch("UIGraySprite", "MarkAsChanged"))
		{
			object result0 = LuaInject.CallPatch("UIGraySprite", "MarkAsChanged", this);
			return ;
		}
		base.MarkAsChanged();
		if(NGUITools.GetActive(this) && originShader == null)
		{
			originShader = material != null ? material.shader : null;
			currentShader = originShader;
		}
	}
}
