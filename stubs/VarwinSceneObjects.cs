// Stand-in for the Varwin platform's own objects that the scenes use, which can't be had here:
// the player, the info panel and the VSphere, with plain state.
using UnityEngine;

namespace Varwin.Types.Player_02ee52372e1f4808989462dffbeee1a2.Player
{
    public enum Gravity
    {
        GravityOn,
        GravityOff
    }
}

namespace Varwin.Types.Player_02ee52372e1f4808989462dffbeee1a2
{
    public class PlayerWrapper : Wrapper
    {
        public Player.Gravity GravitySetter;
        public Vector3 HeadPosition;
        public Vector3 HeadRotation;

        public PlayerWrapper(GameObject gameObject) : base(gameObject)
        {
        }
    }
}

namespace Varwin.Types
{
    public class InfoPanelWrapper : Wrapper
    {
        public string Text = "";

        public InfoPanelWrapper(GameObject gameObject) : base(gameObject)
        {
        }

        public void SetTextBlockly(string text) => Text = text;
    }
}

namespace Varwin.Types.VSphere_ce27bcadc19c431382373f844725cc50
{
    public class VSphereWrapper : Wrapper
    {
        public VSphereWrapper(GameObject gameObject) : base(gameObject)
        {
        }
    }
}
