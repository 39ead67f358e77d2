/*
 * Sets the material renderQueue and the sortingOrder/sortingLayer of the Renderers on this object,
 * and on its children too if configured, so that they draw in a chosen order relative to NGUI
 * panels. In AutoSet mode it registers SetRenderQueue with a UIPanel through
 * AddAdditionalRenderQueue, together with a signed offset, and the panel then calls it with queue
 * and sorting values. In ManualSet mode it applies the serialized queue directly. Property setters
 * only raise needRefresh or needChangeSorting, and LateUpdate applies them, while Start resolves
 * the panel, applies sorting and refreshes once. OnDestroy pushes shared materials to queue 9999
 * or destroys per-renderer materials. Every method runs a LuaInject patch in place of its body
 * when one exists.
 */
using System;
using UnityEngine;

/// <summary>
/// 修改材质的renderQueue
/// </summary>
public class NGUISetRenderQueue : MonoBehaviour
{
    /// <summary>
    /// 类型
    /// </summary>
    public enum TypeEnum
    {
        /// <summary>
        /// RefreshRenderQueue calls SetRenderQueue right away with mRenderQueue and mSortingOrder,
        /// with no panel callback.
        /// </summary>
        ManualSet = 0,
        /// <summary>
        /// Needs mRelativePanel; if none is set and no parent UIPanel is found, RefreshRenderQueue
        /// does nothing.
        /// </summary>
        AutoSet = 1,
    }
    public enum DirectionEnum
    {
        /// <summary>
        /// Max registers +mOffset with the panel and Min registers -mOffset; for mOffset 1 these
        /// are 1 and -1.
        /// </summary>
        Max = 0,
        Min = 1,
    }

    /// <summary>
    /// 材质使用类型
    /// </summary>
    public enum MaterialUsedType
    {
        Shared = 0, //引用shared
        SpecificToPanel = 1, //引用指定panel下的特殊材质
        Private = 2 //私有材质
    }
    #region public properties
    /// <summary>
    /// 修改类型
    /// </summary>
    public TypeEnum Type
    {
        get
        {
            return mType;
        }
        set
        {
			if(LuaInject.HasPatch("NGUISetRenderQueue", "Type")){
				object __temp_res = LuaInject.CallPatch("NGUISetRenderQueue", "Type", new object[] {this, value});
				return ;
			}
            // Change is not applied here; LateUpdateCheck calls RefreshRenderQueue on the next
            // frame.
            mType = value;
            needRefresh = true;

        }
    }

    public bool IncludeChildren
    {
        get
        {
            return mIncludeChildren;
        }
        set
        {
            // Unlike the other setters this raises no flag, so the new renderer set is used only
            // at the next refresh or sorting pass that something else triggers.
            mIncludeChildren = value;
        }
    }

    /// <summary>
    /// 当前渲染层级
    /// </summary>
    public int RenderQueue
    {
        get
        {
            return mRenderQueue;
        }
        set
        {
			if(LuaInject.HasPatch("NGUISetRenderQueue", "RenderQueue")){
				object __temp_res = LuaInject.CallPatch("NGUISetRenderQueue", "RenderQueue", new object[] {this, value});
				return ;
			}
            mRenderQueue = value;
            needRefresh = true;
        }
    }

    public UIPanel RelativePanel
    {
        get
        {
            return mRelativePanel;
        }
        set
        {
			if(LuaInject.HasPatch("NGUISetRenderQueue", "RelativePanel")){
				object __temp_res = LuaInject.CallPatch("NGUISetRenderQueue", "RelativePanel", new object[] {this, value});
				return ;
			}
            // The old panel is unregistered before the swap, so it stops calling SetRenderQueue;
            // RelativePanelCheck then looks for a parent UIPanel if the new value is null in
            // AutoSet mode.
            if (mRelativePanel != null)
            {
                UIPanel.RemoveAdditionalRenderQueue(mRelativePanel, SetRenderQueue);
            }
            mRelativePanel = value;
            needRefresh = true;
            RelativePanelCheck();
        }
    }

