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
            VarwinObjectDescriptor = gameObject.GetComponent<VarwinObjectDescriptor>();
            VarwinObject_0 = VarwinObjectDescriptor.GetComponentInChildren<VarwinObject>(true);
        }

        public bool IsObjectEnabled
        {
            get => VarwinObject_0.IsObjectEnabled;
            set => VarwinObject_0.IsObjectEnabled = value;
        }

        public bool IsObjectActive
        {
            get => VarwinObject_0.IsObjectActive;
            set => VarwinObject_0.IsObjectActive = value;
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
