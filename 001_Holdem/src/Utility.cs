/*
 * Static helpers shared by the client, split over two halves of one partial class. The first half
 * carries every message inside a Packet as a protobuf extension field numbered by the packet's
 * type. A packet's type must therefore be set before AppendValue, and the message is read back
 * with the same type through GetExtensible. Whole packets go to and from bytes through one shared
 * serializer. The second half holds NGUI and Unity helpers that skip null components, a child
 * search by name, tween replay, per-object string data, and money, version and time formatting.
 */
using System;
using System.IO;
using System.Net;
using dravira;
using ProtoBuf;

public static partial class Utility
{
    // the message body rides in Packet as an extension field numbered (int)packet.type
    private static readonly tprojectSerializer model = new tprojectSerializer();

    /// <summary>
    /// The value goes into the packet's extension storage under field number (int)packet.type, so
    /// the type must be set first, as Scene_Main.Request does.
    /// </summary>
    public static void AppendValue<T>(this Packet packet, T value)
    {
        Extensible.AppendValue(model, packet, (int)packet.type, DataFormat.Default, value);
    }

    public static T GetExtensible<T>(this Packet packet)
    {
        object value;
        // The true argument lets a field number that Packet itself declares be read as well; when
        // the packet holds no such field the method returns default(T), which is null for message
        // classes.
        if (Extensible.TryGetValue(model, typeof(T), packet, (int)packet.type, DataFormat.Default, true, out value))
        {
            return (T)value;
        }
        return default(T);
    }

    public static T GetValue<T>(this Packet packet)
    {
        return GetExtensible<T>(packet);
    }

    public static byte[] SerializePacket(Packet packet)
    {
        using (MemoryStream ms = new MemoryStream())
        {
            // Extension fields added by AppendValue are written with the packet's own fields, so
            // the message body travels in the same byte array.
            model.Serialize(ms, packet);
            return ms.ToArray();
        }
    }

    public static Packet DeserializePacket(byte[] data)
    {
        using (MemoryStream ms = new MemoryStream(data))
        {
            // Passing null as the existing value makes the serializer build a new Packet;
            // extension fields it does not declare are kept for a later GetExtensible.
            return (Packet)model.Deserialize(ms, null, typeof(Packet));
        }
    }

    public static int convertEndian(int value)
    {
        // On a little-endian host the bytes are reversed, so 1 becomes 16777216, while a
        // big-endian host gets the value back unchanged; applying it twice restores the original.
        return IPAddress.HostToNetworkOrder(value);
    }
}

public static partial class Utility
{
    //  UI

    public static void SetActiveNGUI(this UnityEngine.GameObject go, bool state)
    {
        // This overload hands go straight to NGUITools, while the Component overload below first
        // skips a null component.
        NGUITools.SetActive(go, state);
    }

    public static void SetActiveNGUI(this UnityEngine.Component component, bool state)
    {
        // A null component is skipped, so a missing reference does nothing instead of reaching
        // gameObject.
        if (component != null)
        {
            NGUITools.SetActive(component.gameObject, state);
        }
    }

    public static void SetActive(UnityEngine.GameObject go, bool state)
    {
        if (go != null)
        {
            go.SetActive(state);
        }
    }

    public static void SetActive(this UnityEngine.Component component, bool state)
    {
        if (component != null)
        {
            component.gameObject.SetActive(state);
        }
    }

    //  the first object named childName below root
    public static UnityEngine.GameObject Search(UnityEngine.GameObject root, string childName)
    {
        if (root == null)
        {
            return null;
        }
        // The Component overload searches depth-first by name; only when it finds nothing is
        // childName tried with Transform.Find, which also accepts a slash-separated path such as
        // Panel/Button.
        UnityEngine.GameObject found = Search(root.transform, childName);
        UnityEngine.Transform child = found == null ? root.transform.Find(childName) : null;
        return child != null ? child.gameObject : found;
    }

    public static UnityEngine.GameObject Search(UnityEngine.Component root, string childName)
    {
        if (root == null)
        {
            return null;
        }
        // Each child is compared and then searched before its next sibling, so if child A holds a
        // grandchild named X and a later sibling B is also named X, the grandchild under A is
        // returned.
        for (int i = 0; i < root.transform.childCount; i++)
        {
            UnityEngine.Transform child = root.transform.GetChild(i);
            if (child.name == childName)
            {
                return child.gameObject;
            }
            UnityEngine.GameObject found = Search(child, childName);
            if (found != null)
            {
                return found;
            }
        }
        // null when nothing below root has the name; root itself is never compared.
        return null;
    }

    public static void PlayTweens(UnityEngine.GameObject go)
    {
        // GetComponentsInChildren includes go itself and skips inactive objects; each tween is
        // rewound before playing forward, so it starts from its first frame even if it already
        // ran.
        foreach (UITweener tween in go.GetComponentsInChildren<UITweener>())
        {
            tween.ResetToBeginning();
            tween.PlayForward();
        }
    }

    public static string GetCustomData(UnityEngine.GameObject go)
    {
        CustomData customData = go.GetComponent<CustomData>();
        if (customData == null)
        {
            // null when the object has no CustomData, which a caller cannot tell apart from stored
            // null data.
            return null;
        }
        return customData.data;
    }

    public static string GetCustomData(UnityEngine.Component component)
    {
        return GetCustomData(component.gameObject);
    }

    public static void SetCustomData(UnityEngine.Component component, string data)
    {
        CustomData customData = component.GetComponent<CustomData>();
        if (customData == null)
        {
            // The component is added on first use, so a later GetCustomData on the same object
            // returns data.
            customData = component.gameObject.AddComponent<CustomData>();
        }
        customData.data = data;
    }