    public DirectionEnum Direction
    {
        get
        {
            return mDirection;
        }
        set
        {
			if(LuaInject.HasPatch("NGUISetRenderQueue", "Direction")){
				object __temp_res = LuaInject.CallPatch("NGUISetRenderQueue", "Direction", new object[] {this, value});
				return ;
			}
            mDirection = value;
            needRefresh = true;
        }
    }
    /// <summary>
    /// 渲染队列的偏移值
    /// </summary>
    public int Offset
    {
        get
        {
            return mOffset;
        }
        set
        {
			if(LuaInject.HasPatch("NGUISetRenderQueue", "Offset")){
				object __temp_res = LuaInject.CallPatch("NGUISetRenderQueue", "Offset", new object[] {this, value});
				return ;
			}
            mOffset = value;
            needRefresh = true;
        }
    }
	public bool UsedSharedMaterial
    {
        get
        {
            return mUsedSharedMaterial;
        }
        set
        {
			if(LuaInject.HasPatch("NGUISetRenderQueue", "UsedSharedMaterial")){
				object __temp_res = LuaInject.CallPatch("NGUISetRenderQueue", "UsedSharedMaterial", new object[] {this, value});
				return ;
			}
            // Assigning true is ignored and assigning false switches to per-renderer materials;
            // the field is set back to true only by OnDestroy, and ShowInTop sets it only for the
            // length of its call.
            if (value == true)
            {
                return ;
            }
            else
            {
                mUsedSharedMaterial = value;
                needRefresh = true;
            }

        }
    }
    public int SortingOrder
    {
        get
        {
            return mSortingOrder;
        }
        set
        {
			if(LuaInject.HasPatch("NGUISetRenderQueue", "SortingOrder")){
				object __temp_res = LuaInject.CallPatch("NGUISetRenderQueue", "SortingOrder", new object[] {this, value});
				return ;
			}
            mSortingOrder = value;
            // Applied by ApplySorting in the next LateUpdateCheck, not by RefreshRenderQueue.
            needChangeSorting = true;

        }
    }
    public string SortingLayer
    {
        get
        {
            return mSortingLayer;
        }
        set
        {
			if(LuaInject.HasPatch("NGUISetRenderQueue", "SortingLayer")){
				object __temp_res = LuaInject.CallPatch("NGUISetRenderQueue", "SortingLayer", new object[] {this, value});
				return ;
			}
            mSortingLayer = value;
            needChangeSorting = true;
        }
    }

    /// <summary>
    /// Holds the queue passed to the latest SetRenderQueue call, used to detect a change.
    /// </summary>
    public int LastRenderQueue
    {
        get
        {
            return mLastRenderQueue;
        }
    }

    /// <summary>
    /// While above zero, SetRenderQueue touches no renderer and returns this number as its count.
    /// </summary>
    public int VirtualDrawCallCount
    {
        get
        {
            return mVirtualDrawCallCount;
        }
        set
        {
            mVirtualDrawCallCount = value;
        }
    }
    #endregion

    #region private properties
    [SerializeField]
    public TypeEnum mType = TypeEnum.AutoSet;

    /// <summary>
    /// 是否包括它下面的子对象
    /// </summary>
    [SerializeField]
    public bool mIncludeChildren = true;

    /// <summary>
    /// 对象的渲染层级
    /// </summary>
    [SerializeField]
    public int mRenderQueue = 3000;

    [SerializeField]
    public UIPanel mRelativePanel;

    [SerializeField]
    public DirectionEnum mDirection = DirectionEnum.Max;


    [SerializeField]
    public int mOffset = 1;
    [SerializeField]
    public bool mUsedSharedMaterial = true;



    /// <summary>
    /// Starts at 3000, so a first SetRenderQueue(3000, ...) call does not fire
    /// OnRenderQueueChanged.
    /// </summary>
    public int mLastRenderQueue = 3000;
    [SerializeField]
    public int mSortingOrder = 10;
    [SerializeField]
    public string mSortingLayer = "Default";

    #endregion
    #region Public Member

    /// <summary>
    /// Fired by SetRenderQueue only when the queue differs from mLastRenderQueue.
    /// </summary>
    public Action OnRenderQueueChanged;
    public bool needRefresh = false;
    public bool needChangeSorting = false;
    public int mVirtualDrawCallCount = 0;
    #endregion


    // Use this for initialization
    public void Start()
    {
		if(LuaInject.HasPatch("NGUISetRenderQueue", "Start")){
			object __temp_res = LuaInject.CallPatch("NGUISetRenderQueue", "Start", new object[] {this });
			return ;
		}
        // The panel is resolved first because both ApplySorting and RefreshRenderQueue branch on
        // whether mRelativePanel is set.
        RelativePanelCheck();
        ApplySorting();
        RefreshRenderQueue();
    }

