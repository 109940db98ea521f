/// <summary>
/// Kinds of new message: none, mission, mailbox or achievement.
/// </summary>
public enum NewMsgType
{
    NONE,
    MISSION,
    MAILBOX,
    ACHIEVEMENT,
}