    public static string Clipboard
    {
        // Write-only: the property has no getter.
        set { UniClipboard.SetText(value); }
    }

    //  numbers

    private static readonly string[] moneyUnits = { "", "K", "M", "B", "T" };

    //  1234567 -> 1,234,567
    public static string CommaNumber(long number)
    {
        // InvariantCulture keeps the separator a comma whatever the device language, and the
        // pattern always shows one digit: 0 gives 0 and -1234 gives -1,234.
        return number.ToString("#,##0", System.Globalization.CultureInfo.InvariantCulture);
    }

    //  "1234567" -> 1,234,567; text that is not a number is left as it is
    public static string CommaNumber(string number)
    {
        decimal value;
        // NumberStyles.Number accepts a sign, thousands separators and a decimal point, so 1,234.5
        // parses too.
        if (!decimal.TryParse(number, System.Globalization.NumberStyles.Number, System.Globalization.CultureInfo.InvariantCulture, out value))
        {
            return number;
        }
        // At most two decimals are kept, rounded: 1234.567 gives 1,234.57 and 12.50 gives 12.5.
        return value.ToString("#,##0.##", System.Globalization.CultureInfo.InvariantCulture);
    }

    //  money in the largest unit that keeps it at 1 or more, decimals cut off: 1234567 -> 1.2M
    private static string UnitMoney(long money, int decimals, bool comma)
    {
        decimal value = money;
        int unit = 0;
        // Divides by 1000 per unit while 1000 or more remains, stopping at the last unit T, so
        // 5000000000000000 gives 5000T.
        while (Math.Abs(value) >= 1000 && unit < moneyUnits.Length - 1)
        {
            value /= 1000;
            unit++;
        }
        decimal scale = (decimal)Math.Pow(10, decimals);
        // Truncation cuts toward zero instead of rounding: 1999 with one decimal becomes 1.999,
        // then 19.99, then 19, then 1.9K.
        value = Math.Truncate(value * scale) / scale;
        // The # digits drop trailing zeros, so 1000000 prints as 1M rather than 1.0M; comma adds
        // grouping only before the point, so 1234567890123456 with one decimal gives 1,234.5T.
        string format = (comma ? "#,##0" : "0") + (decimals > 0 ? "." + new string('#', decimals) : "");
        return value.ToString(format, System.Globalization.CultureInfo.InvariantCulture) + moneyUnits[unit];
    }

    //  money with a unit when nothing is lost: 1500000 -> 1.5M, but 1234567 stays whole
    public static string BeautyMoney(this long money, bool comma = false)
    {
        long unit = 1;
        // unit grows to the largest power of 1000 not above the absolute amount, capped at
        // 1000000000000; for 1500000 it stops at 1000000.
        for (int i = 1; i < moneyUnits.Length && Math.Abs(money) >= unit * 1000; i++)
        {
            unit *= 1000;
        }
        // A unit is used only when the amount is a multiple of one hundredth of it, so two
        // decimals lose nothing: 1500000 % 10000 is 0 and gives 1.5M, while 1234567 % 10000 is
        // 4567 and stays whole. Amounts under 1000 never take a unit.
        if (unit > 1 && money % (unit / 100) == 0)
        {
            return UnitMoney(money, 2, comma);
        }
        if (comma)
        {
            return CommaNumber(money);
        }
        return money.ToString(System.Globalization.CultureInfo.InvariantCulture);
    }

    //  money with a unit and at most one decimal: 1234567 -> 1.2M
    public static string BeautyMoneyTiny(this long money, bool comma = false)
    {
        // Unlike BeautyMoney, this takes a unit for any amount of 1000 or more and cuts the digits
        // that do not fit.
        return UnitMoney(money, 1, comma);
    }

    //  money with a unit and at most two decimals: 1234567 -> 1.23M
    public static string BeautyMoneyPoint(long money, bool comma)
    {
        // Not an extension method, unlike the two above, so it is called as
        // Utility.BeautyMoneyPoint.
        return UnitMoney(money, 2, comma);
    }

    public static float LongLerp(long from, long to, float t)
    {
        // t is clamped to 0..1 first, so t = 1.5 returns exactly to. The sum is done in double and
        // only the result is narrowed to float, where values above 16777216 are rounded: 123456789
        // becomes 123456792.
        t = Math.Max(0f, Math.Min(1f, t));
        return (float)(from + (to - from) * (double)t);
    }

    //  "1.2.3" -> 10203
    public static int GetVersionInt(string version)
    {
        int result = 0;
        foreach (string part in version.Split('.'))
        {
            // Each part takes two decimal places, so parts must stay below 100: 1.100 gives 200,
            // the same as 2.0. int.Parse throws on a part that is not a number, including the
            // empty part in 1..2.
            result = result * 100 + int.Parse(part);
        }
        return result;
    }

    //  time

    //  unix time in milliseconds
    public static long GetTime()
    {
        // Milliseconds since the Unix epoch, counted in UTC so the device's time zone does not
        // change it.
        return DateTimeOffset.UtcNow.ToUnixTimeMilliseconds();
    }

    //  unix time in seconds
    public static double ToSeconds(DateTime time)
    {
        // ToUniversalTime treats a time of unspecified kind as local, so a UTC time goes through
        // unshifted; the result keeps fractions of a second.
        return (time.ToUniversalTime() - new DateTime(1970, 1, 1, 0, 0, 0, DateTimeKind.Utc)).TotalSeconds;
    }
}
