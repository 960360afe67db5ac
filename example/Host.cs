// The host's part, which the Varwin platform does on a headset: it builds each scene's objects, starts the scene's
// logic, runs the frames and loads the scene that Scene.Load asks for. Commands stand for the player's hands and head.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using UnityEngine;
using Varwin;
using Varwin.Core.Behaviours.ConstructorLib;
using Varwin.Public;
using Varwin.Types;
using Varwin.Types.Earth_afb4e2f75c174548ac7c364e4c642e6c;
using Varwin.Types.Jupiter_078ea0b8781b4b3c9ffc69fbca44a155;
using Varwin.Types.Mars_b778e6c387274109a0daa6625e602a28;
using Varwin.Types.Mercury_cda80a3e694e4bb18b7b39d8a186d12b;
using Varwin.Types.Moon_7290700f8d004b769166d55b64cd5e80;
using Varwin.Types.Neptune_e794caf89b684ad9bf00de6921f3a4ef;
using Varwin.Types.Player_02ee52372e1f4808989462dffbeee1a2;
using Varwin.Types.VSphere_ce27bcadc19c431382373f844725cc50;
using Varwin.Types.Venus_e80cf4d5b5d44286be95f3cee67755c0;

namespace Example
{
    /// <summary>
    /// Host keeps one scene loaded at a time. The constructor loads the menu scene. Run applies a
    /// command, steps frames and reports what differs from the baseline. Load swaps the scene
    /// whenever the logic sets Scene.Requested during those frames. Wrappers live in the static
    /// Collection rather than in Host.
    /// </summary>
    public class Host
    {
        /// <summary>
        /// The scene the Host starts in; it must be a key of Scenes, because Load indexes Scenes
        /// without checking.
        /// </summary>
        public const string Menu = "5c50ad08-0321-4232-880d-2aec6208046c";
        /// <summary>
        /// Every use and unuse command passes this hand name to the interaction behaviour.
        /// </summary>
        const string Hand = "right hand";

        // Each scene's logic and the ids of its objects.
        static readonly Dictionary<string, (Type Logic, int[] Ids)> Scenes = new Dictionary<string, (Type, int[])>
        {
            // Every id listed here needs an entry in Objects, because Load and Snapshot index
            // Objects directly. Ids 2, 18 and 16 recur across scenes, and Load clears the
            // Collection before re-adding them.
            [Menu] = (typeof(LogicOfScene29), new[] { 12, 14 }),
            ["ff637fba-8f20-4153-a646-ac3fcb349fd6"] = (typeof(LogicOfScene33), new[] { 2, 18, 16, 3, 4, 5, 6, 10, 7, 8, 17, 9, 11 }),
            ["0a2bd915-8645-43aa-9f2a-5858da68ad22"] = (typeof(LogicOfScene34), new[] { 2, 18, 16, 39, 19, 21, 23, 25, 27, 29, 31, 33, 35, 37 }),
        };

        // Each object's name and wrapper: a planet with a wrapper in this project gets it, the others a plain Wrapper.
        static readonly Dictionary<int, (string Name, Type Wrapper)> Objects = new Dictionary<int, (string, Type)>
        {
            // Look and Snapshot also reach ids 2 and 18 by number, and only use them when the
            // object there has the expected wrapper type.
            [2] = ("player", typeof(PlayerWrapper)), [18] = ("panel", typeof(InfoPanelWrapper)), [39] = ("VSphere", typeof(VSphereWrapper)),
            [12] = ("exploration button", typeof(Wrapper)), [14] = ("quiz button", typeof(Wrapper)), [16] = ("back button", typeof(Wrapper)),
            [3] = ("Sun", typeof(Wrapper)), [19] = ("Sun", typeof(Wrapper)),
            [4] = ("Mercury", typeof(MercuryWrapper)), [21] = ("Mercury", typeof(MercuryWrapper)),
            [5] = ("Venus", typeof(VenusWrapper)), [23] = ("Venus", typeof(VenusWrapper)),
            [6] = ("Earth", typeof(EarthWrapper)), [25] = ("Earth", typeof(EarthWrapper)),
            [10] = ("Moon", typeof(MoonWrapper)), [27] = ("Moon", typeof(MoonWrapper)),
            [7] = ("Mars", typeof(MarsWrapper)), [29] = ("Mars", typeof(MarsWrapper)),
            [8] = ("Jupiter", typeof(JupiterWrapper)), [31] = ("Jupiter", typeof(JupiterWrapper)),
            [17] = ("Saturn", typeof(Wrapper)), [33] = ("Saturn", typeof(Wrapper)),
            [9] = ("Uranus", typeof(Wrapper)), [35] = ("Uranus", typeof(Wrapper)),
            [11] = ("Neptune", typeof(NeptuneWrapper)), [37] = ("Neptune", typeof(NeptuneWrapper)),
        };

