/*
 * Abstract root of the task jumpers; each subclass overrides Jump with its own navigation action.
 */
using UnityEngine;

public abstract class BaseTaskJumper {
    public abstract void Jump();
}
