// The host's command interpreter: a person's touches and looks, one command a line.
//   call <Type>[#n] <Method> [args...]    calls that public method on the n-th live component of the type, in a frame
//   set <Type>[#n] <member.path> <value>  sets a field or property, e.g. set UIInput#2 value hello
//   touch <Type>[#n] <member.path> <x,y>  presses the object at that member of the component, at x,y of its own space
//   wait <seconds>                        runs frames (1/30 s each, paced in real time)
//   show                                  the scene, the open popups, seen labels, active buttons and popup lists,
//                                         seen sprites
//   quit
// n counts from 1 over the live components of the type in creation order (show prints it); an argument
// for a parameter of a UnityEngine.Object type is written <Type>[#n] too.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Diagnostics;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Text.RegularExpressions;
using System.Threading;
using UnityEngine;
using Object = UnityEngine.Object;

namespace Host
{
    public class Shell
    {
        public const float Step = 1f / 30f;
        public const string Usage = "commands: call <Type>[#n] <Method> [args...] | set <Type>[#n] <member.path> <value> | touch <Type>[#n] <member.path> <x,y> | wait <seconds> | show | quit";

        // scene name -> root class (then the scene objects that no field of it holds, and field:class for a class on
        // the object a field of it holds), as the game's GoScene calls name them
        public static readonly string[,] Scenes =
        {
            { "Scene_Login", "Scene_Login" },
            { "Scene_Main", "Scene_Main UI_Refill_Ticket Event_PiggyBank Popup_PrivateRoom_InviteCard Check_New_Msg" },
            { "Scene_Lobby", "Scene_Lobby Popup_PrivateRoom_InviteCard" },
            { "Scene_Game", "Scene_Game Check_New_Msg" },
            { "Scene_Lobby_Holdem", "Holdem.Scene_Lobby Popup_PrivateRoom_InviteCard" },
            { "Scene_Game_Holdem", "Holdem.Scene_Game Check_New_Msg" },
            { "Scene_Lobby_Syribex", "Syribex.Scene_Lobby Popup_PrivateRoom_InviteCard" },
            { "Scene_Game_Syribex", "Syribex.Scene_Game Check_New_Msg" },
            { "Scene_Lobby_pdBoss", "PB_Boss.Scene_Lobby" },
            { "Scene_Game_pdBoss", "PD_Boss.Scene_Game PD_Boss.DropDown_GameMenu Check_New_Msg" },
            { "Scene_Lobby_Baccara", "Baccara.Scene_Lobby" },
            { "Scene_Game_Baccara", "Baccara.Scene_Game Baccara.DropDown_GameMenu obj_baccaratInfo:Baccarat_Info" },
            { "Scene_Private_Lounge", "Scene_Private_Lounge Popup_PrivateRoom_InviteCard" },
        };

        // prefab name -> root class, where the two differ
        public static readonly string[,] Prefabs =
        {
            { "Popup_Shop_N", "Popup_Shop" },
        };

        // class, field, value: what the scenes and prefabs set beside their objects, where a job reads it (an event of
        // the object a field holds as "field.event", the method it calls)
        public static readonly string[,] Values =
        {
            // the badge of the daily missions' button, which keeps the missions for the daily missions and the table's mission box
            { "Check_New_Msg", "key", "Mission" },
            // the top of the gift's slider
            { "Popup_OtherProfile", "maxMoney", "100000" },
            // the colours of the lounge's room rows (a game each) and of their seat signs
            { "Scene_Private_Lounge", "ROOM_NUMBER_COLOR", "1 1 1 1;1 1 1 1;1 1 1 1" },
            { "Scene_Private_Lounge", "ROOM_PLAYER_COLOR", "1 1 1 1;1 1 1 1;1 1 1 1" },
            { "Scene_Private_Lounge", "ROOM_TITLE_COLOR", "1 1 1 1;1 1 1 1;1 1 1 1" },
            { "Scene_Private_Lounge", "ROOM_MINBET_COLOR", "1 1 1 1;1 1 1 1;1 1 1 1" },
            { "Scene_Private_Lounge", "ROOM_MINENTRY_COLOR", "1 1 1 1;1 1 1 1;1 1 1 1" },
            { "Scene_Private_Lounge", "ROOM_HOSTNAME_COLOR", "1 1 1 1;1 1 1 1;1 1 1 1" },
            { "Scene_Private_Lounge", "INDICATE_ENABLE_COLOR", "1 1 1 1" },
            { "Scene_Private_Lounge", "INDICATE_DISABLE_COLOR", "0.5 0.5 0.5 1" },
            // the bet panels' slider: a drag sets the amount
            { "Holdem.Panel_Bet", "slider_pot.onChange", "OnSliderPot" },
            { "Syribex.Panel_Bet", "slider_pot.onChange", "OnSliderPot" },
        };