        /// <summary>
        /// Each name here must be a settable property on a wrapper, for Set, and a public field on
        /// VarwinObject, for Snapshot's GetField.
        /// </summary>
        static readonly string[] Flags = { "IsObjectEnabled", "IsObjectActive", "GrabEnabled", "UseEnabled", "TouchEnabled" };

        /// <summary>
        /// Run replaces this before each command, and Load replaces it again after building a new
        /// scene. After a switch, changes are therefore measured against the new scene as built,
        /// not the old one.
        /// </summary>
        Dictionary<string, string> baseline;

        public Host()
        {
            // Scene.Requested is static, so a request left over from earlier would otherwise load
            // a scene on the first frame.
            Scene.Requested = null;
            Load(Menu);
        }

        public SceneLogic Logic { get; private set; }

        /// <summary>
        /// For the menu this reads "scene: LogicOfScene29 (" followed by the menu guid and ")".
        /// </summary>
        public string SceneLine => $"scene: {Logic.GetType().Name} ({SceneGuid})";

        string SceneGuid { get; set; }

        // Runs one command, then half a second of frames (wait: its seconds); gives a line for each thing that changed.
        public List<string> Run(string command)
        {
            // The state is taken before the command acts, so the command's own effect is reported
            // too.
            baseline = Snapshot();
            var seconds = 0.5f;
            var words = command.Split(' ', StringSplitOptions.RemoveEmptyEntries);
            // List patterns need an exact word count, so "use 4 extra" is unknown. A failed or
            // negative wait also falls to unknown: TryParse still writes seconds, but the early
            // return runs no frames.
            var error = words switch
            {
                ["use" or "unuse" or "touch" or "untouch", var id] => Interact(words[0], id),
                ["look", var x, var y, var z] => Look(x, y, z),
                ["set", var id, var flag, var value] => Set(id, flag, value),
                ["wait", var time] when float.TryParse(time, NumberStyles.Float, CultureInfo.InvariantCulture, out seconds) && seconds >= 0 => null,
                _ => $"unknown command: {command}",
            };
            if (error != null)
                return new List<string> { error };
            var lines = new List<string>();
            // The frame count is seconds divided by Time.deltaTime, rounded. If deltaTime were
            // 0.02, the default 0.5 would give 25 frames, and "wait 0" would give none.
            for (var frame = 0; frame < Math.Round(seconds / Time.deltaTime); frame++)
            {
                Logic.UpdateCoroutines();
                if (Scene.Requested is string guid)
                {
                    // Clearing before Load keeps any request made by the new logic's Initialize
                    // for the next frame.
                    Scene.Requested = null;
                    Load(guid);
                    lines.Add(SceneLine);
                }
            }
            var now = Snapshot();
            // Keys absent from the baseline compare against null, so objects of a newly loaded
            // scene are listed. Keys that vanished are not listed, and unchanged values are
            // skipped.
            lines.AddRange(now.Where(state => baseline.GetValueOrDefault(state.Key) != state.Value).Select(state => $"{state.Key}: {state.Value}"));
            return lines;
        }

        // Destroys the scene that runs, builds the new scene's objects, then starts its logic.
        void Load(string guid)
        {
            // An unknown guid throws here, before the old scene is cleared.
            var (logic, ids) = Scenes[guid];
            Collection.Clear();
            foreach (var id in ids)
            {
                // Every object gets the same components, whatever its wrapper. Interact, Snapshot
                // and Set's targets rely on InteractionBehaviour, VisualizationBehaviour and
                // VarwinObject being present.
                var gameObject = new GameObject();
                gameObject.AddComponent<VarwinObjectDescriptor>();
                gameObject.AddComponent<VarwinObject>();
                gameObject.AddComponent<InteractionBehaviour>();
                gameObject.AddComponent<VisualizationBehaviour>();
                gameObject.AddComponent<RotateBehaviour>();
                gameObject.AddComponent<MotionBehaviour>();
                // The wrapper type from Objects is constructed with the GameObject as its only
                // argument.
                Collection.Add(id, (Wrapper)Activator.CreateInstance(Objects[id].Wrapper, gameObject));
            }
            SceneGuid = guid;
            // The baseline is taken before Initialize, so whatever the logic changes on start
            // shows as a difference.
            baseline = Snapshot();
            Logic = (SceneLogic)Activator.CreateInstance(logic);
            Logic.Initialize();
        }

