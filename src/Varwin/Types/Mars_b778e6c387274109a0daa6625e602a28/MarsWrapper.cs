/*
 * Wraps a GameObject and exposes its enabled, active, grab, use and touch flags by forwarding each
 * property get and set to a VarwinObject found under its descriptor.
 */
using UnityEngine;

namespace Varwin.Types.Mars_b778e6c387274109a0daa6625e602a28
{
    public class MarsWrapper: Varwin.Wrapper
    {
        public MarsWrapper(GameObject gameObject)
            : base(gameObject)
        {
            // The GameObject itself must carry the descriptor, since the next line searches from
            // it.
            VarwinObjectDescriptor = gameObject.GetComponent<Varwin.Public.VarwinObjectDescriptor>();
            // Passing true includes inactive objects, so the VarwinObject is found even while
            // disabled.
            VarwinObject = VarwinObjectDescriptor.GetComponentInChildren<Varwin.Public.VarwinObject>(true);
        }
        
        /// <summary>
        /// These properties store nothing themselves, so their values always match the
        /// VarwinObject's.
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
