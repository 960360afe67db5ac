using UnityEngine;
using Object = System.Object;

namespace Varwin.Types.Venus_e80cf4d5b5d44286be95f3cee67755c0
{
    public class VenusWrapper : Wrapper
    {
        public VenusWrapper(GameObject gameObject) : base(gameObject)
        {
            VarwinObjectDescriptor = gameObject.GetComponent<Varwin.Public.VarwinObjectDescriptor>();
            VarwinObject_0 = VarwinObjectDescriptor.GetComponentInChildren<Varwin.Public.VarwinObject>(true);
        }

        /// <summary>
        /// Get:Возвращает, включен ли объект.
        /// Set:Включает или выключает объект.
        /// </summary>
        public bool IsObjectEnabled
        {
            get => VarwinObject_0.IsObjectEnabled;
            set => VarwinObject_0.IsObjectEnabled = value;
        }

        /// <summary>
        /// Get:Возвращает включен или выключен объект на сцене.
        /// Set:Устанавливает состояние активности объекта на сцене.
        /// </summary>
        public bool IsObjectActive
        {
            get => VarwinObject_0.IsObjectActive;
            set => VarwinObject_0.IsObjectActive = value;
        }

        /// <summary>
        /// Get:Возвращает True, если возможность взять уже включена.
        /// Set:Устанавливает, доступна ли возможность взять.
        /// </summary>
        public bool GrabEnabled
        {
            get => VarwinObject_0.GrabEnabled;
            set => VarwinObject_0.GrabEnabled = value;
        }

        /// <summary>
        /// Get:Возвращает True, если возможность использовать включена.
        /// Set:Устанавливает, доступна ли возможность использовать.
        /// </summary>
        public bool UseEnabled
        {
            get => VarwinObject_0.UseEnabled;
            set => VarwinObject_0.UseEnabled = value;
        }

        /// <summary>
        /// Get:Возвращает True, если возможность прикасания включена.
        /// Set:Устанавливает, доступна ли возможность прикасания.
        /// </summary>
        public bool TouchEnabled
        {
            get => VarwinObject_0.TouchEnabled;
            set => VarwinObject_0.TouchEnabled = value;
        }

    }
}
