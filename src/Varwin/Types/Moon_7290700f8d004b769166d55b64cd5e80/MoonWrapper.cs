using UnityEngine;
using Varwin;

namespace Varwin.Types.Moon_7290700f8d004b769166d55b64cd5e80
{
    public class MoonWrapper : global::Varwin.Wrapper
    {
        public MoonWrapper(GameObject gameObject) : base(gameObject)
        {
            VarwinObjectDescriptor = gameObject.GetComponent<global::Varwin.Public.VarwinObjectDescriptor>();
            VarwinObject_0 = VarwinObjectDescriptor.GetComponentInChildren<global::Varwin.Public.VarwinObject>(true);
        }

        public bool IsObjectEnabled { get => VarwinObject_0.IsObjectEnabled; set => VarwinObject_0.IsObjectEnabled = value; }
        public bool IsObjectActive { get => VarwinObject_0.IsObjectActive; set => VarwinObject_0.IsObjectActive = value; }
        public bool GrabEnabled { get => VarwinObject_0.GrabEnabled; set => VarwinObject_0.GrabEnabled = value; }
        public bool UseEnabled { get => VarwinObject_0.UseEnabled; set => VarwinObject_0.UseEnabled = value; }
        public bool TouchEnabled { get => VarwinObject_0.TouchEnabled; set => VarwinObject_0.TouchEnabled = value; }
    }
}
