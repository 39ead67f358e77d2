/*
 * Makes particle renderers follow and clip to an NGUI parent while living elsewhere in the
 * hierarchy. Init finds the parent and its enclosing UIPanel. Unless mOnlyClip is set, Init also
 * hooks a ParticleActiveListener on the parent and reparents this object under
 * ParticleSimpleManager. LateUpdate then pushes the parent position and the panel's clip rectangle
 * into the materials every frame. Init runs from Start and again from Update whenever mNeedRefresh
 * is set by OnEnable or by assigning ParentTransform. Either the parent's destruction or this
 * object's own destruction releases the per-renderer material copies collected in mMaterialList.
 */
using System.Collections.Generic;
using UnityEngine;

public class ParticleToParentExtend : MonoBehaviour
{
    [SerializeField]
    public Transform mParentTransform;
    [SerializeField]
    public bool mOnlyClip;
    [SerializeField]
    public bool mForceMaterial = true;

    public Renderer[] mRenders;
    public ParticleActiveListener mListener;
    public UIPanel mPanel;
    public bool mNeedRefresh;
    /// <summary>
    /// Per-renderer material instances gathered in Init so they can be destroyed with this object.
    /// </summary>
    public List<Material> mMaterialList = new List<Material>();
    public List<NGUISetRenderQueue> mSetRenderQueueList = new List<NGUISetRenderQueue>();

    public Transform ParentTransform
    {
        get
        {
            return mParentTransform;
        }
        set
        {
            mParentTransform = value;
            // Assigning a new parent defers the rebinding to the next Update instead of rebinding
            // immediately.
            mNeedRefresh = true;
        }
    }
    // Use this for initialization
    public void Start ()
    {
        Init();


    }

    public void OnEnable()
    {
        mNeedRefresh = true;
    }
	
	// Update is called once per frame
	public void Update ()
	{

	    if (mNeedRefresh)
	    {
	        Init();
	        mNeedRefresh = false;
	    }
	}

    public void LateUpdate()
    {
        // Stays at zero, so the clip bounds written below are the panel's raw world corners, with
        // corner 0 giving the minimum and corner 2 the maximum.
        Vector3 realPos = Vector3.zero;

        if (mOnlyClip)
        {
            if (mRenders == null)
            {
                Debug.LogWarning(">>>>>>>> ", gameObject);
                return;
            }

            for (int i = 0; i < mRenders.Length; i++)
            {
                // Clip values are written only while the panel uses soft clipping; otherwise the
                // materials keep whatever values they last received.
                if (mPanel != null && mPanel.clipping == UIDrawCall.Clipping.SoftClip)
                {
                    if (mForceMaterial)
                    {
                        mRenders[i].material.SetFloat("_ClipMinX", mPanel.worldCorners[0].x - realPos.x);
                        mRenders[i].material.SetFloat("_ClipMaxX", mPanel.worldCorners[2].x - realPos.x);
                        mRenders[i].material.SetFloat("_ClipMinY", mPanel.worldCorners[0].y - realPos.y);
                        mRenders[i].material.SetFloat("_ClipMaxY", mPanel.worldCorners[2].y - realPos.y);
                    }
                    else
                    {
                        mRenders[i].sharedMaterial.SetFloat("_ClipMinX", mPanel.worldCorners[0].x - realPos.x);
                        mRenders[i].sharedMaterial.SetFloat("_ClipMaxX", mPanel.worldCorners[2].x - realPos.x);
                        mRenders[i].sharedMaterial.SetFloat("_ClipMinY", mPanel.worldCorners[0].y - realPos.y);
                        mRenders[i].sharedMaterial.SetFloat("_ClipMaxY", mPanel.worldCorners[2].y - realPos.y);

                    }

                }
            }
        }
        else
        {
            for (int i = 0; i < mRenders.Length; i++)
            {
                // Because the object may sit under the manager instead of the parent, the parent's
                // world position is fed to the shader every frame as an offset.
                mRenders[i].material.SetVector("_Offset", mParentTransform.position);

                if (mPanel != null && mPanel.clipping == UIDrawCall.Clipping.SoftClip)
                {
                    if (mForceMaterial)
                    {
                        mRenders[i].material.SetFloat("_ClipMinX", mPanel.worldCorners[0].x - realPos.x);
                        mRenders[i].material.SetFloat("_ClipMaxX", mPanel.worldCorners[2].x - realPos.x);
                        mRenders[i].material.SetFloat("_ClipMinY", mPanel.worldCorners[0].y - realPos.y);
                        mRenders[i].material.SetFloat("_ClipMaxY", mPanel.worldCorners[2].y - realPos.y);
                    }
                    else
                    {
                        mRenders[i].sharedMaterial.SetFloat("_ClipMinX", mPanel.worldCorners[0].x - realPos.x);
                        mRenders[i].sharedMaterial.SetFloat("_ClipMaxX", mPanel.worldCorners[2].x - realPos.x);
                        mRenders[i].sharedMaterial.SetFloat("_ClipMinY", mPanel.worldCorners[0].y - realPos.y);
                        mRenders[i].sharedMaterial.SetFloat("_ClipMaxY", mPanel.worldCorners[2].y - realPos.y);
                    }
                }
            }
        }

        
    }




