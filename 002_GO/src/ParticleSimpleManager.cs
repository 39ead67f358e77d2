/*
 * Keeps a single scene-wide parent at the world origin for detached effect objects and tracks the
 * transforms moved under it. Every static accessor dereferences the instance, so one manager must
 * have run Init before any of them is used.
 */
using UnityEngine;
using System.Collections.Generic;

public class ParticleSimpleManager : MonoBehaviour {
	
	public static ParticleSimpleManager instance = null;
	public GameObject layer;
	public List<Transform> childTransformList = new List<Transform>();
	
	public bool isInited = false;

	
	public static ParticleSimpleManager Instance
	{
		get { return instance; }
	}
	
	public static Transform Transform
	{
		get { return instance.transform; }
	}
	
	public static void MoveObjectToMe(Transform t)
	{
		// Toggling the object off and back on around the reparent fires its OnDisable and
		// OnEnable, so components such as ParticleToParentExtend mark themselves for refresh.
		t.gameObject.SetActive(false);
		t.parent = Transform;
		t.position = Vector3.zero;
		instance.childTransformList.Add(t);
		t.gameObject.SetActive(true);
	}

	/// <summary>
	/// Returns true only if the transform was in the list and has now been removed; otherwise the
	/// list is left unchanged.
	/// </summary>
	public static bool RemoveObjectFromList(Transform t)
	{
		if (instance.childTransformList.Contains(t))
		{
			instance.childTransformList.Remove(t);
			return true;
		}
		return false;
	}
	
	public static GameObject Layer
	{
		get { return instance.layer; }
	}

	// Use this for initialization
	public void Awake() {
		Init();
	}

	// Use this for initialization
	public void Start () {
		Init();
	}
	
	// Update is called once per frame
	public void Update () 
	{
	}

	public void Init()
	{
	    // Awake and Start both call this, and the flag makes the second call a no-op. The first
	    // manager to initialize becomes the static instance and is placed at the world origin.
	    if (!isInited)
	    {
	        transform.position = Vector3.zero;
	        instance = this;
	        isInited = true;
	    }
	}
}
