/*
 * Wraps a scene GameObject: the constructor finds its VarwinObjectDescriptor and the VarwinObject
 * beneath it, and each property then forwards a boolean flag to that VarwinObject. No flag state
 * is held here, so reads and writes act on the VarwinObject directly.
 */
using Varwin;
using Varwin.Data;
using UnityEngine;
using Object = UnityEngine.Object;
using Varwin.Public;


namespace Varwin.Types.Neptune_e794caf89b684ad9bf00de6921f3a4ef
{
    /// <summary>
    /// Neptune
    /// </summary>
    public partial class NeptuneWrapper : Wrapper
    {
        public NeptuneWrapper(GameObject gameObject) : base(gameObject)
        {
            VarwinObjectDescriptor = gameObject.GetComponent<VarwinObjectDescriptor>();
            // The search starts from the descriptor found on the line above, so that lookup has to
            // come first; passing true also finds a VarwinObject on an inactive child.
            VarwinObject = VarwinObjectDescriptor.GetComponentInChildren<VarwinObject>(true);
        }

        /// <summary>
        /// The getter and setter pass straight through to VarwinObject, as do the four properties
        /// that follow.
        /// </summary>
        public bool IsObjectActive
        {
            get => VarwinObject.IsObjectActive;
            set => VarwinObject.IsObjectActive = value;
        }

        public bool IsObjectEnabled
        {
            get => VarwinObject.IsObjectEnabled;
            set => VarwinObject.IsObjectEnabled = value;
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
