/*
 * Holds the effect id, a flip flag and a path name for one visual effect; the constructor stores
 * the arguments unless a script patch takes over.
 */
using UnityEngine;

#pragma warning disable

public class VFXParam
{
	public VFXID vfxId;
	public bool needFlip;
	public string pathName;

	public VFXParam(VFXID _vfxId, bool _needFlip, string _pathName)
	{
		// With a patch present the fields keep their defaults unless the patch sets them.
		if (LuaInject.HasPatch("VFXParam","VFXParam")) {
			object[] _SelfInst_Param = new object[]{this, _vfxId, _needFlip, _pathName};

			object _PatchRetValue_ = LuaInject.CallPatch("VFXParam","VFXParam", _SelfInst_Param);
			
			return;
		}
		
		vfxId = _vfxId;
		needFlip = _needFlip;
		pathName = _pathName;
	}
}
