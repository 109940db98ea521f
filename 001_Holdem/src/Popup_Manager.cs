/*
 * Holds a popup's id, its POPUP_TYPE and an Alert.
 */
using dravira;

public class Popup_Manager
{
    public enum POPUP_TYPE
    {
        EVENT_BANNER,
    }

    public class Popup_Info
    {
        public string id;
        public POPUP_TYPE p_type;
        public Alert alert;
    }
}
