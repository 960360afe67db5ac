/*
 * Exposes a Varwin object's enabled, active, grab, use and touch flags through a wrapper for a
 * Unity GameObject. The constructor locates the descriptor and its child VarwinObject, and each
 * property reads and writes that VarwinObject directly.
 */
using UnityEngine;
using Varwin;

namespace Varwin.Types.Moon_7290700f8d004b769166d55b64cd5e80
{
    public class MoonWrapper : global::Varwin.Wrapper
    {
        public MoonWrapper(GameObject gameObject) : base(gameObject)
        {
            VarwinObjectDescriptor = gameObject.GetComponent<global::Varwin.Public.VarwinObjectDescriptor>();
            // Passing true also searches inactive children, so a disabled VarwinObject is still
            // found.
            VarwinObject = VarwinObjectDescriptor.GetComponentInChildren<global::Varwin.Public.VarwinObject>(true);
        }

        public bool IsObjectEnabled { get => VarwinObject.IsObjectEnabled; set => VarwinObject.IsObjectEnabled = value; }
        public bool IsObjectActive { get => VarwinObject.IsObjectActive; set => VarwinObject.IsObjectActive = value; }
        public bool GrabEnabled { get => VarwinObject.GrabEnabled; set => VarwinObject.GrabEnabled = value; }
        public bool UseEnabled { get => VarwinObject.UseEnabled; set => VarwinObject.UseEnabled = value; }
        public bool TouchEnabled { get => VarwinObject.TouchEnabled; set => VarwinObject.TouchEnabled = value; }
    }
}
