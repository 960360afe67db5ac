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
            VarwinObject_0 = VarwinObjectDescriptor.GetComponentInChildren<VarwinObject>(true);
        }

        public bool IsObjectActive
        {
            get => VarwinObject_0.IsObjectActive;
            set => VarwinObject_0.IsObjectActive = value;
        }

        public bool IsObjectEnabled
        {
            get => VarwinObject_0.IsObjectEnabled;
            set => VarwinObject_0.IsObjectEnabled = value;
        }

        public bool GrabEnabled
        {
            get => VarwinObject_0.GrabEnabled;
            set => VarwinObject_0.GrabEnabled = value;
        }

        public bool UseEnabled
        {
            get => VarwinObject_0.UseEnabled;
            set => VarwinObject_0.UseEnabled = value;
        }

        public bool TouchEnabled
        {
            get => VarwinObject_0.TouchEnabled;
            set => VarwinObject_0.TouchEnabled = value;
        }
    }
}