    public void LateUpdateCheck()
    {
		if(LuaInject.HasPatch("NGUISetRenderQueue", "LateUpdateCheck")){
			object __temp_res = LuaInject.CallPatch("NGUISetRenderQueue", "LateUpdateCheck", new object[] {this });
			return ;
		}
        // In AutoSet with no panel the flag stays set and the check repeats every frame until a
        // panel is assigned.
        if ((mRelativePanel != null || mType == TypeEnum.ManualSet) && needRefresh)
        {
            RefreshRenderQueue();
            needRefresh = false;
        }
        if (needChangeSorting)
        {
            ApplySorting();
            needChangeSorting = false;
        }
    }
    // Update is called once per frame
    public void LateUpdate()
    {
		if(LuaInject.HasPatch("NGUISetRenderQueue", "LateUpdate")){
			object __temp_res = LuaInject.CallPatch("NGUISetRenderQueue", "LateUpdate", new object[] {this });
			return ;
		}
        LateUpdateCheck();
    }

    public void OnEnable()
    {
		if(LuaInject.HasPatch("NGUISetRenderQueue", "OnEnable")){
			object __temp_res = LuaInject.CallPatch("NGUISetRenderQueue", "OnEnable", new object[] {this });
			return ;
		}
    }

    public void RelativePanelCheck()
    {
		if(LuaInject.HasPatch("NGUISetRenderQueue", "RelativePanelCheck")){
			object __temp_res = LuaInject.CallPatch("NGUISetRenderQueue", "RelativePanelCheck", new object[] {this });
			return ;
		}
        // Only AutoSet searches for a panel, and only when none is set; the result stays null if
        // no parent UIPanel exists.
        if (mType == TypeEnum.AutoSet && mRelativePanel == null)
        {
            //自动设置是需要一个panel做为参考
            mRelativePanel = this.GetComponentInParent<UIPanel>();
            if (mRelativePanel == null)
            {
                return;
            }
        }
    }

    /// <summary>
    /// 设置渲染层级
    /// </summary>
    public void RefreshRenderQueue()
    {
		if(LuaInject.HasPatch("NGUISetRenderQueue", "RefreshRenderQueue")){
			object __temp_res = LuaInject.CallPatch("NGUISetRenderQueue", "RefreshRenderQueue", new object[] {this });
			return ;
		}
        if (mRelativePanel == null && mType == TypeEnum.AutoSet)
        {
            return;
        }


        if (mRelativePanel != null)
        {
            // Unregistering before registering again keeps repeated refreshes from adding
            // SetRenderQueue to the panel more than once.
            UIPanel.RemoveAdditionalRenderQueue(mRelativePanel, SetRenderQueue);
        }

        //设置
        if (mType == TypeEnum.AutoSet)
        {
            //自动设置
            if (mDirection == DirectionEnum.Max)
            {

                //根据panel设置renderqueue
                UIPanel.AddAdditionalRenderQueue(mRelativePanel, mOffset, SetRenderQueue);
            }
            else
            {
                // The sign of the offset is the only difference between Max and Min.
                UIPanel.AddAdditionalRenderQueue(mRelativePanel, -mOffset, SetRenderQueue);
            }
        }
        else
        {
            // Sorting order comes from mSortingOrder here, where AutoSet takes it from the panel's
            // call.
            SetRenderQueue(mRenderQueue,mSortingOrder);
        }
    }

    /// <summary>
    /// Used as the panel callback in AutoSet. It returns how many materials it changed, or
    /// mVirtualDrawCallCount when that is positive; with three renderers of which one has no
    /// material, it returns 2.
    /// </summary>
    public int SetRenderQueue(int renderQueue,int sortOrder)
    {
        if (LuaInject.HasPatch("NGUISetRenderQueue", "SetRenderQueue")){
            object a = LuaInject.CallPatch("NGUISetRenderQueue", "SetRenderQueue", new object[] {this ,renderQueue, sortOrder});
            return Convert.ToInt32(a);
        }
        Renderer[] renderers = null;
        int result = 0;
		// Unity's == reports a destroyed component as null, so a panel that still holds this
		// callback gets 0 back and no renderer is touched.
		if (this == null)
		{
			return 0;
		}
        // Worked out before mLastRenderQueue is overwritten; true means the queue is unchanged and
        // the event is skipped.
        bool updated = (mLastRenderQueue == renderQueue);

        mLastRenderQueue = renderQueue;
        if (mVirtualDrawCallCount > 0)
        {
            result = mVirtualDrawCallCount;
        }
        else
        {
            if (mIncludeChildren)
            {
                // The true argument includes inactive descendants, and the object's own renderers
                // are included too.
                renderers = GetComponentsInChildren<Renderer>(true);
            }
            else
            {
                renderers = GetComponents<Renderer>();
            }

            if (renderers != null)
            {
                // The shared path writes to the shared material, which every other renderer using
                // that material also sees. The other path reads renderer.material, which in Unity
                // gives each renderer its own copy the first time it is read.
                if (mUsedSharedMaterial)
                {
                    foreach (var renderer in renderers)
                    {
                        // Sorting order is written even when the material is null, but that
                        // renderer is not counted.
                        renderer.sortingOrder = sortOrder;
                        if (renderer.sharedMaterial != null)
                        {
                            renderer.sharedMaterial.renderQueue = renderQueue;
                            ++result;
                        }

                    }
                }
                else
                {
                    foreach (var renderer in renderers)
                    {
                        renderer.sortingOrder = sortOrder;
                        if (renderer.material != null)
                        {
                            renderer.material.renderQueue = renderQueue;
                            ++result;
                        }

                    }
                }

            }
        }


        if (updated == false && OnRenderQueueChanged != null)
        {
            OnRenderQueueChanged();
        }

        return result;

    }

