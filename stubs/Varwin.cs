// Stand-in for the Varwin platform's runtime, which can't be had here: the object wrappers and their collection,
// the scene logic with its variables and events, scene loading and the Blockly logger. Only the members that the
// project and the example's host call.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using UnityEngine;

namespace Varwin.Public
{
    public class VarwinObjectDescriptor : MonoBehaviour
    {
    }

    public class VarwinObject : MonoBehaviour
    {
        public bool IsObjectEnabled = true;
        public bool IsObjectActive = true;
        public bool GrabEnabled = true;
        public bool UseEnabled = true;
        public bool TouchEnabled = true;
    }
}

namespace Varwin
{
    public class Wrapper
    {
        protected Varwin.Public.VarwinObjectDescriptor VarwinObjectDescriptor;
        protected Varwin.Public.VarwinObject VarwinObject;
        readonly GameObject gameObject;

        public Wrapper(GameObject gameObject)
        {
            this.gameObject = gameObject;
        }

        public T GetBehaviour<T>() => gameObject.GetComponent<T>();
    }

    // The loaded scene's objects by their ids; the platform fills it when it loads a scene.
    public static class Collection
    {
        static readonly Dictionary<int, Wrapper> wrappers = new Dictionary<int, Wrapper>();

        public static Wrapper Get(int id) => wrappers.GetValueOrDefault(id);

        public static Wrapper Get(string typeName) => wrappers.Values.FirstOrDefault(wrapper => wrapper.GetType().FullName == typeName);

        public static void Add(int id, Wrapper wrapper) => wrappers[id] = wrapper;

        public static void Clear() => wrappers.Clear();
    }

    // The platform loads the scene that was asked for at the end of the frame.
    public static class Scene
    {
        public static string Requested { get; set; }

        public static void Load(string guid) => Requested = guid;
    }

    public abstract class SceneLogic : MonoBehaviour
    {
        public class LogicVariable
        {
            readonly MonoBehaviour owner;
            object value;

            public LogicVariable(MonoBehaviour owner)
            {
                this.owner = owner;
            }

            public event Func<object, object, IEnumerator> ValueChanged;

            // A new value starts each ValueChanged handler as a coroutine of the scene; the same value starts none.
            public dynamic Value
            {
                get => value;
                set
                {
                    object oldValue = this.value;
                    if (Equals(oldValue, (object)value))
                        return;
                    this.value = value;
                    foreach (var handler in ValueChanged?.GetInvocationList() ?? Array.Empty<Delegate>())
                        owner.StartCoroutine(((Func<object, object, IEnumerator>)handler)(oldValue, this.value));
                }
            }
        }

        // The platform's start of a scene: it creates the logic's variables, prepares the scene, then calls Setup and Events.
        public void Initialize()
        {
            foreach (var field in GetType().GetFields(BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic).Where(field => field.FieldType == typeof(LogicVariable)))
                field.SetValue(this, new LogicVariable(this));
            var prepare = PrepareScene();
            while (prepare.MoveNext())
            {
            }
            Setup();
            Events();
        }

        protected abstract IEnumerator PrepareScene();

        protected abstract void OnPlatformModeChangedToVr();

        protected abstract void OnPlatformModeChangedToDesktop();

        protected abstract void Setup();

        protected abstract void Events();
    }

    public static class LogicUtils
    {
        // Binds the handler's event to the listener's method of that name, which runs as a coroutine of the listener.
        public static void AddEventHandler(MonoBehaviour listener, object handler, string eventName, string handlerName)
        {
            var method = listener.GetType().GetMethod(handlerName, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic);
            Action<object, Wrapper> start = (hand, sender) => listener.StartCoroutine((IEnumerator)method.Invoke(listener, new[] { hand, sender }));
            handler.GetType().GetEvent(eventName).AddEventHandler(handler, start);
        }
    }

    public interface IBlocklyLogger
    {
        void Log(string message);
    }

    // The platform shows the Blockly block that runs in its editor; there is no editor here, so nothing is shown.
    public class BlocklyLogger : IBlocklyLogger
    {
        public static IBlocklyLogger EnterScope(string guid) => new BlocklyLogger();

        public static void ExitScope(IBlocklyLogger logger)
        {
        }

        public void Log(string message)
        {
        }
    }
}

// Namespaces that the project's files name in a using directive only.
namespace Varwin.Data.ServerData
{
}

namespace Varwin.PublicRequestResponse
{
}

namespace Varwin.WWW
{
}

namespace Varwin.Core.Behaviours.ObjectsLib
{
}

namespace Varwin.Core.Behaviours.RoslynAttributes
{
}

namespace Varwin.Core.ECS.Systems.ObjectsLib
{
}

namespace VarwinOperationRuntime
{
}