        // The loaded scene's object that a command names, or null.
        static Wrapper Find(string id, out int number) => int.TryParse(id, out number) ? Collection.Get(number) : null;

        string Interact(string verb, string id)
        {
            var wrapper = Find(id, out _);
            if (wrapper == null)
                return $"no object {id} in this scene";
            // The touch verb sets touching to true and untouch sets it to false, in the else
            // branch below.
            var interaction = wrapper.GetBehaviour<InteractionBehaviour>();
            if (verb == "use")
                interaction.Use(Hand, wrapper);
            else if (verb == "unuse")
                interaction.StopUsing(Hand, wrapper);
            else
                interaction.SetTouching(verb == "touch");
            return null;
        }

        string Look(string x, string y, string z)
        {
            // The player is found by the fixed id 2; the menu scene has no id 2, so look fails
            // there.
            if (!(Collection.Get(2) is PlayerWrapper player))
                return "no player in this scene";
            // All three angles must parse in invariant culture, as in "look 0 90 0"; otherwise the
            // whole line counts as unknown.
            if (!float.TryParse(x, NumberStyles.Float, CultureInfo.InvariantCulture, out var pitch) || !float.TryParse(y, NumberStyles.Float, CultureInfo.InvariantCulture, out var yaw) || !float.TryParse(z, NumberStyles.Float, CultureInfo.InvariantCulture, out var roll))
                return $"unknown command: look {x} {y} {z}";
            // Pitch, yaw and roll become the Euler x, y and z of the head.
            player.HeadRotation = new Vector3(pitch, yaw, roll);
            return null;
        }

        // Sets one of the five flags through the object's own wrapper.
        string Set(string id, string flag, string value)
        {
            var wrapper = Find(id, out var number);
            if (wrapper == null)
                return $"no object {id} in this scene";
            // Only the five listed names are tried, even if the wrapper has other properties; a
            // wrapper without the property gets the error below.
            var property = Flags.Contains(flag) ? wrapper.GetType().GetProperty(flag) : null;
            if (property == null)
                return $"no flag {flag} on {id} {Objects[number].Name}";
            // bool.TryParse takes "true" or "false" in any letter case.
            if (!bool.TryParse(value, out var on))
                return $"not true or false: {value}";
            property.SetValue(wrapper, on);
            return null;
        }

        // What a command may change: the player's gravity, the panel's text, and each object's place, colour,
        // usability and VarwinObject flags.
        Dictionary<string, string> Snapshot()
        {
            var state = new Dictionary<string, string>();
            if (Collection.Get(2) is PlayerWrapper player)
                state["player gravity"] = player.GravitySetter.ToString();
            if (Collection.Get(18) is InfoPanelWrapper panel)
            {
                // Lines are trimmed and empty ones dropped, so "Mars\n  Fourth planet \n\n"
                // becomes "Mars | Fourth planet".
                var text = string.Join(" | ", panel.Text.Split('\n', StringSplitOptions.RemoveEmptyEntries | StringSplitOptions.TrimEntries));
                state["panel text"] = text.Length == 0 ? "(blank)" : text;
            }
            foreach (var id in Scenes[SceneGuid].Ids)
            {
                // The GameObject is reached through the wrapper's Transform behaviour.
                var gameObject = Collection.Get(id).GetBehaviour<Transform>().gameObject;
                var name = $"{id} {Objects[id].Name}";
                var color = gameObject.GetComponent<VisualizationBehaviour>().Color;
                state[$"{name} position"] = Format(gameObject.transform.position.x, gameObject.transform.position.y, gameObject.transform.position.z);
                state[$"{name} rotation"] = Format(gameObject.transform.eulerAngles.x, gameObject.transform.eulerAngles.y, gameObject.transform.eulerAngles.z);
                state[$"{name} colour"] = Format(color.r, color.g, color.b, color.a);
                state[$"{name} using"] = gameObject.GetComponent<InteractionBehaviour>().UsingSetter.ToString();
                var varwinObject = gameObject.GetComponent<VarwinObject>();
                foreach (var flag in Flags)
                    state[$"{name} {flag}"] = typeof(VarwinObject).GetField(flag).GetValue(varwinObject).ToString();
            }
            return state;
        }

        /// <summary>
        /// Values are rounded to two places. Adding 0 turns a negative zero into zero, so (1.006,
        /// -0.001) prints "(1.01, 0)" rather than "-0", and a tiny drift below zero is not reported
        /// as a change.
        /// </summary>
        static string Format(params float[] values) => $"({string.Join(", ", values.Select(value => (Math.Round(value, 2) + 0).ToString(CultureInfo.InvariantCulture)))})";
    }
}
