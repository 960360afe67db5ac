/*
 * Wraps a GameObject and exposes its VarwinObject's enabled, active, grab, use and touch flags as
 * properties that read and write straight through to that component.
 */
using Varwin;
using Varwin.Public;
using UnityEngine;

namespace Varwin.Types.Earth_afb4e2f75c174548ac7c364e4c642e6c
{
    public class EarthWrapper : Wrapper
    {
        public EarthWrapper(GameObject gameObject) : base(gameObject)
        {
            VarwinObjectDescriptor = gameObject.GetComponent<VarwinObjectDescriptor>();
            // Passing true includes inactive children in the search, so the VarwinObject is found
            // even when disabled; the GameObject must carry a VarwinObjectDescriptor.
            VarwinObject = VarwinObjectDescriptor.GetComponentInChildren<VarwinObject>(true);
        }

        // VarwinObject
        public bool IsObjectEnabled { get => VarwinObject.IsObjectEnabled; set => VarwinObject.IsObjectEnabled = value; }
        public bool IsObjectActive { get => VarwinObject.IsObjectActive; set => VarwinObject.IsObjectActive = value; }
        public bool GrabEnabled { get => VarwinObject.GrabEnabled; set => VarwinObject.GrabEnabled = value; }
        public bool UseEnabled { get => VarwinObject.UseEnabled; set => VarwinObject.UseEnabled = value; }
        public bool TouchEnabled { get => VarwinObject.TouchEnabled; set => VarwinObject.TouchEnabled = value; }
    }
}