        // array fields whose scene data holds another number of elements than Player.BlankArrayLength
        public static readonly string[,] ArrayLengths =
        {
            { "Popup_Chest.cellChests", "8" },
        };

        private static readonly Assembly[] assemblies = { typeof(Utility).Assembly, typeof(Component).Assembly };

        // registers the scenes whose classes are built; the others are skipped
        public static void RegisterScenes()
        {
            for (int i = 0; i < Scenes.GetLength(0); i++)
            {
                string[] objects = Scenes[i, 1].Split(' ');
                Type[] types = objects.Select(n => typeof(Utility).Assembly.GetType(n.Substring(n.IndexOf(':') + 1))).ToArray();
                if (types[0] != null)
                {
                    Player.RegisterScene(Scenes[i, 0], types[0], objects.Skip(1).Select((n, j) => new KeyValuePair<string, Type>(n.Contains(':') ? n.Remove(n.IndexOf(':')) : types[j + 1].Name, types[j + 1])).ToArray());
                }
            }
            for (int i = 0; i < Prefabs.GetLength(0); i++)
            {
                Player.RegisterPrefab(Prefabs[i, 0], typeof(Utility).Assembly.GetType(Prefabs[i, 1]));
            }
            for (int i = 0; i < Values.GetLength(0); i++)
            {
                Player.RegisterValue(typeof(Utility).Assembly.GetType(Values[i, 0]), Values[i, 1], Values[i, 2]);
            }
            for (int i = 0; i < ArrayLengths.GetLength(0); i++)
            {
                Player.RegisterArrayLength(ArrayLengths[i, 0], int.Parse(ArrayLengths[i, 1]));
            }
        }

        // gameInfo: the settings file's text, in the shape GameManager.GameInfo.DeserializeInfo reads
        public void Start(string gameInfo)
        {
            RegisterScenes();
            GameManager.Get().gameInfo.DeserializeInfo(gameInfo);
            Application.LoadLevel("Scene_Login");
        }

        // false after quit
        public bool Execute(string line, TextWriter output)
        {
            List<string> words = Regex.Matches(line, "\"([^\"]*)\"|(\\S+)").Select(m => m.Groups[1].Success ? m.Groups[1].Value : m.Value).ToList();
            if (words.Count == 0)
            {
                return true;
            }
            if (words.Count < (words[0] == "call" || words[0] == "set" || words[0] == "touch" ? 3 : words[0] == "wait" ? 2 : 1))
            {
                output.WriteLine(Usage);
                return true;
            }
            try
            {
                switch (words[0])
                {
                    case "quit":
                        return false;
                    case "wait":
                        Wait(float.Parse(words[1], CultureInfo.InvariantCulture));
                        break;
                    case "show":
                        Show(output);
                        break;
                    case "call":
                        Call(Find(words[1]), words[2], words.Skip(3).ToList(), output);
                        break;
                    case "set":
                        // the value is the rest of the line
                        string value = Regex.Match(line, "^\\s*set\\s+\\S+\\s+\\S+\\s(.*)$").Groups[1].Value;
                        Set(Find(words[1]), words[2], value);
                        break;
                    case "touch":
                        Touch(Find(words[1]), words[2], words.Count > 3 ? words[3] : "0,0");
                        break;
                    default:
                        output.WriteLine(Usage);
                        break;
                }
            }
            catch (Exception e)
            {
                // the game's own exceptions in full, the command's mistakes in a line
                output.WriteLine("error: " + (e is TargetInvocationException && e.InnerException != null ? e.InnerException.ToString() : e.Message));
            }
            return true;
        }

        // how many times faster than the clock the frames go (the server's steps as much)
        public float Speed = 1;

        // frames for that much game time, at the pace of the clock so that socket replies come meanwhile
        public void Wait(float seconds)
        {
            Stopwatch clock = Stopwatch.StartNew();
            int frames = (int)Math.Round(seconds / Step);
            for (int i = 1; i <= frames; i++)
            {
                Player.Frame(Step);
                int ahead = (int)(i * Step * 1000 / Speed) - (int)clock.ElapsedMilliseconds;
                if (ahead > 0)
                {
                    Thread.Sleep(ahead);
                }
            }
        }

