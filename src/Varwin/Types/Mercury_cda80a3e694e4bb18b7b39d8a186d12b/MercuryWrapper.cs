/*
 * Wraps a GameObject so the enabled, active, grab, use and touch flags of its VarwinObject can be
 * read and set, each property forwarding straight to the VarwinObject found once in the
 * constructor.
 */
using UnityEngine;
using Varwin;
using Varwin.Public;

namespace Varwin.Types.Mercury_cda80a3e694e4bb18b7b39d8a186d12b
{
    public partial class MercuryWrapper : Varwin.Wrapper
    {
        public MercuryWrapper(GameObject gameObject)
            : base(gameObject)
        {
            // The descriptor is looked up on the passed object itself, not on its children.
            VarwinObjectDescriptor = gameObject.GetComponent<VarwinObjectDescriptor>();
            // Passing true lets the search include inactive children, so the VarwinObject is found
            // even when it starts disabled.
            VarwinObject = VarwinObjectDescriptor.GetComponentInChildren<VarwinObject>(true);
        }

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