    public void Init()
    {
         if (!CheckParentTransform())
           {
               return;
           }

         // If the parent already carries an enabled ParticleToParentExtend, this one leaves setup
         // to it and does nothing.
         ParticleToParentExtend parentEx = mParentTransform.GetComponent<ParticleToParentExtend>();
         if (parentEx != null && parentEx.enabled)
         {
             return;
         }

        //Panel
        mPanel = mParentTransform.GetComponentInParent<UIPanel>();

        // Unsubscribes from any previous listener first, so that repeated Init calls do not stack
        // duplicate handlers.
        if (!mOnlyClip)
        {
            //Active
            if (mListener != null)
            {
                mListener.Event_ActiveState_Changed -= OnParentEnableStateChanged;
                mListener.Event_Destroyed -= OnParentDestroyed;
            }

            //Active
            mListener = mParentTransform.GetComponent<ParticleActiveListener>();

            if (mListener == null)
            {
                mListener = mParentTransform.gameObject.AddComponent<ParticleActiveListener>();
            }

            mListener.Event_ActiveState_Changed += OnParentEnableStateChanged;
            mListener.Event_Destroyed += OnParentDestroyed;

            // Copies the parent's current visibility before detaching, because after the move the
            // parent's hierarchy no longer controls this object.
            gameObject.SetActive(mParentTransform.gameObject.activeInHierarchy);

            //MoveTo
            ParticleSimpleManager.MoveObjectToMe(transform);
        }
        

        //Render queue
        mSetRenderQueueList.Clear();
        // Each render-queue helper is pointed at the same panel and told which material set to
        // use, mirroring mForceMaterial.
        mSetRenderQueueList.AddRange(GetComponentsInChildren<NGUISetRenderQueue>());
        for (int i = 0; i < mSetRenderQueueList.Count; i++)
        {
            mSetRenderQueueList[i].RelativePanel = mPanel;
            mSetRenderQueueList[i].UsedSharedMaterial = !mForceMaterial;
        }

        //Renderer
        mRenders = GetComponentsInChildren<Renderer>();
        if (mRenders == null)
        {
            Debug.LogWarning(">>>>>>>> ", gameObject);
        }


        if (mForceMaterial)
        {
            mMaterialList.Clear();
            for (int i = 0; i < mRenders.Length; i++)
            {
                // Reading Renderer.materials creates per-renderer instances, which is why they are
                // recorded here for later destruction.
                mMaterialList.AddRange(mRenders[i].materials);
            }
        }
        
	}

    public bool CheckParentTransform()
    {
        if (mParentTransform == null)
        {
            // Falls back to the direct parent and stores it, so later calls reuse that transform.
            // Returns false only when there is neither an assigned parent nor a hierarchy parent.
            mParentTransform = transform.parent;
        }

        if (mParentTransform == null)
        {
            return false;
        }

        return true;
    }


    public void OnParentEnableStateChanged(bool flag)
    {
        gameObject.SetActive(flag);
    }

    /// <summary>
    /// Invoked by the parent's listener when the parent is destroyed. The detached object would
    /// otherwise outlive it under the manager, so it is removed from the manager's list and
    /// destroyed. Its material copies are destroyed immediately and the list is cleared, which
    /// leaves the loop in OnDestroy with nothing to release.
    /// </summary>
    public void OnParentDestroyed()
    {
        ParticleSimpleManager.RemoveObjectFromList(transform);
        Destroy(gameObject);

        if (mForceMaterial)
        {
            for (int i = 0; i < mMaterialList.Count; i++)
            {
                if (mMaterialList[i] != null)
                {
                    GameObject.DestroyImmediate(mMaterialList[i]);
                }
            }
            mMaterialList.Clear();
        }

    }

    public void CheckShader()
    {
        if (mForceMaterial)
        {
            for (int i = 0; i < mRenders.Length; i++)
            {
                // Warns once per renderer whose shader name lacks "_Ex". It checks the
                // per-renderer copy or the shared material, depending on mForceMaterial.
                if (!mRenders[i].material.shader.name.Contains("_Ex"))
                {
                    Debug.LogWarning("ParticleToParentEx.CheckShader : Only shader's name ending with '_Ex' can be used correctly");
                }
            }

        }
        else
        {
            for (int i = 0; i < mRenders.Length; i++)
            {
                if (!mRenders[i].sharedMaterial.shader.name.Contains("_Ex"))
                {
                    Debug.LogWarning("ParticleToParentEx.CheckShader : Only shader's name ending with '_Ex' can be used correctly");
                }
            }
        }
    }

    public void OnDestroy()
    {
        // Detaching from the parent's listener prevents the parent from calling back into a
        // destroyed component.
        if (mListener != null)
        {
            mListener.Event_ActiveState_Changed -= OnParentEnableStateChanged;
            mListener.Event_Destroyed -= OnParentDestroyed;
        }

        if (mForceMaterial)
        {
            for (int i = 0; i < mMaterialList.Count; i++)
            {
                if (mMaterialList[i] != null)
                {
                    Destroy(mMaterialList[i]);
                }
            }
            mMaterialList.Clear();
        }
        
    }

}
