/*
 * Makes a particle system's particles follow its parent's movement and hides particles outside the
 * soft-clip rectangle of the enclosing NGUI panel. Start caches the parent, the particle system, a
 * particle buffer and the clip rectangle. LateUpdate reads the live particles into that buffer,
 * shifts and fades them, and writes them back. Update can stop and restart the system when it is
 * far off screen.
 */
using System;
using UnityEngine;

public class ParticleToParentSpace : MonoBehaviour {
	
	/// <summary>
	/// The enable convert.
	/// </summary>
	public bool enableConvert = true;

	/// <summary>
	/// The enable optimize.
	/// </summary>
	public bool enableOptimize = false;

	public bool enableClipToParentPanel = true;

	/// <summary>
	/// The parent transform.
	/// </summary>
	[SerializeField] public Transform mParentTransform;
	public Transform ParentTransform
	{
        get
        {
            return mParentTransform;
        }
        set
        {
            mParentTransform = value;
        }
    }
	/// <summary>
	/// Replaced by the real screen size in Start. The content sizes are margins beyond the screen
	/// edges used by the off-screen check in Update.
	/// </summary>
	public int screenWidth =1000;
	public int screenHeight = 1000;
	public int contentWidth = 1000;
	public int contentHeight = 1000;

	public ParticleSystem mParticleSystem;
	public Vector3 lastWorldPosition = Vector3.zero;
	public Vector3 deltaWorldPosition = Vector3.zero;
	public ParticleSystem.Particle[] mParticleArray;

	/// <summary>
	/// The m_panel.
	/// </summary>
	public UIPanel mPanel;
	public float clipX1;
	public float clipX2;
	public float clipY1;
	public float clipY2;
	public bool isNeedToClip;

	// Use this for initialization
	public void Start () 
	{
		if (mParentTransform == null) 
		{
			mParentTransform = transform.parent;		
		}

		
		mParticleSystem = GetComponent<ParticleSystem>();
		if (mParticleSystem == null)
		{
			Debug.LogError("ParticleToParentSpace : cannot find ParticleSystem");
		}

		isNeedToClip = enableClipToParentPanel;
		lastWorldPosition = mParentTransform.position;
		// The buffer is sized to the system's maximum particle count so that GetParticles can
		// return every live particle in one call.
		mParticleArray = new ParticleSystem.Particle[mParticleSystem.main.maxParticles];
		
		RefreshParentPanel();

		screenWidth = Screen.width;
		screenHeight = Screen.height;
	}
	
	public void RefreshParentPanel()
	{
		// The clip rectangle is copied once per call, so it only follows panel changes when this
		// method is called again. Clipping turns on only for a soft-clipping panel while
		// enableClipToParentPanel is set.
		mPanel = GetComponentInParent<UIPanel>();
		isNeedToClip = false;
		if (mPanel != null && mPanel.clipping == UIDrawCall.Clipping.SoftClip)
		{
			clipX1 = mPanel.worldCorners[0].x;
			clipX2 = mPanel.worldCorners[2].x;
			clipY1 = mPanel.worldCorners[0].y;
			clipY2 = mPanel.worldCorners[2].y;
			isNeedToClip = true && enableClipToParentPanel;
			
		}
	}
	
	// Update is called once per frame
	public void Update () 
	{
		if (enableOptimize)
	    {
			Vector3 screen_pos = Camera.main.WorldToScreenPoint(gameObject.transform.position);
			// Stops the system when it is beyond the margins. Example with screenWidth 1000 and
			// contentWidth 1000: any screen x below -1000 or above 2000 stops it, and coming back
			// inside that range restarts it.
			if (Convert.ToInt32(screen_pos.x) < -contentWidth || Convert.ToInt32(screen_pos.x) > screenWidth + contentWidth
			    || Convert.ToInt32(screen_pos.y) < -contentHeight || Convert.ToInt32(screen_pos.y) > screenHeight + contentHeight)
			{
				if (mParticleSystem.isPlaying)
                {
					mParticleSystem.Stop();
                }
			}
			else
			{
				if (!mParticleSystem.isPlaying)
                {
					mParticleSystem.Play();
                }
			}
		}
	}
	
	public void LateUpdate()
	{
		// The parent's movement since the last frame. Example: if the parent moves from (0,0,0) to
		// (2,0,0), every particle is shifted by 2 along x, so the particles travel with the
		// parent.
		deltaWorldPosition = mParentTransform.position - lastWorldPosition;
		lastWorldPosition = mParentTransform.position;
		
		int particleCount = 0;
		particleCount = mParticleSystem.GetParticles(mParticleArray);

		for (int i = 0; i < particleCount; i++)
		{
			if (enableConvert)
			{
				mParticleArray[i].position += deltaWorldPosition;
			}

			if (isNeedToClip)
			{
				Vector3 realPos = mParticleArray[i].position;

				// The clip rectangle is in world space, so particle positions from a local-space
				// simulation are first converted into world space.
				if (mParticleSystem.main.simulationSpace == ParticleSystemSimulationSpace.Local)
				{
					realPos = transform.TransformPoint(mParticleArray[i].position);
				}

				if (realPos.x < clipX1 || realPos.x > clipX2 || realPos.y < clipY1 || realPos.y > clipY2)
				{
					// An out-of-bounds particle is made fully transparent rather than removed, so
					// it keeps simulating and shows again if it moves back inside.
					mParticleArray[i].startColor = new Color(0f, 0f, 0f, 0f);
				}
			}
		}
		
		mParticleSystem.SetParticles(mParticleArray, particleCount);
	}

}
