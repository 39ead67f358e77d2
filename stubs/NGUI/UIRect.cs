// Stand-in for NGUI's UIRect: the common base of widgets and panels.
using UnityEngine;

public abstract class UIRect : MonoBehaviour
{
	// An edge's anchor: a relative position on the target and an absolute offset in pixels.
	public class AnchorPoint
	{
		public Transform target;
		public float relative, absolute;
		public void Set(float relative, float absolute) { this.relative = relative; this.absolute = absolute; }
	}

	public AnchorPoint bottomAnchor = new AnchorPoint(), topAnchor = new AnchorPoint();
	public abstract float alpha { get; set; }
	public virtual void ParentHasChanged() { }
	protected virtual void OnStart() { }
	protected virtual void Start() { OnStart(); }
}
