/*
 * Reads and writes the clipboard through Unity's GUIUtility.systemCopyBuffer.
 */
using UnityEngine;

internal class EditorBoard : IBoard
{

	public EditorBoard ()
	{
	}

	public void SetText (string str)
	{
		GUIUtility.systemCopyBuffer = str;
	}

	public string GetText ()
	{
		return GUIUtility.systemCopyBuffer;
	}

}
