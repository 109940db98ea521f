/// <summary>
/// Clipboard backend contract: store a string and read it back.
/// </summary>
internal interface IBoard
{
	void SetText (string str);
	string GetText();
}
