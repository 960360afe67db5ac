using UnityEngine;

namespace Varwin.Types.Mars_b778e6c387274109a0daa6625e602a28
{
    public class MarsWrapper: Varwin.Wrapper
    {
        public MarsWrapper(GameObject gameObject)
            : base(gameObject)
        {
            VarwinObjectDescriptor = gameObject.GetComponent<Varwin.Public.VarwinObjectDescriptor>();
            VarwinObject_0 = VarwinObjectDescriptor.GetComponentInChildren<Varwin.Public.VarwinObject>(true);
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
