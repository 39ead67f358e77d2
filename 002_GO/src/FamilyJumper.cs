/*
 * Task jumper whose Jump only runs BaseTaskJumper's own behaviour.
 */
using UnityEngine;

/// <summary>
/// 新版家园探索Lua入口
/// </summary>
public class FamilyJumper : BaseTaskJumper 
{

		public override void Jump()
		{
				base.Jump();


		}
}
