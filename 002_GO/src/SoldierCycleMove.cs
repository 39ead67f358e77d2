/*
 * Paces an object back and forth along its local x between the position it had in Awake and
 * targetPos, at moveSpeed units per second, mirroring its x scale at each end; moveDirection
 * records which leg is running.
 */
using UnityEngine;

public class SoldierCycleMove : MonoBehaviour
{
    public GameObject soldiers;

    [SerializeField]
    public bool isFlip = true;

    [SerializeField]
    public Vector3 targetPos;
    public Vector3 orrionPos;
    
    
    [SerializeField]
    public float moveSpeed = 50;
    public MoveDirection moveDirection;


    public bool isIdle;

    public void Awake()
    {
		if (LuaInject.HasPatch("SoldierCycleMove", "Awake")) {
			LuaInject.CallPatch("SoldierCycleMove", "Awake",this);return;}
		
        orrionPos = transform.localPosition;
    }

	public void Update ()
    {
		if (LuaInject.HasPatch("SoldierCycleMove", "Update")) {
			LuaInject.CallPatch("SoldierCycleMove", "Update",this);return;}
		
        float dis = moveSpeed * Time.deltaTime;

        if (moveDirection == MoveDirection.ToLeft)
        {
            // A leg ends once the x distance to its goal is 1 or less, even if MoveTowards has not
            // yet closed a y or z gap.
            if (Mathf.Abs(transform.localPosition.x - targetPos.x) <= 1)
            {
                // Abs sets the sign outright, so the scale is negative after reaching targetPos
                // and positive after returning, whatever it was before.
                transform.localScale = new Vector3(-Mathf.Abs(transform.localScale.x), transform.localScale.y,
                    transform.localScale.z);
                moveDirection = MoveDirection.ToRight;

            }
            else
            {
                transform.localPosition = Vector3.MoveTowards(transform.localPosition, targetPos, dis);
            }
        }
        else
        {
            if (Mathf.Abs(transform.localPosition.x - orrionPos.x) <= 1)
            {
                transform.localScale = new Vector3(Mathf.Abs(transform.localScale.x), transform.localScale.y,
                    transform.localScale.z);
                moveDirection = MoveDirection.ToLeft;
            }
            else
            {
                transform.localPosition = Vector3.MoveTowards(transform.localPosition, orrionPos, dis);
            }
        }
	}
}
