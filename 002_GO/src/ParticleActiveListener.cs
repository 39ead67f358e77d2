/*
 * Forwards this object's enable, disable and destroy callbacks to subscribers. Enabling passes
 * true and disabling passes false. Each event is skipped when no handler is attached.
 */
using System;
using UnityEngine;

public class ParticleActiveListener : MonoBehaviour {

    public Action<bool> Event_ActiveState_Changed;
    public Action Event_Destroyed;

    public void OnEnable()
    {
        if (Event_ActiveState_Changed != null)
        {
            Event_ActiveState_Changed(true);
        }
    }

    public void OnDisable()
    {
        if (Event_ActiveState_Changed != null)
        {
            Event_ActiveState_Changed(false);
        }
    }

    public void OnDestroy()
    {
        if (Event_Destroyed != null)
        {
            Event_Destroyed();
        }
    }


}
