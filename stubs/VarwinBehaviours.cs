// Stand-in for the Varwin platform's object behaviours (Varwin.Core.Behaviours.ConstructorLib), which can't be had here:
// interaction, colour, rotation and motion of an object, kept as plain state on the stand-in's objects.
using System;
using System.Collections;
using UnityEngine;
using Varwin.Public;

namespace Varwin.Core.Behaviours.ConstructorLib
{
    public class InteractionBehaviour : MonoBehaviour
    {
        public enum Using
        {
            Usable,
            NotUsable
        }

        bool touching;

        public Using UsingSetter = Using.Usable;

        public event Action<object, Wrapper> OnObjectUsed;

        public event Action<object, Wrapper> OnObjectNotUsed;

        public bool IsTouching() => touching;

        // The platform's side: a hand uses, releases or touches the object.
        public void Use(object hand, Wrapper sender)
        {
            if (UsingSetter != Using.NotUsable && GetComponent<VarwinObject>().UseEnabled)
                OnObjectUsed?.Invoke(hand, sender);
        }

        public void StopUsing(object hand, Wrapper sender) => OnObjectNotUsed?.Invoke(hand, sender);

        public void SetTouching(bool value) => touching = value && GetComponent<VarwinObject>().TouchEnabled;
    }

    public class VisualizationBehaviour : MonoBehaviour
    {
        public Color Color = new Color(1f, 1f, 1f, 1f);

        public void ChangeObjectColor(Color color) => Color = color;

        public IEnumerator SmoothlyChangeColor(Color color, float duration)
        {
            var start = Color;
            for (float time = 0; time < duration;)
            {
                time += Time.deltaTime;
                var part = Math.Min(time / duration, 1f);
                Color = new Color(start.r + (color.r - start.r) * part, start.g + (color.g - start.g) * part, start.b + (color.b - start.b) * part, start.a + (color.a - start.a) * part);
                yield return null;
            }
        }
    }

    public class RotateBehaviour : MonoBehaviour
    {
        public enum Axis
        {
            X,
            Y,
            Z
        }

        public void SetRotation(Vector3 rotation) => transform.eulerAngles = rotation;

        // Turns the object about the axis at speed degrees a second for duration seconds.
        public IEnumerator RotateAroundAxisForDurationWithSpeed(Axis axis, float duration, float speed)
        {
            for (var left = duration; left > 0; left -= Time.deltaTime)
            {
                var angle = speed * Math.Min(Time.deltaTime, left);
                transform.eulerAngles += new Vector3(axis == Axis.X ? angle : 0, axis == Axis.Y ? angle : 0, axis == Axis.Z ? angle : 0);
                yield return null;
            }
        }
    }

    public class MotionBehaviour : MonoBehaviour
    {
        public void SetPosition(Vector3 position) => transform.position = position;
    }
}
