/*
 * Exposes a Varwin object's enabled, active, grab, use and touch flags by forwarding each property
 * to the VarwinObject component found when the wrapper is built.
 */
using UnityEngine;
using Varwin.Public;

namespace Varwin.Types.Jupiter_078ea0b8781b4b3c9ffc69fbca44a155
{
    public class JupiterWrapper : Wrapper
    {
        public JupiterWrapper(GameObject gameObject) : base(gameObject)
        {
            VarwinObjectDescriptor = gameObject.GetComponent<VarwinObjectDescriptor>();
            // Passing true also searches inactive children, so the VarwinObject is found even when
            // its GameObject is inactive; this line needs a VarwinObjectDescriptor on the same
            // GameObject.
            VarwinObject = VarwinObjectDescriptor.GetComponentInChildren<VarwinObject>(true);
        }
        
        /// <summary>
        /// The wrapper keeps no flag values of its own; each getter and setter reads or writes
        /// VarwinObject directly.
        /// </summary>
        public bool IsObjectEnabled
        {
            get => VarwinObject.IsObjectEnabled;
            set => VarwinObject.IsObjectEnabled = value;
        }
        
        public bool IsObjectActive
        {
            get => VarwinObject.IsObjectActive;
            set => VarwinObject.IsObjectActive = value;
        }
        
        public bool GrabEnabled
        {
            get => VarwinObject.GrabEnabled;
            set => VarwinObject.GrabEnabled = value;
        }
        
        public bool UseEnabled
        {
            get => VarwinObject.UseEnabled;
            set => VarwinObject.UseEnabled = value;
        }
        
        public bool TouchEnabled
        {
            get => VarwinObject.TouchEnabled;
            set => VarwinObject.TouchEnabled = value;
        }
    }
}
