using UnityEngine;
using Object = System.Object;

namespace Varwin.Types.Venus_e80cf4d5b5d44286be95f3cee67755c0
{
    /// <summary>
    /// Wrapper over one scene object. Its five flags live on VarwinObject, so setting a property
    /// here changes the object itself and reading gives its current state.
    /// </summary>
    public class VenusWrapper : Wrapper
    {
        /// <summary>
        /// The descriptor is taken from the given object alone, and VarwinObject is searched from
        /// there through inactive children too. Without a descriptor the second assignment fails,
        /// and the property accessors then have no VarwinObject to use.
        /// </summary>
        public VenusWrapper(GameObject gameObject) : base(gameObject)
        {
            VarwinObjectDescriptor = gameObject.GetComponent<Varwin.Public.VarwinObjectDescriptor>();
            VarwinObject = VarwinObjectDescriptor.GetComponentInChildren<Varwin.Public.VarwinObject>(true);
        }

        /// <summary>
        /// Get:Возвращает, включен ли объект.
        /// Set:Включает или выключает объект.
        /// </summary>
        public bool IsObjectEnabled
        {
            get => VarwinObject.IsObjectEnabled;
            set => VarwinObject.IsObjectEnabled = value;
        }

        /// <summary>
        /// Get:Возвращает включен или выключен объект на сцене.
        /// Set:Устанавливает состояние активности объекта на сцене.
        /// </summary>
        public bool IsObjectActive
        {
            get => VarwinObject.IsObjectActive;
            set => VarwinObject.IsObjectActive = value;
        }

        /// <summary>
        /// Get:Возвращает True, если возможность взять уже включена.
        /// Set:Устанавливает, доступна ли возможность взять.
        /// </summary>
        public bool GrabEnabled
        {
            get => VarwinObject.GrabEnabled;
            set => VarwinObject.GrabEnabled = value;
        }

        /// <summary>
        /// Get:Возвращает True, если возможность использовать включена.
        /// Set:Устанавливает, доступна ли возможность использовать.
        /// </summary>
        public bool UseEnabled
        {
            get => VarwinObject.UseEnabled;
            set => VarwinObject.UseEnabled = value;
        }

        /// <summary>
        /// Get:Возвращает True, если возможность прикасания включена.
        /// Set:Устанавливает, доступна ли возможность прикасания.
        /// </summary>
        public bool TouchEnabled
        {
            get => VarwinObject.TouchEnabled;
            set => VarwinObject.TouchEnabled = value;
        }

    }
}