        public void Show(TextWriter output)
        {
            output.WriteLine("scene: " + Application.loadedLevelName);
            Type popup = typeof(Utility).Assembly.GetType("Popup_Base");
            List<Component> live = Live(typeof(Component)).ToList();
            Func<Component, string> name = c => c.GetType().FullName + "#" + (live.Where(x => c.GetType().IsInstanceOfType(x)).ToList().IndexOf(c) + 1);
            foreach (Component c in live)
            {
                if (!c.gameObject.activeInHierarchy || (c is Behaviour && !((Behaviour)c).enabled))
                {
                    continue;
                }
                if (popup != null && popup.IsInstanceOfType(c))
                {
                    output.WriteLine("popup  " + name(c) + "  " + PathOf(c.transform));
                }
                else if (c is UILabel && Seen(c.transform))
                {
                    output.WriteLine("label  " + name(c) + "  " + PathOf(c.transform) + "  \"" + ((UILabel)c).text + "\"");
                }
                else if (c is UIButton)
                {
                    output.WriteLine("button " + name(c) + "  " + PathOf(c.transform) + "  " + (((UIButton)c).isEnabled ? "enabled" : "disabled"));
                }
                else if (c is UIPopupList)
                {
                    output.WriteLine("list   " + name(c) + "  " + PathOf(c.transform) + "  \"" + ((UIPopupList)c).value + "\"  [" + string.Join(" | ", ((UIPopupList)c).items) + "]");
                }
                else if (c is UISprite && ((UISprite)c).spriteName != "" && Seen(c.transform))
                {
                    output.WriteLine("sprite " + name(c) + "  " + PathOf(c.transform) + "  \"" + ((UISprite)c).spriteName + "\"");
                }
            }
        }

        public void Call(Component target, string method, List<string> args, TextWriter output)
        {
            MethodInfo m = target.GetType().GetMethods(BindingFlags.Instance | BindingFlags.Public)
                .Where(x => x.Name == method && x.GetParameters().Length >= args.Count && x.GetParameters().Count(p => !p.IsOptional) <= args.Count)
                .OrderBy(x => x.GetParameters().Length).FirstOrDefault();
            if (m == null)
            {
                throw new ArgumentException(target.GetType().FullName + " has no public method " + method + " taking " + args.Count + " arguments");
            }
            ParameterInfo[] ps = m.GetParameters();
            object[] values = new object[ps.Length];
            for (int i = 0; i < ps.Length; i++)
            {
                values[i] = i < args.Count ? Convert(args[i], ps[i].ParameterType) : ps[i].DefaultValue;
            }
            // a touch is handled in a frame, so that a scene it asks for loads at that frame's end
            object ret = null;
            Exception thrown = null;
            Player.Frame(Step, () =>
            {
                try
                {
                    ret = m.Invoke(target, values);
                    if (ret is IEnumerator && target is MonoBehaviour)
                    {
                        ((MonoBehaviour)target).StartCoroutine((IEnumerator)ret);
                    }
                }
                catch (Exception e)
                {
                    thrown = e;
                }
            });
            if (thrown != null)
            {
                throw thrown;
            }
            if (!(ret is IEnumerator) && m.ReturnType != typeof(void))
            {
                output.WriteLine("= " + ret);
            }
        }

        public void Set(object target, string path, string value)
        {
            string[] names = path.Split('.');
            for (int i = 0; i < names.Length - 1; i++)
            {
                MemberInfo m = Member(target.GetType(), names[i]);
                target = m is FieldInfo ? ((FieldInfo)m).GetValue(target) : ((PropertyInfo)m).GetValue(target);
            }
            MemberInfo last = Member(target.GetType(), names[names.Length - 1]);
            if (last is FieldInfo)
            {
                ((FieldInfo)last).SetValue(target, Convert(value, ((FieldInfo)last).FieldType));
            }
            else
            {
                ((PropertyInfo)last).SetValue(target, Convert(value, ((PropertyInfo)last).PropertyType));
            }
        }

