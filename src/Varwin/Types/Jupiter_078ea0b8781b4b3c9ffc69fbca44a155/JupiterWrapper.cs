using UnityEngine;
using Varwin.Public;

namespace Varwin.Types.Jupiter_078ea0b8781b4b3c9ffc69fbca44a155
{
    public class JupiterWrapper : Wrapper
    {
        public JupiterWrapper(GameObject gameObject) : base(gameObject)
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
