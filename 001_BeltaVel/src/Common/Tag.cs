/*
 * Component with public fields of several types that other scripts attach to a GameObject to store
 * and read loose values; it has no behaviour of its own.
 */
using UnityEngine;

namespace BeltaVel.Common
{
    public class Tag : MonoBehaviour
    {
        public float floatValue;
        public int intValue;
        public bool boolValue;
        public string stringValue;
        public Object UnityObjectValue;
        public System.Object SystemObjectValue;
        public Object[] UnityObjectValues;
        public System.Object[] SystemObjectValues;
        // Use this for initialization
        void Start() 
        {
    
        }
    
        // Update is called once per frame
        void Update () 
        {
    
        }
    }
}