        // a finger on the object at that member of the component, at x,y of its own space: what NGUI's camera tells of
        // it (the collider hit, a widget's as large as the widget, the point in the world and on the screen), then a
        // press there
        public void Touch(Component target, string path, string point)
        {
            foreach (string name in path.Split('.'))
            {
                MemberInfo m = Member(target.GetType(), name);
                target = (Component)(m is FieldInfo ? ((FieldInfo)m).GetValue(target) : ((PropertyInfo)m).GetValue(target));
            }
            BoxCollider collider = target.GetComponent<BoxCollider>() ?? target.gameObject.AddComponent<BoxCollider>();
            if (target is UIWidget)
            {
                collider.size = new Vector3(((UIWidget)target).width, ((UIWidget)target).height);
            }
            Vector2 xy = (Vector2)Convert(point, typeof(Vector2));
            if (UICamera.currentCamera == null)
            {
                UICamera.currentCamera = Camera.main ?? new GameObject("Camera").AddComponent<Camera>();
            }
            UICamera.lastHit = new RaycastHit { collider = collider };
            UICamera.lastWorldPosition = target.transform.TransformPoint(new Vector3(xy.x, xy.y, 0));
            UICamera.lastTouchPosition = UICamera.currentCamera.WorldToScreenPoint(UICamera.lastWorldPosition);
            Player.Press();
        }

        // "Type" or "Type#n": the n-th live component of that type (a namespaced class by its full name)
        public Component Find(string spec)
        {
            string[] parts = spec.Split('#');
            Type type = TypeNamed(parts[0]);
            int n = parts.Length > 1 ? int.Parse(parts[1]) : 1;
            List<Component> all = Live(type).ToList();
            if (n < 1 || n > all.Count)
            {
                throw new ArgumentException(spec + ": " + all.Count + " live");
            }
            return all[n - 1];
        }

        private static Type TypeNamed(string name)
        {
            List<Type> types = assemblies.SelectMany(a => a.GetTypes()).Where(t => typeof(Component).IsAssignableFrom(t)).ToList();
            Type exact = types.FirstOrDefault(t => t.FullName.Replace('+', '.') == name);
            List<Type> named = types.Where(t => t.Name == name).ToList();
            if (exact == null && named.Count != 1)
            {
                throw new ArgumentException(name + ": " + (named.Count == 0 ? "no such component type" : "say which: " + string.Join(", ", named.Select(t => t.FullName))));
            }
            return exact ?? named[0];
        }

        private static IEnumerable<Component> Live(Type type)
        {
            return Player.AllObjects.SelectMany(go => go.GetComponents<Component>()).Where(c => type.IsInstanceOfType(c));
        }

        // a sprite is seen unless it or a parent is transparent, or it is turned edge-on (a card turned back)
        private static bool Seen(Transform t)
        {
            for (Transform x = t; x != null; x = x.parent)
            {
                if (x.GetComponents<UIRect>().Any(r => r.alpha <= 0f))
                {
                    return false;
                }
            }
            return Math.Abs((t.rotation * Vector3.forward).z) > 0.01f;
        }

        private static string PathOf(Transform t)
        {
            return t.parent == null ? t.name : PathOf(t.parent) + "/" + t.name;
        }

        // a field or property, public or not, declared by the type or a base
        private static MemberInfo Member(Type type, string name)
        {
            const BindingFlags all = BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.DeclaredOnly;
            for (Type t = type; t != null; t = t.BaseType)
            {
                MemberInfo m = (MemberInfo)t.GetField(name, all) ?? t.GetProperty(name, all);
                if (m != null)
                {
                    return m;
                }
            }
            throw new ArgumentException(type.FullName + " has no member " + name);
        }

        private object Convert(string s, Type type)
        {
            if (type == typeof(string))
            {
                return s;
            }
            if (s == "null" && !type.IsValueType)
            {
                return null;
            }
            if (type.IsEnum)
            {
                return Enum.Parse(type, s, true);
            }
            if (type == typeof(Vector2))
            {
                // x,y: e.g. a scroll view's clip offset after a drag
                float[] xy = s.Split(',').Select(v => float.Parse(v, CultureInfo.InvariantCulture)).ToArray();
                return new Vector2(xy[0], xy[1]);
            }
            if (typeof(Object).IsAssignableFrom(type))
            {
                Component c = Find(s);
                return type == typeof(GameObject) ? (object)c.gameObject : c;
            }
            return System.Convert.ChangeType(s, Nullable.GetUnderlyingType(type) ?? type, CultureInfo.InvariantCulture);
        }
    }
}