    public void ApplySorting()
    {
		if(LuaInject.HasPatch("NGUISetRenderQueue", "ApplySorting")){
			object __temp_res = LuaInject.CallPatch("NGUISetRenderQueue", "ApplySorting", new object[] {this });
			return ;
		}
        Renderer[] renderers = null;
        if (mIncludeChildren)
        {
            renderers = GetComponentsInChildren<Renderer>(true);
        }
        else
        {
            renderers = GetComponents<Renderer>();
        }
        // With no panel the serialized order and layer are used; with one, the panel's
        // sortingOrder and sortingLayerName are copied. SetRenderQueue also writes sortingOrder,
        // so whichever of the two runs last decides it.
        if (mRelativePanel == null)
        {
            if (renderers != null)
            {
                for (int i = 0; i < renderers.Length; i++)
                {
                    renderers[i].sortingOrder = mSortingOrder;
                    renderers[i].sortingLayerName = mSortingLayer;
                }
            }
        }
        else
        {
            if (renderers != null)
            {
                for (int i = 0; i < renderers.Length; i++)
                {
                    renderers[i].sortingOrder = mRelativePanel.sortingOrder;
                    renderers[i].sortingLayerName = mRelativePanel.sortingLayerName;
                }

            }
        }

    }

    public void OnDestroy()
    {
		if(LuaInject.HasPatch("NGUISetRenderQueue", "OnDestroy")){
			object __temp_res = LuaInject.CallPatch("NGUISetRenderQueue", "OnDestroy", new object[] {this });
			return ;
		}
        // With shared materials, only AutoSet pushes the queue to 9999 on destroy; ManualSet
        // leaves them as they are.
        if (mUsedSharedMaterial)
        {
            if (mType == TypeEnum.AutoSet)
            {
                SetRenderQueue(9999,mSortingOrder);
            }

        }
        else
        {
            //销毁材质
            Renderer[] renderers = null;
            if (mIncludeChildren)
            {
                renderers = GetComponentsInChildren<Renderer>(true);
            }
            else
            {
                renderers = GetComponents<Renderer>();
            }
            foreach (var renderer in renderers)
            {
                if (renderer.material != null)
                {
                    // DestroyImmediate frees the per-renderer copies at once.
                    DestroyImmediate(renderer.material);
                }

            }
            // Switching to shared before the call makes SetRenderQueue write to sharedMaterial
            // rather than read renderer.material again.
            mUsedSharedMaterial = true;
            if (mType == TypeEnum.AutoSet)
            {
                SetRenderQueue(9999, mSortingOrder);
            }
        }

    }
    [ContextMenu("Show In Top")]
    public void ShowInTop()
    {
		if(LuaInject.HasPatch("NGUISetRenderQueue", "ShowInTop")){
			object __temp_res = LuaInject.CallPatch("NGUISetRenderQueue", "ShowInTop", new object[] {this });
			return ;
		}
        if (mUsedSharedMaterial)
        {
            SetRenderQueue(9999, mSortingOrder);
        }
        else
        {
            // The flag is flipped for the call so 9999 goes to the shared materials, then restored
            // to false.
            mUsedSharedMaterial = true;
            SetRenderQueue(9999, mSortingOrder);
            mUsedSharedMaterial = false;
        }
    }

    [ContextMenu("Excute")]
    public void Reset()
    {
		if(LuaInject.HasPatch("NGUISetRenderQueue", "Reset")){
			object __temp_res = LuaInject.CallPatch("NGUISetRenderQueue", "Reset", new object[] {this });
			return ;
		}
        // Unity also calls Reset in the editor when the component is added or reset. It applies
        // mRenderQueue whatever Type is set.
        SetRenderQueue(mRenderQueue, mSortingOrder);
    }
}
